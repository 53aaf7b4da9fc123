using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlcoholTest035A.Model;
using AlcoholTest035A.View;
using Xunit;

namespace AlcoholTest035A.Tests
{
    public class ListViewTests
    {
        [Fact]
        public void AllRecordsShowsSortedRowsDeviceInfoAndSavesThem()
        {
            TestUi.FillCard(TestUi.ThreeRecords);
            using (var form = TestUi.StartMain())
            using (var dialogs = new Dialogs())
            {
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                list.buttonAllRecord.PerformClick();
                TestUi.Pump(() => dialogs.Texts.Contains(StrConstant.ReadRecordOk));
                TestUi.Pump(() => list.dataGridViewMain.Rows.Count == 3);

                var grid = list.dataGridViewMain;
                Assert.Equal(new object[] { 1u, 2u, 3u }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal("AT035", list.labelModelNameValue.Text);
                Assert.Equal("B0000002", list.labelDeviceSNValue.Text);
                Assert.Equal("A0000002", list.labelSensorSNValue.Text);
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), list.labelCalibrationDateValue.Text);
                Assert.Equal(Config.PictureFlagColor, grid[0, 1].Style.BackColor);

                var saved = Path.Combine(Config.Path, "B0000002", DateTime.Now.ToString("yyyy-MM-dd"));
                Assert.Equal(4, File.ReadAllLines(Path.Combine(saved, "Record.csv")).Length);
                Assert.True(File.Exists(Path.Combine(saved, "DCMI", "PAL2.jpg")));
            }
        }
    }
}
