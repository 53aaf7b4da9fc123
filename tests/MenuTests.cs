/*
 * Exercises the main menu of a started form: the language items, the view switch, exit, the status
 * bar clock and a start that fails. The language test changes a stored setting, so its finally
 * block switches back to English and saves, which keeps later tests and runs in English. The start
 * test moves the default configuration away and restores it afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AlcoholTest035A.Properties;
using AlcoholTest035A.View;
using Xunit;

namespace AlcoholTest035A.Tests
{
    public class MenuTests
    {
        [Fact]
        public void LanguageItemsSwitchTextsMessagesAndPrintFormsAndKeepTheChoice()
        {
            using (var form = TestUi.StartMain(false))
            {
                var menu = Menu(form);
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                try
                {
                    // Chinese changes the button and menu texts, the StrConstant messages, the
                    // DeviceInfo list header and the texts of any print form made afterwards.
                    menu.ToolStripMenuItemChinese.PerformClick();

                    Assert.Equal("全部记录", list.buttonAllRecord.Text);
                    Assert.Equal("语言", menu.ToolStripMenuItemLanguage.Text);
                    Assert.Equal("没有记录！！", StrConstant.NoItems);
                    Assert.Equal("序号", form.DeviceInfo.ListHeader[0]);
                    using (var print = new Print.PrintRecordOne(null))
                    {
                        Assert.Equal("AT035 打印报告", TestUi.Field<Label>(print, "labelPrintTitle").Text);
                        Assert.Equal("测量值", TestUi.Field<ColumnHeader>(print, "columnHeaderPrintValue").Text);
                    }
                    // Reload rereads the stored settings, so this proves the choice was saved and
                    // not only set in memory.
                    Settings.Default.Reload();
                    Assert.Equal("cn", Settings.Default.Language);

                    menu.ToolStripMenuItemEnglish.PerformClick();
                    Assert.Equal("All records", list.buttonAllRecord.Text);
                    Assert.Equal("No itmes !!", StrConstant.NoItems);
                }
                finally
                {
                    menu.ToolStripMenuItemEnglish.PerformClick();
                    // Besides the menu click, both the field and the setting are reset and saved,
                    // so a failed assert midway cannot leave Chinese stored.
                    Settings.Default.Language = FormMain.LanguageCode = "en";
                    Settings.Default.Save();
                }
            }
        }

        [Fact]
        public void ViewItemSwitchesBetweenRecordsAndService()
        {
            using (var form = TestUi.StartMain(false))
            {
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                var service = TestUi.Field<UServiceSDCard>(form, "SDCardControl");

                Menu(form).ToolStripMenuItemSwitchMode.PerformClick();
                // Each click toggles the view: first the records are hidden and the service view
                // is shown, then the records come back.
                Assert.False(list.Visible);
                Assert.True(service.Visible);

                Menu(form).ToolStripMenuItemSwitchMode.PerformClick();
                Assert.True(list.Visible);
            }
        }

        [Fact]
        public void ExitItemClosesTheProgram()
        {
            using (var form = TestUi.StartMain(false))
            {
                Menu(form).ToolStripMenuItemExit.PerformClick();
                // Exit disposes the form; pumping until that happens shows the exit went through.
                TestUi.Pump(() => form.IsDisposed);
            }
        }

        [Fact]
        public void StatusBarClockTicksEachSecond()
        {
            using (var form = TestUi.StartMain(false))
            {
                var time = TestUi.Field<UToolBottom>(form, "toolBar").toolStripStatusLabelTime;
                // Waits up to 3 seconds for the first text and again for a change, so a tick of
                // about one second passes both waits.
                TestUi.Pump(() => !string.IsNullOrEmpty(time.Text), 3000);
                var first = time.Text;
                TestUi.Pump(() => time.Text != first, 3000);
                // The shown text must parse as a time within 5 seconds of now, in either
                // direction.
                Assert.True((DateTime.Now - DateTime.Parse(time.Text)).Duration() < TimeSpan.FromSeconds(5));
            }
        }

        [Fact]
        public void StartErrorWritesErrorLogAndOffersRestart()
        {
            var config = Path.Combine(Application.StartupPath, "Resources", "DefaultConfig.xml");
            var log = Path.Combine(Application.StartupPath, "Error.log");
            // Without DefaultConfig.xml the start fails; the finally block moves the file back and
            // deletes the log so later tests start normally.
            File.Move(config, config + ".off");
            try
            {
                // The Cancel answer turns down the offered restart.
                using (var dialogs = new Dialogs(DialogResult.Cancel))
                {
                    typeof(FormMain).Assembly.GetType("AlcoholTest035A.Program")
                        .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    // The unknown-error message is the only text shown, and the log names the file
                    // that could not be found.
                    Assert.Equal(new[] { StrConstant.UnknowErr }, dialogs.Texts);
                }
                Assert.Contains("DefaultConfig.xml", File.ReadAllText(log));
            }
            finally
            {
                File.Move(config + ".off", config);
                File.Delete(log);
            }
        }

        /// <summary>
        /// Fetches the form's private menu controller, which owns the menu items.
        /// </summary>
        private static MenuControl Menu(FormMain form)
        {
            return TestUi.Field<MenuControl>(form, "menuControl");
        }
    }
}
