using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
    /// <summary>
    /// Right panel of the wizard: the analysis panel (image editing and image information) or
    /// the report panel, one visible at a time, following the wizard's mode.
    /// </summary>
    public class UserC_Container_Right : UserC_Base
    {
        public UserC_Container_Analysis_Right UC_Container_Analysis;

        public UserC_Container_Report_Right UC_Container_Report;

        private FormMain _fm;
        /// <summary>
        /// Setting a non-null form creates both panels and follows fm.UC_Vizard's mode, so
        /// fm.UC_Vizard must exist.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (value != null)
                {
                    initDataObject();
                    initFunctionObject();
                }
            }
        }

        public UserC_Container_Right()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            Margin = new Padding(0);
            Name = "UserC_Container_Right";
            Size = new System.Drawing.Size(UserC_Container_Analysis_Right.W_Control, 510);
            ResumeLayout(false);
        }

        public void initDataObject()
        {
            UC_Container_Analysis = new UserC_Container_Analysis_Right();
            UC_Container_Analysis.fm = fm;
            UC_Container_Report = new UserC_Container_Report_Right();
            UC_Container_Report.fm = fm;
            UC_Container_Analysis.Dock = DockStyle.Fill;
            UC_Container_Report.Dock = DockStyle.Fill;
            Controls.Add(UC_Container_Analysis);
            Controls.Add(UC_Container_Report);
            fm.UC_Vizard.EventModeChanged += initControlState;
        }

        public void initFunctionObject()
        {
            // The panel starts in Analysis mode.
            initControlState(SystemMode.Analysis);
        }

        /// <summary>
        /// Shows the panel of the mode; any other mode changes nothing.
        /// </summary>
        public void initControlState(SystemMode m_VizardMode)
        {
            switch (m_VizardMode)
            {
                case SystemMode.Analysis:
                    UC_Container_Report.Visible = false;
                    UC_Container_Analysis.Visible = true;
                    break;
                case SystemMode.Report:
                    UC_Container_Analysis.Visible = false;
                    UC_Container_Report.Visible = true;
                    break;
            }
        }
    }
}
