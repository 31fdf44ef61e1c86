/*
 * Wraps UserC_AboutSOLBEMEX in a fixed dialog: the constructor hands the main form to the control,
 * then fits the window to it.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls.About;

namespace MileRex
{
    /// <summary>
    /// 关于窗口（SOLBEMEX 代理）：承载 UserC_AboutSOLBEMEX
    /// </summary>
    public partial class FormAboutSOLBEMEX : Form
    {
        public FormMain fm;
        public UserC_AboutSOLBEMEX UC_About;

        public FormAboutSOLBEMEX(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            UC_About = new UserC_AboutSOLBEMEX(fm);
            // Read before Fill docking, so the window opens at the control's own size.
            this.ClientSize = UC_About.Size;
            UC_About.Dock = DockStyle.Fill;
            this.Controls.Add(UC_About);
        }
    }
}
