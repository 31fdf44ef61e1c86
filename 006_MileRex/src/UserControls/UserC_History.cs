/*
 * A user control that only runs its designer setup, which shows a fixed three-entry checkable
 * operation list.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MileRex.Properties;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace MileRex.UserControls
{
    public partial class UserC_History : UserControl
    {
        public UserC_History()
        {
            InitializeComponent();
        }
    }
}
