/*
 * Designer-built control whose menu items MenuControler subscribes to the main form's handlers.
 */
using System.Windows.Forms;

namespace AlcoholTest035A.View
{
    public partial class MenuControl : UserControl
    {
        public MenuControl()
        {
            InitializeComponent();
        }
    }
}
