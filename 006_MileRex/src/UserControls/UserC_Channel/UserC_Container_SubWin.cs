/*
 * Holds the channel sub-windows of one analysis or visible-image form, along with the references
 * they use: fm, the owning form, controlParent, the modes and the fuse controls. Each constructor
 * takes fm and the system and channel modes from its form and picks controlParent. It then builds
 * the sub-windows; the CCD sub-window reads fm and controlParent from this container while it is
 * being constructed. An analysis form gets an IR sub-window, with a visible one built first for
 * D_From_NET. A visible-image form gets only a CCD sub-window.
 */
#region 引 用
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;
#endregion
namespace MileRex.UserControls.UserC_Channel
{
    public class UserC_Container_SubWin : UserControl
    {
        #region 字 段
        private System.ComponentModel.IContainer components;
        public FormMain fm;
        public FormAnalysis fAnalysis;
        public FormVisualImage fVisualImage;
        /// <summary>
        /// Stays null when the system mode is neither Analysis nor Report.
        /// </summary>
        public Control controlParent;
        public ChannelMode channelMode;
        public SystemMode systemMode;
        public ViewArrange viewArrange;
        public UserC_IR_SubWin UC_IR_subwin;
        public UserC_CCD_SubWin UC_CCD_subwin;
        public UserC_PalleteScale_fAnalysis UC_PS_fAnalysis;
        public UserC_PlayToolStrip_fAnalysis UC_PTS_fAnalysis;
        public UserC_RecordToolStrip_fAnalysis UC_RTS_fAnalysis;
        public UserC_Blank UC_blank;
        public UserC_FuseIR_Adjust UC_fuseIR_adjust;
        public UserC_Fuse_Adjust UC_fuse_adjust;
        public UserC_Fuse_Temperature UC_fuse_temp;
        public Factory_ChannelInit channelInit;
        public Factory_ChannelState channelState;
        #endregion
        #region *** 清 理 资 源 ***
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserC_Container_SubWin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "UserC_Container_SubWin";
            this.Size = new System.Drawing.Size(336, 240);
            this.ResumeLayout(false);
        }
        #endregion
        #region 构造函数

        public UserC_Container_SubWin(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.fm = this.fAnalysis.fm;
            this.systemMode = this.fm.dfm.m_systemMode;
            this.channelMode = this.fAnalysis.channelMode;
            switch (this.systemMode)
            {
                // Analysis embeds the container in the form itself without a border; Report uses
                // the current object's drag-and-drop control.
                case SystemMode.Analysis:
                    this.controlParent = fAnalysis;
                    this.BorderStyle = BorderStyle.None;
                    break;
                case SystemMode.Report:
                    this.controlParent = fm.dfm.curObject.UC_Drag_Drop_obj;
                    break;
            }
            // For D_From_NET, the container reports S_CCD_From_NET while the visible sub-window is
            // built, then restores D_From_NET before the IR one is built.
            if (channelMode == ChannelMode.D_From_NET)
            {
                this.channelMode = ChannelMode.S_CCD_From_NET;
                this.UC_CCD_subwin = new UserC_CCD_SubWin(this);
                // The CCD window took the counter's current value as its id, and advancing it here
                // leaves a new value for what follows; for example, 3 for the CCD and 4
                // afterwards.
                this.fm.dfm.m_channelID = ++this.fm.dfm.m_channelID;
                this.channelMode = ChannelMode.D_From_NET;
            }
            this.UC_IR_subwin = new UserC_IR_SubWin(this);
        }
        public UserC_Container_SubWin(FormVisualImage fVisualImage)
        {
            InitializeComponent();
            this.fVisualImage = fVisualImage;
            this.fm = this.fVisualImage.fm;
            this.systemMode = fm.dfm.m_systemMode;
            this.channelMode = this.fVisualImage.channelMode;
            switch (this.systemMode)
            {
                case SystemMode.Analysis:
                    this.controlParent = fVisualImage;
                    break;
                case SystemMode.Report:
                    this.controlParent = fm.dfm.curObject.UC_Drag_Drop_obj;
                    break;
            }
            // Only a visible sub-window is created; UC_IR_subwin stays unset here.
            this.UC_CCD_subwin = new UserC_CCD_SubWin(this);
        }

        #endregion
    }
}
