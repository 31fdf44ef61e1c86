using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;

namespace MileRex.UserControls.Vidzard
{
    /// <summary>
    /// Image area of the wizard: shows the channel window of the file opened in the wizard
    /// (moved here from its analysis window), with the visible image when the file is fused.
    /// It is the current view of the main window (dfm.curObject.UC_C_View) from the moment it
    /// gets fm.
    /// </summary>
    public class UserC_Container_View : UserC_Base
    {
        /// <summary>
        /// Size of the image area the channel windows are fitted to, as last taken by
        /// initControlSize; it keeps the analysis size while Report mode hides the area.
        /// </summary>
        public static Size Size_Control;

        public FormAnalysis fAnalysis;
        public FormVisualImage fVisualImage;
        public FuseType fuseType = FuseType.All;

        private FormMain _fm;
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (value != null)
                {
                    value.dfm.curObject.UC_C_View = this;
                }
            }
        }

        public UserC_Container_View()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.ControlDark;
            Margin = new Padding(0);
            Name = "UserC_Container_View";
            ResumeLayout(false);
        }

        /// <summary>
        /// Takes the area's present size as the size channel windows are fitted to.
        /// </summary>
        public void initControlSize()
        {
            Size_Control = Size;
        }

        /// <summary>
        /// Releases the page: the channel windows shown here are taken off the area and the
        /// forms they belong to are let go. The forms themselves stay open, so a file opened
        /// again is shown from its form. True when something was shown.
        /// </summary>
        public bool disposeVizardResource()
        {
            bool flagShown = Controls.Count > 0 || fAnalysis != null || fVisualImage != null;
            Controls.Clear();
            fAnalysis = null;
            fVisualImage = null;
            return flagShown;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Visible && Width >= 10)
            {
                initControlSize();
            }
        }
    }
}
