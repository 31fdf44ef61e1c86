/*
 * Hosts a UserC_AlarmSet for one infrared sub-window in a tool dialog; the constructor builds the
 * control from that sub-window, fits and docks it, then applies the language.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;

namespace MileRex
{
    /// <summary>
    /// 报警设置：承载当前红外窗口的 UserC_AlarmSet；its OK and Cancel buttons close the dialog
    /// through their DialogResult.
    /// </summary>
    public partial class FormAlarmSet : Form
    {
        public UserC_Container_SubWin UC_C_subwin;
        public UserC_AlarmSet UC_alarmSet;

        public FormAlarmSet(UserC_Container_SubWin UC_C_subwin)
        {
            InitializeComponent();
            this.UC_C_subwin = UC_C_subwin;
            UC_alarmSet = new UserC_AlarmSet(UC_C_subwin);
            this.ClientSize = UC_alarmSet.Size;
            UC_alarmSet.Dock = DockStyle.Fill;
            this.Controls.Add(UC_alarmSet);
            // Runs after the control is added; both UC_C_subwin and its fm must be non-null here.
            UC_C_subwin.fm.languageFun.setControlLanguage(this);
        }
    }
}
