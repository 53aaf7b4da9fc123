/*
 * Checks that the main window starts with its title, a visible list view with four buttons in its
 * group box, and thirteen list headers.
 */
using System.Linq;
using System.Windows.Forms;
using AlcoholTest035A.View;
using Xunit;

namespace AlcoholTest035A.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTitleViewsAndLanguageFileTexts()
        {
            using (var form = TestUi.StartMain())
            {
                Assert.Equal("AT035 Data Manager", form.Text);
                var list = TestUi.Field<UListVIew>(form, "ListViewControl");
                Assert.True(list.Visible);
                Assert.Equal(4, list.groupBoxLift.Controls.OfType<Button>().Count());
                Assert.Equal("All records", list.buttonAllRecord.Text);
                // The header texts come from the language file, checked at the first and last
                // index.
                Assert.Equal(13, form.DeviceInfo.ListHeader.Count);
                Assert.Equal("Counter", form.DeviceInfo.ListHeader[0]);
                Assert.Equal("Logitude", form.DeviceInfo.ListHeader[12]);
            }
        }
    }
}
