/*
 * User control whose layout comes entirely from InitializeComponent; it adds no code.
 */
using System.Windows.Forms;

namespace AlcoholTest035A.View
{
    public partial class UListVIew : UserControl
    {
        public UListVIew()
        {
            InitializeComponent();
        }
    }
}
