/*
 * Drives the main form's record list end to end: each test writes a card, starts the form, clicks
 * a list button or calls a handler, then pumps messages until the expected rows or texts appear.
 * ReadAll is the shared path for reading every record, and Counters turns the grid back into
 * counter numbers so order and content can be compared. Clearing dialogs.Texts between reads keeps
 * an earlier message from satisfying a later wait. Config.DisplayCount caps how many rows the grid
 * shows at first; the scrolling test relies on that cap.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AlcoholTest035A.Controler;
using AlcoholTest035A.Model;
using AlcoholTest035A.View;
using Xunit;

namespace AlcoholTest035A.Tests
{
    public class ListViewTests
    {
        /// <summary>
        /// Waits first for the read-ok message and only then for the row count, since the
        /// many-pictures case expects matching and saving to be done before the rows show.
        /// </summary>
        private static UListVIew ReadAll(FormMain form, Dialogs dialogs, int rows)
        {
            var list = TestUi.Field<UListVIew>(form, "ListViewControl");
            list.buttonAllRecord.PerformClick();
            TestUi.Pump(() => dialogs.Texts.Contains(StrConstant.ReadRecordOk));
            TestUi.Pump(() => list.dataGridViewMain.Rows.Count == rows);
            return list;
        }

        private static uint[] Counters(UListVIew list)
        {
            // The first cell must hold the counter boxed as uint; the unboxing cast throws for any
            // other type, so a change of column type fails here.
            return list.dataGridViewMain.Rows.Cast<DataGridViewRow>().Select(r => (uint)r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void AllRecordsShowsSortedRowsDeviceInfoAndSavesThem()
        {
            // The card's device number is B0000002 and its sensor number A0000002, and counter 2
            // has a picture, which puts it at row index 1.
            TestUi.FillCard(TestUi.ThreeRecords);
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var list = ReadAll(form, dialogs, 3);

                Assert.Equal(new uint[] { 1, 2, 3 }, Counters(list));
                Assert.Equal("AT035", list.labelModelNameValue.Text);
                Assert.Equal("B0000002", list.labelDeviceSNValue.Text);
                Assert.Equal("A0000002", list.labelSensorSNValue.Text);
                // Dates are compared with today, so the card must be written during the test:
                // calibration today, the next one 365 days on.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), list.labelCalibrationDateValue.Text);
                Assert.Equal(DateTime.Now.AddDays(365).ToString("yyyy-MM-dd"), list.labellabelNextCalibrationDateValue.Text);
                Assert.Equal(Config.PictureFlagColor, list.dataGridViewMain[0, 1].Style.BackColor);

                // Saved copies go under Config.Path, then the device number, then the day's date.
                var saved = Path.Combine(Config.Path, "B0000002", DateTime.Now.ToString("yyyy-MM-dd"));
                // Four lines for three records, so the file has one more line than the grid has
                // rows.
                Assert.Equal(4, File.ReadAllLines(Path.Combine(saved, "Record.csv")).Length);
                Assert.True(File.Exists(Path.Combine(saved, "DCMI", "PAL2.jpg")));

                // many pictures: each is matched and saved before the rows show
                TestUi.FillCard("B0000002 A0000002\n" + string.Join("\n", Enumerable.Range(1, 300).Select(n => n + ";2026-12-01 08:30:00;Active;0.100;S;L;T;N;P;1;2;yes")));
                // Cleared so the ReadRecordOk wait in ReadAll waits for this read's message and
                // not the one already recorded.
                dialogs.Texts.Clear();
                // Raised to 300 so every row shows at once; with the smaller cap the wait for 300
                // rows would never end.
                Config.DisplayCount = 300;
                list = ReadAll(form, dialogs, 300);
                Assert.All(list.dataGridViewMain.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(Config.PictureFlagColor, row.Cells[0].Style.BackColor));
                // PAL1 to PAL300 include PAL2 from the first read, which lands in the same dated
                // folder, so the count is exactly 300 and not 301.
                Assert.Equal(300, Directory.GetFiles(Path.Combine(saved, "DCMI")).Length);

                // the list cannot be saved: it says so
                File.Delete(Path.Combine(saved, "Record.csv"));
                // A folder under the file's name makes writing Record.csv fail.
                Directory.CreateDirectory(Path.Combine(saved, "Record.csv"));
                dialogs.Texts.Clear();
                list.buttonAllRecord.PerformClick();
                TestUi.Pump(() => dialogs.Texts.Count > 0);
                // Exactly one text is expected once any appears: the save failure, with no read-ok
                // message.
                Assert.Equal(new[] { StrConstant.SaveFileFail }, dialogs.Texts);
            }
        }

        [Fact]
        public void LastRecordShowsOnlyTheHighestCounterByNameLengthThenName()
        {
            // The files are 9.dat, 10.dat and 2.dat; ordered by name length and then by name,
            // 10.dat comes last, though plain string order would put 9.dat last.
            TestUi.FillCard("B0000002 A0000002\n" +
                "9;2026-12-01 08:30:00;Active;0.100;S;L;T;N;P;1;2;no\n" +
                "10;2026-12-01 09:30:00;Active;0.200;S;L;T;N;P;1;2;no\n" +
                "2;2026-12-01 10:30:00;Active;0.300;S;L;T;N;P;1;2;no");
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                list.buttonLastRecord.PerformClick();
                TestUi.Pump(() => list.dataGridViewMain.Rows.Count == 1);

                Assert.Equal(new uint[] { 10 }, Counters(list));
                // Showing the last record produces no message, unlike reading all.
                Assert.Empty(dialogs.Texts);
            }
        }

        [Fact]
        public void FirstCellOpensThePictureOrSaysItIsGone()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var list = ReadAll(form, dialogs, 3);
                // The private cell-click handler is called directly with column 0, row 1, the row
                // that has a picture.
                var click = typeof(UListViewControler).GetMethod("DataGridViewMain_CellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                var controler = TestUi.Field<UListViewControler>(form, "listViewControler");

                click.Invoke(controler, new object[] { list.dataGridViewMain, new DataGridViewCellEventArgs(0, 1) });
                Assert.Contains("FormPicture", dialogs.Texts);

                // The first cell's Tag holds the picture's path; once that file is deleted, the
                // next click reports it as missing in the text box.
                var picture = (string)list.dataGridViewMain[0, 1].Tag;
                File.Delete(picture);
                click.Invoke(controler, new object[] { list.dataGridViewMain, new DataGridViewCellEventArgs(0, 1) });
                TestUi.Pump(() => list.richTextBoxMain.Text.Contains(string.Format(StrConstant.CanntFindPicture, picture)));
            }
        }

        [Fact]
        public void ScrollingToTheBottomAddsTheNextRows()
        {
            TestUi.FillCard("B0000002 A0000002\n" + string.Join("\n", Enumerable.Range(1, 40).Select(n => n + ";2026-12-01 08:30:00;Active;0.100;S;L;T;N;P;1;2;no")));
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                // Only 30 of the 40 records show at first; the other 10 wait for scrolling.
                Config.DisplayCount = 30;
                var list = ReadAll(form, dialogs, 30);
                // the mouse wheel, as the grid receives it
                var wheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic);
                // A delta of -120 is one wheel notch downward.
                Action turn = () => wheel.Invoke(list.dataGridViewMain, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120) });

                turn();
                // One notch does not reach the bottom of 30 rows, so nothing is added yet.
                Assert.Equal(30, list.dataGridViewMain.Rows.Count);

                // to the bottom, and on past the last record
                for (var n = 0; n < 30; n++)
                {
                    turn();
                }
                // Thirty notches pass the bottom: the last 10 records are added once, in order,
                // and the turns past the end add neither duplicates nor gaps.
                Assert.Equal(Enumerable.Range(1, 40).Select(n => (uint)n), Counters(list));
            }
        }

        [Fact]
        public void DefaultDeviceNumberAsksFirstAndSavesNothing()
        {
            // The device number is replaced by the default one, which raises a question before
            // reading.
            TestUi.FillCard(TestUi.ThreeRecords.Replace("B0000002", StrConstant.DefDN));
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs(DialogResult.Cancel))
            {
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                list.buttonAllRecord.PerformClick();
                // The question is asked within the click itself, before any reading starts, and
                // the Cancel answer stops the read.
                Assert.Equal(new[] { StrConstant.DeviceSNIsDefault }, dialogs.Texts);
                // Waits 300 ms, giving a read time to show rows had it gone on.
                TestUi.Pump(300);
                Assert.Equal(0, list.dataGridViewMain.Rows.Count);

                dialogs.Answer = DialogResult.OK;
                // Answered OK, the read goes on and shows all three rows, yet nothing is saved for
                // the default device number: Config.Path is not even created.
                ReadAll(form, dialogs, 3);
                Assert.False(Directory.Exists(Config.Path));
            }
        }

        [Fact]
        public void WithoutCardItSaysSo()
        {
            using (var form = TestUi.StartMain(withCard: false))
            using (var dialogs = new Dialogs())
            {
                TestUi.Field<UListVIew>(form, "ListViewControl").buttonAllRecord.PerformClick();
                // Without a card, the list reports the missing camera folder and nothing else.
                Assert.Equal(new[] { StrConstant.CanntFindCameraFolder }, dialogs.Texts);
            }
        }

        [Fact]
        public void RecordFilesThatAreNotValidAreSkipped()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            var size = Marshal.SizeOf(typeof(AlcoholData0));
            // 4.dat has exactly the marshalled size of AlcoholData0 and is zero-filled, so its
            // time is all zeros.
            File.WriteAllBytes(Path.Combine(TestUi.Card, "RECORD", "4.dat"), new byte[size]);
            // 5.txt holds a valid record but does not have the .dat extension.
            File.Copy(Path.Combine(TestUi.Card, "RECORD", "1.dat"), Path.Combine(TestUi.Card, "RECORD", "5.txt"));
            // 6.dat is a valid record plus one byte, so its length no longer matches the record
            // size.
            File.WriteAllBytes(Path.Combine(TestUi.Card, "RECORD", "6.dat"), File.ReadAllBytes(Path.Combine(TestUi.Card, "RECORD", "1.dat")).Concat(new byte[1]).ToArray());
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var records = new RecordsFromSD(form);
                var card = records.CheckDevice(typeof(Directory), "RECORD", "DCMI");

                // 4.dat and 6.dat would sort after 3.dat but are passed over, so the last record
                // found is counter 3.
                Assert.Equal(3u, records.ReadLastOne(card).Counter);
                Assert.Equal(new uint[] { 1, 2, 3 }, Counters(ReadAll(form, dialogs, 3)));

                // the card has lost its picture folder since it was found
                Directory.Delete(Path.Combine(TestUi.Card, "DCMI"), true);
                // Each of the three calls needs the picture folder as well as the record folder:
                // the read fails, there is no last record and the count is 0.
                Assert.False(records.ReadRecords(false, card));
                Assert.Null(records.ReadLastOne(card));
                Assert.Equal(0, records.GetRecordCount(card));
            }
        }

        [Fact]
        public void RecordBecomesGridRowAndCsvLine()
        {
            // TIME is kept as ss, mm, HH, dd, MM, yy, so 5, 4, 3, 2, 1, 26 reads as 2026-01-02
            // 03:04:05.
            var data = new AlcoholData0 { COUNTER = 7, TIME = new byte[] { 5, 4, 3, 2, 1, 26 }, MODE = 1, VALUE = 0.25f, STATION = "S", LOCATION = "L", T_LOCATION = "T", N_TESTER = "N", T_PERSON = "P", LATITUDE = 1.5, LONGITUDE = -2 };

            var position = AlcoholPosition.parse(data);

            // Index 2 comes out as 3 in the second field, MODE 1 as Passive, VALUE with three
            // decimals, and latitude and longitude with six.
            Assert.Equal("7,3,Passive,0.250,2026-01-02,03:04:05,S,L,T,N,P,1.500000,-2.000000", position.ToCSVFile(2));
            // The grid row has 13 cells, one for each CSV field.
            Assert.Equal(13, position.Object(2).Length);
            data.TIME = new byte[6];
            // An all-zero time gives no position at all.
            Assert.Null(AlcoholPosition.parse(data));
        }
    }
}
