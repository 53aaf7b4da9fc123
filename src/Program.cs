/*
 * Starts the Windows Forms application: it loads configuration through Config.InitConfig and then
 * runs FormMain. Any exception escaping either step is written to Error.log beside the executable,
 * and the user is offered a restart.
 */
using System;
using System.Windows.Forms;
using AlcoholTest035A.Model;
using System.IO;

namespace AlcoholTest035A
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                // Runs before the form is built, so a configuration failure reaches the same catch
                // block as errors from the message loop.
                Config.InitConfig();

                Application.Run(new FormMain());      
            }
            catch (System.Exception ex)
            {
                var logpath = Path.Combine(Application.StartupPath, "Error.log");

                // Deleting first means the log holds only the latest failure, since AppendAllText
                // would otherwise add it to the old text.
                if (File.Exists(logpath))
                {
                    File.Delete(logpath);
                }
                var logInfo = string.Join("\r\n", new string[] { ex.Message, ex.Source, ex.StackTrace });
                File.AppendAllText(logpath, logInfo);
                if (MessageBox.Show(StrConstant.UnknowErr,StrConstant.Warning,MessageBoxButtons.OKCancel )==DialogResult.OK)
                {
                    // Only OK restarts. Cancel lets Main return, which ends the process.
                    Application.Restart();
                }
            }
        }
    }
}
