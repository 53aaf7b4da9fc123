/*
 * Designer-built control holding a reference to the main form, which is null until IFormmain is
 * assigned.
 */
using System.Windows.Forms;

namespace AlcoholTest035A.View
{
    public partial class UHistoryQuery : UserControl
    {
        public UHistoryQuery()
        {
            InitializeComponent();
        }

        public AlcoholTest035A.Controler.IFormCommon IFormmain { get; set; }
    }
}
