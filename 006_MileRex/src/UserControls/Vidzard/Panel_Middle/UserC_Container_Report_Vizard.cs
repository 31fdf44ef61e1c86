using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard.Panel_Middle
{
    /// <summary>
    /// Middle panel of the wizard in Report mode: holds the report view, which shows the
    /// chosen report template and the report texts.
    /// </summary>
    public class UserC_Container_Report_Vizard : UserC_Base
    {
        public UserC_Report_View userC_Report_View;

        private FormMain _fm;
        /// <summary>
        /// Setting a non-null form hands it to the report view.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (value != null)
                {
                    userC_Report_View.fm = value;
                }
            }
        }

        public UserC_Container_Report_Vizard()
        {
            userC_Report_View = new UserC_Report_View();
            SuspendLayout();
            userC_Report_View.Dock = DockStyle.Fill;
            userC_Report_View.Name = "userC_Report_View";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(userC_Report_View);
            Margin = new Padding(0);
            Name = "UserC_Container_Report_Vizard";
            Size = new System.Drawing.Size(784, 590);
            ResumeLayout(false);
        }
    }
}
