using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.Vidzard
{
    /// <summary>
    /// Analysis area of the wizard: the palette bar on the left, the image area
    /// (userC_Container_View) beside it, and below them the fusion adjustment, shown only for a
    /// file with a visible image to fuse. It remembers the file last opened, so the wizard can
    /// return to it after Report mode.
    /// </summary>
    public class UserC_Container_Vidzard : UserC_Base
    {
        public UserC_Palette_Vizard userC_Palette_Vizard;
        public UserC_Container_View userC_Container_View;
        public UserC_Fuse_Vizard userC_Fuse_Vizard;
        public string lastFileName = "";

        public UserC_Palette_Vizard UC_Palette_vizard
        {
            get { return userC_Palette_Vizard; }
        }

        private FormMain _fm;
        /// <summary>
        /// Setting a non-null form hands it to the palette bar and the image area and follows
        /// the channels the wizard opens.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (value != null)
                {
                    userC_Palette_Vizard.fm = value;
                    userC_Container_View.fm = value;
                    value.operateVizardFun.EventChannelInit += operateVizardFun_EventChannelInit;
                }
            }
        }

        public UserC_Container_Vidzard()
        {
            userC_Palette_Vizard = new UserC_Palette_Vizard();
            userC_Container_View = new UserC_Container_View();
            userC_Fuse_Vizard = new UserC_Fuse_Vizard();
            SuspendLayout();
            userC_Palette_Vizard.Dock = DockStyle.Left;
            userC_Palette_Vizard.Name = "userC_Palette_Vizard";
            userC_Container_View.Dock = DockStyle.Fill;
            userC_Container_View.Name = "userC_Container_View";
            userC_Fuse_Vizard.Dock = DockStyle.Bottom;
            userC_Fuse_Vizard.Name = "userC_Fuse_Vizard";
            userC_Fuse_Vizard.Visible = false;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(userC_Container_View);
            Controls.Add(userC_Palette_Vizard);
            Controls.Add(userC_Fuse_Vizard);
            Margin = new Padding(0);
            Name = "UserC_Container_Vidzard";
            Size = new System.Drawing.Size(554, 448);
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows the fusion adjustment only when the opened file has a visible image fused in,
        /// then takes the image area's size for fitting the channel window.
        /// </summary>
        public void initControlStateH(bool flagExsistFuseFile)
        {
            userC_Fuse_Vizard.Visible = flagExsistFuseFile;
            PerformLayout();
            userC_Container_View.initControlSize();
        }

        private void operateVizardFun_EventChannelInit(UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
        {
            lastFileName = UC_IR_subwin.dcl.fileFullName;
            userC_Container_View.fVisualImage = flagFuse ? fm.dfm.curObject.fVisualImage : null;
            if (flagFuse && fm.dfm.curObject.fAnalysis != null)
            {
                userC_Fuse_Vizard.InitFuseData(fm.dfm.curObject.fAnalysis);
            }
        }
    }
}
