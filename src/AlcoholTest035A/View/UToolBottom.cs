/*
 * User control whose content is set up by InitializeComponent alone, with no added code.
 */
using System.Windows.Forms;

namespace AlcoholTest035A.View
{
    public partial class UToolBottom : UserControl
    {
        public UToolBottom()
        {
            InitializeComponent();
        }
    }
}
