/*
 * Loads records from a written card into the main form, hands the form's device data to the three
 * print forms, and then checks the filled fields and counts the printed pages. The record prints
 * take a copy of DeviceInfo, while the service print takes the form's own object. Page breaks are
 * checked through printIndex, which a handler added ahead of the form's own handler reads before
 * each page.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using AlcoholTest035A.Model;
using AlcoholTest035A.Print;
using AlcoholTest035A.View;
using Xunit;

namespace AlcoholTest035A.Tests
{
    /// <summary>
    /// The print forms as the controllers use them: InitData, then printDocument_PrintPage on a
    /// PrintDocument (pages recorded by a PreviewPrintController; it needs the default printer,
    /// stubs/printer-pdf.sh).
    /// </summary>
    public class PrintTests
    {
        [Fact]
        public void PrintAllGivesEveryRecordOnceOverMorePages()
        {
            // 60 records: the day (n-1)%28+1 wraps after 28, so record 29 falls on the 1st again;
            // the minute n%60 makes record 60 read 08:00; the value 0.{n:000} gives 0.005 for
            // record 5.
            TestUi.FillCard("B0000002 A0000002\n" + string.Join("\n", Enumerable.Range(1, 60).Select(n =>
                string.Format("{0};2026-11-{1:00} 08:{2:00}:00;Active;0.{0:000};Station 1;Berlin;Gate {0};Miller;Person {0};52.520008;13.404954;no", n, (n - 1) % 28 + 1, n % 60))));
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                list.buttonAllRecord.PerformClick();
                TestUi.Pump(() => dialogs.Texts.Contains(StrConstant.ReadRecordOk));
                TestUi.Pump(() => list.dataGridViewMain.Rows.Count == 60);
                // nothing selected after reading: "Print all" takes every record
                Assert.Equal(0, list.dataGridViewMain.SelectedRows.Count);

                var print = new PrintRecordAll(null);
                print.InitData(DeviceInfo.Copy(form.DeviceInfo));
                // The items keep counter order, each with its counter as text.
                Assert.Equal(Enumerable.Range(1, 60).Select(n => n.ToString()), TestUi.Field<List<ListViewItem>>(print, "items").Select(item => item.Text));

                // the first row of each page: every page goes on where the one before stopped
                var firstRows = new List<int>();
                // Handlers run in the order they were added, so printIndex is read before the form
                // prints the page and moves it on.
                int pages = PrintPages((sender, e) => firstRows.Add(print.printIndex), print.printDocument_PrintPage);
                Assert.True(pages > 1);
                Assert.Equal(pages, firstRows.Count);
                Assert.Equal(0, firstRows[0]);
                // Each page starts after the one before it, so no rows are repeated across pages.
                Assert.True(firstRows.Zip(firstRows.Skip(1), (first, next) => next > first).All(more => more));
                // The last page still starts on a record and not past the end.
                Assert.True(firstRows.Last() < 60);
            }
        }

        [Fact]
        public void PrintTakesDeviceDataInformationAndLastRecord()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            using (var form = TestUi.StartMain())
            using (new Dialogs())
            {
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                list.buttonLastRecord.PerformClick();
                TestUi.Pump(() => list.dataGridViewMain.Rows.Count == 1);

                var print = new PrintRecordOne(null);
                print.InitData(DeviceInfo.Copy(form.DeviceInfo));
                // Device type, serial numbers and calibration date come from the card, followed by
                // station, location, test location and tester name.
                Assert.Equal(new[] { "AT035", "B0000002", "A0000002", DateTime.Now.ToString("yyyy-MM-dd"), "Station 2", "Potsdam", "Hall 3", "Meyer" },
                    Texts(print, "textBoxDeviceType", "textBoxSerialNo", "textBoxFiremWareRev", "textBoxLastCalibration", "textBoxStation", "textBoxLocation", "textBoxTestLocation", "textBoxNameOfTester"));
                var row = TestUi.Field<List<ListViewItem>>(print, "items").Single();
                Assert.Equal(new[] { "3", "2026-12-02", "17:45:30", "0.540", "Active", "Brown" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
                // A single record fits on one page.
                Assert.Equal(1, PrintPages(print.printDocument_PrintPage));
            }
        }

        [Fact]
        public void ServicePrintTakesCardValuesAndLastMeasurement()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            using (var form = TestUi.StartMain())
            using (new Dialogs())
            {
                // Switches to the service view through the form's public menu handler before
                // reading the card.
                form.ToolStripMenuItemSwitchMode_Click(null, EventArgs.Empty);
                TestUi.Field<UServiceSDCard>(form, "SDCardControl").buttonDefaultRead.PerformClick();
                // Waits until the default read has put the last measurement into DeviceInfo.
                TestUi.Pump(() => form.DeviceInfo.ListAlcohol.Count == 1);

                var print = new PrintService(null);
                print.InitData(form.DeviceInfo);
                // filled again before another print: the calibration row is not repeated
                print.InitData(form.DeviceInfo);
                Assert.Single(TestUi.Field<ListView>(print, "listViewCalibrationResults").Items);
                // The LED thresholds print with three decimals, so 0.2 shows as 0.200; the
                // language is the form's first language, and the total is 3 for the three records
                // on the card.
                Assert.Equal(new[] { "AT035", "B0000002", "A0000002", DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.AddDays(365).ToString("yyyy-MM-dd"), form.Languages[0], "‰", "0.200", "0.500", "9.000", "0", "0", "3" },
                    Texts(print, "textBoxPrintServiceDeviceType", "textBoxPrintServiceModelSN", "textBoxPrintServiceSensorSN", "textBoxPrintServiceLastCalibration", "textBoxPrintServiceNextCalibration",
                        "textBoxPrintServiceLanguage", "textBoxPrintServiceUnit", "textBoxPrintServiceLedGreen", "textBoxPrintServiceLedYellow", "textBoxPrintServiceLedRed",
                        "textBoxPrintServiceBlowError", "textBoxPrintServiceCalibrationError", "textBoxPrintServiceTotalMeasurement"));
                // The measurement row has five cells: counter, date, time, value and mode.
                var row = TestUi.Field<ListView>(print, "listViewMeasurementResult").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "3", "2026-12-02", "17:45:30", "0.540", "Active" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
                Assert.Equal(1, PrintPages(print.printDocument_PrintPage));
            }
        }

        private static IEnumerable<string> Texts(Form print, params string[] textBoxes)
        {
            // Reads the named private text boxes in the order given.
            return textBoxes.Select(name => TestUi.Field<TextBox>(print, name).Text);
        }

        /// <summary>
        /// Prints the document on the default printer into a preview; the number of pages.
        /// </summary>
        private static int PrintPages(params PrintPageEventHandler[] printPage)
        {
            // The preview controller records pages instead of printing them; GetPreviewPageInfo
            // returns one entry for each page.
            var controller = new PreviewPrintController();
            using (var document = new PrintDocument { PrintController = controller })
            {
                // Handlers are added in the given order and run in that order for every page.
                foreach (var handler in printPage)
                {
                    document.PrintPage += handler;
                }
                document.Print();
                return controller.GetPreviewPageInfo().Length;
            }
        }
    }
}
