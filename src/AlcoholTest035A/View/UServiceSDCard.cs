/*
 * User control built only by InitializeComponent, with no logic of its own.
 */
using System.Windows.Forms;

namespace AlcoholTest035A.View
{
    public partial class UServiceSDCard : UserControl
    {
        public UServiceSDCard()
        {
            InitializeComponent();
        }
    }
}
