/*
 * Wraps a docked progress bar so one setValue call updates both its percentage text and its bar
 * position.
 */
using MileRex.Component;
using System.Windows.Forms;

namespace MileRex.UserControls
{
    public partial class UserC_ProgressBar : UserControl
    {
       public UserC_ProgressBar()
        {
            InitializeComponent();
       }

        public void setValue(int value)
        {
            xpProgressBar_bar_L0585.Text = "完成 : " + value + "%";
            xpProgressBar_bar_L0585.Position = value;
        }
    }
}
