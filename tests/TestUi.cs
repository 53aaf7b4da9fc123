using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlcoholTest035A.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlcoholTest035A.Tests
{
    /// <summary>
    /// Starts the main window as Program does, on the stand-in card, and answers its modal dialogs.
    /// </summary>
    static class TestUi
    {
        /// <summary>
        /// The stand-in card, mounted by stubs/mount-sdcard.sh before the tests run.
        /// </summary>
        public const string Card = "/mnt/sdcard";

        /// <summary>
        /// The first line gives the device and sensor numbers. The counters are out of order, so
        /// "last" must mean the highest counter, not the final line.
        /// </summary>
        public const string ThreeRecords = @"B0000002 A0000002
1;2026-12-01 08:30:00;Active;0.000;Station 1;Berlin;Gate A;Miller;Smith;52.520008;13.404954;no
3;2026-12-02 17:45:30;Active;0.540;Station 2;Potsdam;Hall 3;Meyer;Brown;52.390886;13.064473;no
2;2026-12-01 09:15:10;Passive;0.215;Station 1;Berlin;Gate B;Miller;Jones;52.520100;13.405000;yes";

        /// <summary>
        /// Empties the card and writes the tester's files for the lines (see stubs/SdCardWriter).
        /// </summary>
        public static void FillCard(string lines)
        {
            // Subfolders are deleted too, so records from an earlier test cannot remain.
            foreach (var entry in new DirectoryInfo(Card).GetFileSystemInfos())
            {
                if (entry is DirectoryInfo directory)
                {
                    directory.Delete(true);
                }
                else
                {
                    entry.Delete();
                }
            }
            SdCardWriter.Program.Write(Card, lines.Split('\n'));
        }

        public static FormMain StartMain(bool withCard = true)
        {
            Config.InitConfig();
            // Every start gets a new temporary folder, so no saved configuration carries over
            // between forms.
            Config.Path = Path.Combine(Path.GetTempPath(), "AlcoholTest035A.Tests", Guid.NewGuid().ToString("N"));
            var form = new FormMain();
            // A null drive means the form starts without a card.
            form.DefaultConfig.CommonConfig.CardDrive = withCard ? Card : null;
            form.Show();
            Pump(() => form.IsHandleCreated && form.Visible);
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            // A wrong name makes GetField return null, and the test then fails with
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Handles the window messages until the condition holds; fails after the time.
        /// </summary>
        public static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before pumping, so a condition that already holds returns
            // at once.
            while (!until())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Handles the window messages for a while.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// While it lives, answers every modal dialog of this thread and keeps the texts of the message boxes.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on this thread while messages are handled. That includes the
        /// message loop of a modal dialog, so it fires even while a dialog blocks.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer;

        public Dialogs(DialogResult answer = DialogResult.OK)
        {
            Answer = answer;
            timer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot, because closing a dialog changes
                // Application.OpenForms.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    // Forms without a msgbox_text field are recorded by their type name.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Texts.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                    // Setting DialogResult on a modal form closes it.
                    form.DialogResult = Answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
