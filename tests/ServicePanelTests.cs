/*
 * Drives the service panel of FormMain from end to end. Each test fills the card directory with
 * TestUi.FillCard, starts the main window and switches it to the panel through Panel. It then
 * clicks buttons or raises protected event methods by reflection and checks the text boxes, the
 * service message log, and the AlcoVR.dat and AlcoCfg_4.dat files on the card. ReadCard and
 * WriteCard use MarshalExtend, so the tests see the same binary layout the panel writes. Dialogs
 * answers modal message boxes and keeps their texts.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlcoholTest035A.Controler;
using AlcoholTest035A.Model;
using AlcoholTest035A.View;
using Xunit;

namespace AlcoholTest035A.Tests
{
    /// <summary>
    /// The service panel through FormMain and UservieSDControler on the stand-in card.
    /// </summary>
    public class ServicePanelTests
    {
        // read, write and delete all records

        [Theory]
        [InlineData("B0000002", false)]
        [InlineData("B000001", true)]
        public void ReadFillsTheFieldsAndDeviceInfo(string deviceNumber, bool defaultLine)
        {
            // The Replace changes only the device number on the first line of ThreeRecords. With
            // "B000001" the service log is expected to contain StrConstant.DefDeviceNumber, and
            // with the eight-character "B0000002" it is not.
            TestUi.FillCard(TestUi.ThreeRecords.Replace("B0000002", deviceNumber));
            using (var form = TestUi.StartMain())
            {
                var sd = Panel(form);
                Click(sd.buttonDefaultRead);

                // The file is read directly so the expected date labels come from the stored bytes
                // rather than fixed strings.
                var vr = ReadCard<alco_vr>("AlcoVR.dat");
                Assert.Equal(new[] { "AT035", "365", deviceNumber, "A0000002", "AT035", "Alcohol Tester", "0.2", "0.5", "2100", "0000", "1111", "1200" },
                    new[] { sd.textBoxDeviceSetModelName, sd.textBoxDefaultServiceInterval, sd.textBoxUserDeviceSn, sd.textBoxUserSensorSn, sd.textBoxUserStartLogo, sd.textBoxUserStartLogo2,
                        sd.textBoxUserGreen1, sd.textBoxUserYellow1, sd.textBoxDefaultBAC, sd.textBoxDefaultPassword, sd.textBoxDefaultFactoryPassword, sd.textBoxDefaultFlow }.Select(t => t.Text));
                Assert.Equal(new[] { 4, 0, 1, 0 }, new[] { sd.comboBoxDeviceSetBrightness, sd.comboBoxDeviceSetLanguage, sd.comboBoxDeviceSetKeyTone, sd.comboBoxDefaultUnit }.Select(c => c.SelectedIndex));
                // CALIBRATION_TIME is reversed before formatting, so its last element becomes the
                // two-digit year after "20" and its first element the seconds. The label must show
                // year-month-day hour:minute:second in that order.
                Assert.Equal(string.Format("20{0}-{1}-{2} {3}:{4}:{5}", vr.CALIBRATION_TIME.Reverse().Cast<object>().ToArray()), sd.labelDeviceSetCalibrationDateValue.Text);
                Assert.Equal(string.Format("20{0}-{1}-{2} {3}:{4}:{5}", vr.NEXT_CALIBRATION_TIME.Reverse().Cast<object>().ToArray()), sd.labelDeviceSetNextCalibrationDateValue.Text);
                Assert.Equal(StrConstant.MemNone, sd.labelDeviceSetMemoryStatusValue.Text);
                Assert.Equal(new[] { "0", "0" }, new[] { sd.labelStatusCalibrationErrorValue.Text, sd.labelStatusBlowErrorValue.Text });

                // The read also fills form.DeviceInfo: the three record lines give
                // TotalMeasurement "3", and ListAlcohol holds a single entry whose Counter is 3.
                var info = form.DeviceInfo;
                Assert.Equal(new[] { "AT035", deviceNumber, "A0000002", "3", form.Languages[0], "1.00" },
                    new[] { info.ModelName, info.DeviceNum, info.SersorNo, info.TotalMeasurement, info.Language, info.CalibrationResult });
                Assert.Equal(3u, info.ListAlcohol.Single().Counter);
                Assert.Contains(StrConstant.ReadConfigFileOk, sd.textBoxService.Text);
                Assert.Equal(defaultLine, sd.textBoxService.Text.Contains(StrConstant.DefDeviceNumber));
            }
        }

        [Fact]
        public void WriteWithAnEmptyFieldMarksItRedAndWritesNothing()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            // This snapshot is compared byte for byte after each refused write, which shows that
            // nothing reached the card.
            var before = File.ReadAllBytes(Path.Combine(TestUi.Card, "AlcoVR.dat"));
            using (var form = TestUi.StartMain())
            {
                var sd = Panel(form);
                Click(sd.buttonDefaultRead);
                // A changed serial number next to two cleared fields checks that the whole write
                // is refused, not that only the empty fields are skipped.
                sd.textBoxUserDeviceSn.Text = "B0000009";
                sd.textBoxDefaultFlow.Clear();
                sd.textBoxUserGreen1.Clear();
                Click(sd.buttonDefaultWrite);

                // textBoxDefaultBAC still holds its read value, so it keeps the window colour;
                // only the emptied boxes turn red.
                Assert.Equal(new[] { Color.Red, Color.Red, SystemColors.Window }, new[] { sd.textBoxDefaultFlow, sd.textBoxUserGreen1, sd.textBoxDefaultBAC }.Select(t => t.BackColor));
                Assert.EndsWith(StrConstant.DeviceSetInputvalidData + "\r\n", sd.textBoxService.Text);
                Assert.Equal(before, File.ReadAllBytes(Path.Combine(TestUi.Card, "AlcoVR.dat")));

                // a red box turns back once filled
                sd.textBoxUserGreen1.Text = "0.3";
                // Setting the text alone restores the window colour, with no click needed.
                Assert.Equal(SystemColors.Window, sd.textBoxUserGreen1.BackColor);
                // only a decimal point is no limit either: marked red, nothing written, the panel usable again
                sd.textBoxDefaultFlow.Text = "1200";
                // Flow is refilled, but yellow holds only ".", so the write is still refused as
                // invalid input.
                sd.textBoxUserYellow1.Text = ".";
                Click(sd.buttonDefaultWrite);
                Assert.Equal(Color.Red, sd.textBoxUserYellow1.BackColor);
                Assert.EndsWith(StrConstant.DeviceSetInputvalidData + "\r\n", sd.textBoxService.Text);
                Assert.Equal(before, File.ReadAllBytes(Path.Combine(TestUi.Card, "AlcoVR.dat")));
                // The button panel must be enabled again after a refused write.
                Assert.True(sd.panelButton.Enabled);
                // double-click clears the message box
                Raise(sd.textBoxService, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Equal("", sd.textBoxService.Text);
            }
        }

        [Theory]
        [InlineData(true, 4u)]
        [InlineData(false, 1u)]
        public void WriteSavesTheFieldsAndReadShowsThem(bool withConfigFiles, uint recordNumber)
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            // Without any .dat files the write has to create them, and RECORD_NUM is then expected
            // as 1 instead of 4.
            if (!withConfigFiles)
            {
                foreach (var file in Directory.GetFiles(TestUi.Card, "*.dat"))
                {
                    File.Delete(file);
                }
            }
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var sd = Panel(form);
                // Values line up index by index with the boxes array below.
                var values = new[] { "AT036", "30", "B0000009", "A0000009", "LOGO A", "LOGO B", "0.15", "0.4", "2300", "4321", "8765", "1000" };
                var boxes = new[] { sd.textBoxDeviceSetModelName, sd.textBoxDefaultServiceInterval, sd.textBoxUserDeviceSn, sd.textBoxUserSensorSn, sd.textBoxUserStartLogo, sd.textBoxUserStartLogo2,
                    sd.textBoxUserGreen1, sd.textBoxUserYellow1, sd.textBoxDefaultBAC, sd.textBoxDefaultPassword, sd.textBoxDefaultFactoryPassword, sd.textBoxDefaultFlow };
                for (int i = 0; i < boxes.Length; i++)
                {
                    boxes[i].Text = values[i];
                }
                sd.comboBoxDeviceSetBrightness.SelectedIndex = 2;
                sd.comboBoxDefaultUnit.SelectedIndex = 1;
                Click(sd.buttonDefaultWrite);

                Assert.EndsWith(StrConstant.SaveConfigOk + "\r\n", sd.textBoxService.Text);
                var vr = ReadCard<alco_vr>("AlcoVR.dat");
                var cfg = ReadCard<alco_cfg>("AlcoCfg_4.dat");
                Assert.Equal(recordNumber, vr.RECORD_NUM);
                // Brightness index 2 is expected on the card as B_LIGHT 135, unit index 1 as Unit
                // 1 and the interval "30" as SERDAY 30. HEATER_TEMP 19 and Redv 9 are expected
                // although no box for them is set here.
                Assert.Equal(new object[] { (byte)135, (byte)1, 30u, (byte)19, 9f }, new object[] { vr.B_LIGHT, cfg.Unit, vr.SERDAY, cfg.HEATER_TEMP, cfg.Redv });

                foreach (var box in boxes)
                {
                    box.Clear();
                }
                // Boxes and brightness are reset so that the following read must restore every
                // value from the card.
                sd.comboBoxDeviceSetBrightness.SelectedIndex = 0;
                Click(sd.buttonDefaultRead);
                Assert.Equal(values, boxes.Select(b => b.Text));
                Assert.Equal(2, sd.comboBoxDeviceSetBrightness.SelectedIndex);
                // With config files present, the DeviceConfigFileErr dialog must not appear;
                // without them it must appear.
                Assert.Equal(withConfigFiles, !dialogs.Texts.Contains(StrConstant.DeviceConfigFileErr));
            }
        }

        [Theory]
        [InlineData(DialogResult.OK)]
        [InlineData(DialogResult.Cancel)]
        public void DeleteAllRecordsEmptiesTheCardAfterOk(DialogResult answer)
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            var cfg = ReadCard<alco_cfg>("AlcoCfg_4.dat");
            // Non-zero error counters are written first so that zeroing them on OK can be seen.
            cfg.Blowerr = 3;
            cfg.Calerr = 2;
            WriteCard("AlcoCfg_4.dat", cfg);
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs(answer))
            {
                var sd = Panel(form);
                Click(sd.buttonGeneralDeleteAllRecord);

                bool ok = answer == DialogResult.OK;
                // Distinct().Single() requires every dialog shown to carry the
                // ClearRecordAttention text, whether it was answered OK or Cancel.
                Assert.Equal(StrConstant.ClearRecordAttention, dialogs.Texts.Distinct().Single());
                // OK must empty RECORD and DCMI, reset RECORD_NUM to 1 and zero both counters;
                // Cancel must leave all of them as filled.
                Assert.Equal(ok ? 0 : 3, Directory.GetFiles(Path.Combine(TestUi.Card, "RECORD")).Length);
                Assert.Equal(ok ? 0 : 1, Directory.GetFiles(Path.Combine(TestUi.Card, "DCMI")).Length);
                Assert.Equal(ok ? 1u : 4u, ReadCard<alco_vr>("AlcoVR.dat").RECORD_NUM);
                cfg = ReadCard<alco_cfg>("AlcoCfg_4.dat");
                Assert.Equal(ok ? new[] { 0u, 0u } : new[] { 3u, 2u }, new[] { cfg.Blowerr, cfg.Calerr });
                Assert.Equal(ok, sd.textBoxService.Text.Contains(StrConstant.ClearRecordsOK));
            }
        }

        /// <summary>
        /// PasswordMaxLen 4 reads and writes AlcoCfg_4.dat through MarshalExtend (fixed 5-byte password slots, 42 bytes),
        /// another length through alco_cfg.ReadConfig / WriteConfig (each password as its digits and a 0 byte):
        /// a short password tells the two apart.
        /// </summary>
        [Theory]
        [InlineData(6, "123456", 44)]
        [InlineData(4, "12", 42)]
        public void PasswordLengthChoosesTheFileFormat(int length, string password, int fileLength)
        {
            // DefaultConfig.xml is edited in place and restored in finally, so a failing assertion
            // cannot leave a changed PasswordMaxLen for later tests.
            var xml = Path.Combine(Application.StartupPath, "Resources", "DefaultConfig.xml");
            var saved = File.ReadAllText(xml);
            try
            {
                File.WriteAllText(xml, saved.Replace("<PasswordMaxLen>4<", "<PasswordMaxLen>" + length + "<"));
                TestUi.FillCard(TestUi.ThreeRecords);
                using (var form = TestUi.StartMain())
                {
                    var sd = Panel(form);
                    Click(sd.buttonDefaultRead);
                    // The password box MaxLength follows the configured PasswordMaxLen.
                    Assert.Equal(length, sd.textBoxDefaultPassword.MaxLength);
                    sd.textBoxDefaultPassword.Text = password;
                    Click(sd.buttonDefaultWrite);
                    Assert.EndsWith(StrConstant.SaveConfigOk + "\r\n", sd.textBoxService.Text);
                    Assert.Equal(fileLength, new FileInfo(Path.Combine(TestUi.Card, "AlcoCfg_4.dat")).Length);

                    sd.textBoxDefaultPassword.Clear();
                    Click(sd.buttonDefaultRead);
                    Assert.Equal(password, sd.textBoxDefaultPassword.Text);
                }
            }
            finally
            {
                File.WriteAllText(xml, saved);
            }
        }

        // the input rules

        [Theory]
        [InlineData("textBoxDefaultBAC", "", '5', false)]
        [InlineData("textBoxDefaultFlow", "", 'a', true)]
        [InlineData("textBoxDefaultServiceInterval", "36", '5', false)]
        [InlineData("textBoxDefaultServiceInterval", "36", '6', true)]
        [InlineData("textBoxDefaultServiceInterval", "100", '0', true)]
        [InlineData("textBoxUserStartLogo", "", '~', false)]
        [InlineData("textBoxUserStartLogo2", "", 'é', true)]
        [InlineData("textBoxUserGreen1", "0", '.', false)]
        [InlineData("textBoxUserYellow1", "0.5", '.', true)]
        [InlineData("textBoxUserYellow1", "0.5", 'e', true)]
        public void KeyPressKeepsOnlyTheAllowedCharacters(string box, string text, char key, bool rejected)
        {
            // StartMain(false) sets CardDrive to null, so the input rules are checked without a
            // card.
            using (var form = TestUi.StartMain(false))
            {
                var tb = TestUi.Field<TextBox>(Panel(form), box);
                tb.Text = text;
                var e = new KeyPressEventArgs(key);
                // Handled true means the key is dropped. For example, the service interval "36"
                // plus '6' would give 366 and is rejected, "36" plus '5' gives 365 and is kept,
                // and "100" plus '0' is rejected.
                Raise(tb, "OnKeyPress", e);
                Assert.Equal(rejected, e.Handled);
            }
        }

        /// <summary>
        /// Green stays in [LevelMin, yellow), yellow in (green, LevelMax]: on leaving the box (delta 0) and by the mouse wheel.
        /// </summary>
        [Theory]
        [InlineData(true, "0.001", "0.5", 0, "0.010")]
        [InlineData(true, "0.6", "0.5", 0, "0.499")]
        [InlineData(false, "0.2", "5", 0, "4.000")]
        [InlineData(false, "0.2", "0.1", 0, "0.201")]
        [InlineData(true, "0.2", "0.5", 120, "0.210")]
        [InlineData(true, "0.01", "0.5", -120, "0.010")]
        [InlineData(true, "0.499", "0.5", 120, "0.499")]
        [InlineData(false, "0.2", "0.5", -120, "0.490")]
        [InlineData(false, "0.2", "4", 120, "4.000")]
        [InlineData(false, "0.2", "0.201", -120, "0.201")]
        public void GreenAndYellowStayInsideTheLimits(bool green, string greenText, string yellowText, int wheel, string expected)
        {
            // Results always carry three decimals. Green "0.6" with yellow "0.5" becomes "0.499"
            // on leave, which is one thousandth below yellow. Green "0.2" with a wheel delta of
            // 120 becomes "0.210", and yellow "0.201" cannot go below green plus 0.001.
            using (var form = TestUi.StartMain(false))
            {
                var sd = Panel(form);
                sd.textBoxUserGreen1.Text = greenText;
                sd.textBoxUserYellow1.Text = yellowText;
                var tb = green ? sd.textBoxUserGreen1 : sd.textBoxUserYellow1;
                if (wheel == 0)
                {
                    Raise(tb, "OnLeave", System.EventArgs.Empty);
                }
                else
                {
                    // A delta of 120 is one wheel step up and -120 one step down.
                    Raise(tb, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, wheel));
                }
                Assert.Equal(expected, tb.Text);
            }
        }

        [Fact]
        public void ValueEqualComparesEveryField()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            var cfg = ReadCard<alco_cfg>("AlcoCfg_4.dat");
            var cfg2 = ReadCard<alco_cfg>("AlcoCfg_4.dat");
            var vr = ReadCard<alco_vr>("AlcoVR.dat");
            var vr2 = ReadCard<alco_vr>("AlcoVR.dat");
            // Two reads of the same file must compare equal.
            Assert.True(alco_cfg.ValueEqual(cfg, cfg2));
            Assert.True(alco_vr.ValueEqual(vr, vr2));
            cfg2.Yellowv += 0.01f;
            // One float field and one byte of NEXT_CALIBRATION_TIME are changed to show that both
            // comparisons look past the first field.
            vr2.NEXT_CALIBRATION_TIME[3]++;
            Assert.False(alco_cfg.ValueEqual(cfg, cfg2));
            Assert.False(alco_vr.ValueEqual(vr, vr2));
        }

        private static UServiceSDCard Panel(FormMain form)
        {
            // Calls the menu handler directly to switch mode, then fetches the non-public
            // SDCardControl field by reflection.
            form.ToolStripMenuItemSwitchMode_Click(null, System.EventArgs.Empty);
            return TestUi.Field<UServiceSDCard>(form, "SDCardControl");
        }

        private static void Click(Button button)
        {
            button.PerformClick();
            // The 100 ms pump lets messages posted by the click handler run before the caller
            // asserts.
            TestUi.Pump(100);
        }

        private static void Raise(Control control, string method, System.EventArgs e)
        {
            // Looks up the non-public instance method whose single parameter is exactly e's type,
            // so a MouseEventArgs selects OnMouseWheel(MouseEventArgs).
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static T ReadCard<T>(string name)
        {
            using (var reader = new BinaryReader(File.OpenRead(Path.Combine(TestUi.Card, name))))
            {
                // Reads one marshalled struct from the start of the card file.
                return MarshalExtend.ReadMarshal<T>(reader);
            }
        }

        private static void WriteCard<T>(string name, T value)
        {
            // File.Create truncates, so the whole file is replaced by the single struct.
            using (var writer = new BinaryWriter(File.Create(Path.Combine(TestUi.Card, name))))
            {
                MarshalExtend.WriteMarshal(writer, value);
            }
        }
    }
}
