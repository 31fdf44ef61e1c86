/*
 * Shows one visible-light channel whose image FrameWork draws into Panel_CCD_subwin_L0488, with
 * the channel looked up by dvcl.channel_Id. Construction copies settings from the shared fm.dfm
 * state into a new DataVisualChannel or the default template's copy. It also registers this window
 * on its container, asks fm.initFormFun to create the channel, sizes the control and, outside
 * Analysis mode, makes the panel draggable. Paint and resize events are forwarded to FrameWork.
 * The context menu handles switching, renaming, deleting, full-screen and the image type.
 * addMergeIr and its helpers attach an IR channel to this one, register it with FrameWork as a
 * merge channel and centre its panel inside this panel.
 */
#region 引 用
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
#endregion
namespace MileRex.UserControls.UserC_Channel
{
    public class UserC_CCD_SubWin : UserControl
    {
        #region 字 段
        private System.ComponentModel.IContainer components;
        public FormMain fm;
        /// <summary>
        /// Fills the control; FrameWork draws the channel into it, and it carries the context menu.
        /// </summary>
        public MileRex.Component.BackGroundPanel Panel_CCD_subwin_L0488;
        public UserC_Container_SubWin UC_C_subwin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_channelSwitch_L0076;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy_L0077;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete_L0867;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_holeScreen_L0863;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_fileRename_L10070;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_type_L1082;
        private System.Windows.Forms.ToolStripMenuItem TSpMenuItem_Normal_L200013;
        private System.Windows.Forms.ToolStripMenuItem TSpMenuItem_Logo_L20005;
        public ContextMenuStrip contextMenuStrip_channelMenu;        
        /// <summary>
        /// The full-screen form created by holeScreen and shown modally.
        /// </summary>
        private FormMaxSize fMaxSize;
        public int channeID;
        /// <summary>
        /// Per-channel state: ids, mode, file path, sizes, image type and flags, read by the menu
        /// handlers and events below.
        /// </summary>
        public DataVisualChannel dvcl;        
        #endregion
        #region 清 理 资 源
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_channelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_channelSwitch_L0076 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_holeScreen_L0863 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_fileRename_L10070 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Copy_L0077 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_delete_L0867 = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_CCD_subwin_L0488 = new MileRex.Component.BackGroundPanel();
            this.ToolStripMenuItem_type_L1082 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_Normal_L200013 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_Logo_L20005 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_channelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_channelMenu
            // 
            this.contextMenuStrip_channelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_channelSwitch_L0076,
            this.ToolStripMenuItem_holeScreen_L0863,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_fileRename_L10070,
            this.toolStripMenuItem_Copy_L0077,
            this.toolStripMenuItem_delete_L0867,
            this.ToolStripMenuItem_type_L1082});
            this.contextMenuStrip_channelMenu.Name = "contextMenuStrip_channelMenu";
            this.contextMenuStrip_channelMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_channelMenu.Size = new System.Drawing.Size(153, 164);
            this.contextMenuStrip_channelMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_channelMenu_Opening);
            // 
            // toolStripMenuItem_channelSwitch_L0076
            // 
            this.toolStripMenuItem_channelSwitch_L0076.Name = "toolStripMenuItem_channelSwitch_L0076";
            this.toolStripMenuItem_channelSwitch_L0076.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_channelSwitch_L0076.Text = "通道切换";
            this.toolStripMenuItem_channelSwitch_L0076.Click += new System.EventHandler(this.toolStripMenuItem_channelSwitch_L0918_Click);
            // 
            // ToolStripMenuItem_holeScreen_L0863
            // 
            this.ToolStripMenuItem_holeScreen_L0863.Name = "ToolStripMenuItem_holeScreen_L0863";
            this.ToolStripMenuItem_holeScreen_L0863.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_holeScreen_L0863.Text = "全屏显示";
            this.ToolStripMenuItem_holeScreen_L0863.Click += new System.EventHandler(this.ToolStripMenuItem_holeScreen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // ToolStripMenuItem_fileRename_L10070
            // 
            this.ToolStripMenuItem_fileRename_L10070.Name = "ToolStripMenuItem_fileRename_L10070";
            this.ToolStripMenuItem_fileRename_L10070.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_fileRename_L10070.Text = "重命名";
            this.ToolStripMenuItem_fileRename_L10070.Click += new System.EventHandler(this.ToolStripMenuItem_fileRename_L10071_Click);
            // 
            // toolStripMenuItem_Copy_L0077
            // 
            this.toolStripMenuItem_Copy_L0077.Name = "toolStripMenuItem_Copy_L0077";
            this.toolStripMenuItem_Copy_L0077.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Copy_L0077.Text = "复制";
            this.toolStripMenuItem_Copy_L0077.Click += new System.EventHandler(this.toolStripMenuItem_Copy_L0092_Click);
            // 
            // toolStripMenuItem_delete_L0867
            // 
            this.toolStripMenuItem_delete_L0867.Name = "toolStripMenuItem_delete_L0867";
            this.toolStripMenuItem_delete_L0867.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_delete_L0867.Text = "删除";
            this.toolStripMenuItem_delete_L0867.Click += new System.EventHandler(this.toolStripMenuItem_delete_L0867_Click);
            // 
            // Panel_CCD_subwin_L0488
            // 
            this.Panel_CCD_subwin_L0488.BackColor = System.Drawing.Color.Transparent;
            this.Panel_CCD_subwin_L0488.ContextMenuStrip = this.contextMenuStrip_channelMenu;
            this.Panel_CCD_subwin_L0488.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_CCD_subwin_L0488.ForeColor = System.Drawing.Color.Transparent;
            this.Panel_CCD_subwin_L0488.Image_backGround = null;
            this.Panel_CCD_subwin_L0488.Location = new System.Drawing.Point(0, 0);
            this.Panel_CCD_subwin_L0488.Name = "Panel_CCD_subwin_L0488";
            this.Panel_CCD_subwin_L0488.Size = new System.Drawing.Size(336, 263);
            this.Panel_CCD_subwin_L0488.TabIndex = 0;
            this.Panel_CCD_subwin_L0488.UC_C_subwin = null;
            this.Panel_CCD_subwin_L0488.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_CCD_subwin_L0488_Paint);
            this.Panel_CCD_subwin_L0488.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_CCD_subwin_L0488_MouseDown);
            this.Panel_CCD_subwin_L0488.Resize += new System.EventHandler(this.Panel_CCD_subwin_L0488_Resize);
            // 
            // ToolStripMenuItem_type_L1082
            // 
            this.ToolStripMenuItem_type_L1082.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSpMenuItem_Normal_L200013,
            this.TSpMenuItem_Logo_L20005});
            this.ToolStripMenuItem_type_L1082.Name = "ToolStripMenuItem_type_L1082";
            this.ToolStripMenuItem_type_L1082.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_type_L1082.Text = "类型";
            // 
            // TSpMenuItem_Normal_L200013
            // 
            this.TSpMenuItem_Normal_L200013.Name = "TSpMenuItem_Normal_L200013";
            this.TSpMenuItem_Normal_L200013.Size = new System.Drawing.Size(117, 22);
            this.TSpMenuItem_Normal_L200013.Text = "normal";
            this.TSpMenuItem_Normal_L200013.Click += new System.EventHandler(this.TSpMenuItem_Normal_Click);
            // 
            // TSpMenuItem_Logo_L20005
            // 
            this.TSpMenuItem_Logo_L20005.Name = "TSpMenuItem_Logo_L20005";
            this.TSpMenuItem_Logo_L20005.Size = new System.Drawing.Size(117, 22);
            this.TSpMenuItem_Logo_L20005.Text = "Logo";
            this.TSpMenuItem_Logo_L20005.Click += new System.EventHandler(this.TSpMenuItem_Image_Click);
            // 
            // UserC_CCD_SubWin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Panel_CCD_subwin_L0488);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_CCD_SubWin";
            this.Size = new System.Drawing.Size(336, 263);
            this.contextMenuStrip_channelMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region 构造函数
        /// <summary>
        /// fm is only set inside initDataObject, so the language call has to come after the two
        /// init calls.
        /// </summary>
        public UserC_CCD_SubWin(UserC_Container_SubWin UC_C_subwin)
        {
            InitializeComponent();
            this.UC_C_subwin = UC_C_subwin;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }
        #endregion
        #region 初始化数据对象---initDataObject
        public void initDataObject()
        {
            fm = UC_C_subwin.fm;
            dvcl = new DataVisualChannel();
            // This window is registered on the container before dataAssign and channel creation
            // run.
            UC_C_subwin.UC_CCD_subwin = this;
            dataAssign();
        }
        public void dataAssign()
        {
            dvcl.formCCDSn = this.fm.dfm.formSN;
            switch (fm.dfm.m_dataAssign)
            {
                case DataAssign.From_Copy:
                    DataVisualChannel dvcltd;
                    fm.dfmConfig.singlePageData.dic_templateCCDData.TryGetValue("Defualt", out dvcltd);
                    // Without a template entry, the fresh object built in initDataObject is kept.
                    if (dvcltd != null)
                    {
                        // On a copy, the template replaces dvcl, so formCCDSn set above comes from
                        // the copy.
                        dvcl = dvcltd.CopyTo();
                    }
                    if (fm.dfm.m_systemMode == SystemMode.Analysis)
                    {
                        // Manual start position lets the visible form open at the location stored
                        // in the channel data.
                        UC_C_subwin.fVisualImage.StartPosition = FormStartPosition.Manual;
                        UC_C_subwin.fVisualImage.Location = dvcl.location;
                    }
                    break;

            }
            dvcl.channelMode = fm.dfm.m_channelMode;
            // A D_From_NET request is recorded for this window as S_CCD_From_NET.
            if (fm.dfm.m_channelMode == ChannelMode.D_From_NET)
                dvcl.channelMode = ChannelMode.S_CCD_From_NET;
            dvcl.filefullPath_CCD = fm.dfm.fileFullName;
            UC_C_subwin.viewArrange = dvcl.viewArrange;
            // Takes the shared counter's current value; in the D_From_NET path the container
            // advances the counter after this window is built.
            dvcl.channel_Id = fm.dfm.m_channelID;
            dvcl.satFileInfo = fm.aFunction.initSatFileInfo(dvcl.filefullPath_CCD);
            dvcl.imageSize.factor = fm.dfm.data_System_File.fFactor;
            // A zero factor is replaced by 1.00 in both the channel and the shared system
            // settings, so 0.00 is never kept; any other value is used as read.
            if (dvcl.imageSize.factor == 0.00f)
                fm.dfm.data_System_File.fFactor = dvcl.imageSize.factor = 1.00f;
        }
        #endregion
        #region 初始化功能对象需要的数据---initFunctionDate
        public void initFunctionObject()
        {
            initEvent();
        }
        #endregion
        #region 逻辑业务功能模块---initEvent
        public void initEvent()
        {
            // The result of channel creation is stored in dvcl.bFlag.
            dvcl.bFlag = fm.initFormFun.creatChannel(UC_C_subwin);
            switch (fm.dfm.m_dataAssign)
            {
                case DataAssign.From_Copy:
                    // A copied window with no recorded real size falls back to the initial size.
                    // New uses the initial size. Other assign types keep the designer's 336x263.
                    if (dvcl.imageSize.size_real == new Size(0, 0))
                        dvcl.imageSize.size_real = dvcl.imageSize.size_initial;
                    this.Size = dvcl.imageSize.size_real;
                    break;
                case DataAssign.New:
                    this.Size = dvcl.imageSize.size_initial;
                    break;
            }
            // Dragging is attached only after the size has been set.
            initControlMover(true);
        }
        #endregion
        #region 不能正常调用，估计和硬件相关
        protected override void CreateHandle()
        {
            if (IsHandleCreated == false)
            {
                // Any exception from base.CreateHandle is discarded; if no handle exists
                // afterwards, the finally block tries RecreateHandle once.
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    if (this.IsHandleCreated == false)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }
        #endregion
        #region 重置可见背景图像
        public void setBackGroudImage(Image imageCCD)
        {
            Panel_CCD_subwin_L0488.Image_backGround = imageCCD;
        }
        #endregion
        #region 初始化移动控制器
        public void initControlMover(bool flagInit)
        {
            // Analysis mode never attaches or detaches the mover, so the panel stays fixed there.
            if (fm.dfm.m_systemMode == SystemMode.Analysis)
            {
                return;
            }
            if (flagInit)
            {
                // true attaches ControlMover to the panel within controlParent and its Parent, and
                // false detaches it with the same arguments; both branches need controlParent set.
                ControlMover.InitMoveInParent(Panel_CCD_subwin_L0488, this.UC_C_subwin.controlParent, this.UC_C_subwin.controlParent.Parent, Direction.Any);
            }
            else
            {
                ControlMover.DisposeMoveInParent(Panel_CCD_subwin_L0488, UC_C_subwin.controlParent, UC_C_subwin.controlParent.Parent, Direction.Any);
            }
        }
        #endregion
        #region 初始化界面
        public void initSize(float factor_width, float factor_height)
        {
            // Height follows the new width at 3:4, not the old height. For example, width 336 with
            // factor 2 gives 672 wide and 504 high.
            Width = Convert.ToInt32(Width * factor_width);
            Height = Convert.ToInt32(Width * 0.75);
        }
        #endregion
        #region 添加融合源图像
        public UserC_IR_SubWin addMergeIr(string fileFullName)
        {
            fm.dfm.fileFullName = fileFullName;
            fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Merge);
            // The file name goes through shared fm.dfm state, and the IR sub-window is then taken
            // from the current object's analysis form, so openOtherForm must leave the newly
            // opened form as current.
            UserC_IR_SubWin UC_IR_subwin = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            // Links the IR channel under this one, passes its panel handle to FrameWork as a merge
            // channel, then reinitialises this channel.
            UC_IR_subwin.dcl.channel_Parent_Id = dvcl.channel_Id;
            FrameWork.FrameWork.AddMergeChannel(dvcl.channel_Id, UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.dcl.fileFullName, UC_IR_subwin.Panel_Ir_subwin.Handle);
            FrameWork.FrameWork.InitChannel(dvcl.channel_Id, null);
            fm.openTemplateFile.operateIrChannel(fm.dfm.curObject.fAnalysis);
            dvcl.fAnalysis = UC_IR_subwin.fAnalysis;
            // The visible form's fuse adjust and temperature controls are wired to the new IR
            // channel so both windows use the same ones.
            UC_C_subwin.fVisualImage.UC_fuse_adjust.userC_Fuse_Vizard.fVisualImage = UC_C_subwin.fVisualImage;
            UC_C_subwin.fVisualImage.InitFuseData(UC_IR_subwin.fAnalysis);
            UC_IR_subwin.dcl.dclConfig.fVisualImage = UC_C_subwin.fVisualImage;
            // The merged IR channel's temperature panel is the one of this visible window.
            UC_IR_subwin.UC_C_subwin.UC_fuse_temp = UC_C_subwin.fVisualImage.UC_fuse_temp;
            UC_C_subwin.fVisualImage.UC_fuse_adjust.register(UC_IR_subwin);
            resetMergeChannelState(fm.dfm.curObject.fAnalysis, UC_C_subwin.fVisualImage);
            UC_C_subwin.fVisualImage.UC_fuse_temp.Com_movePanle_ISO.ChannelID = UC_IR_subwin.dcl.channel_Id;
            FrameWork.FrameWork.SetChannelTempScaleBkColor(UC_IR_subwin.dcl.channel_Id, UC_C_subwin.fVisualImage.UC_fuse_temp.Com_movePanle_ISO.Handle, UC_C_subwin.fVisualImage.UC_fuse_temp.Com_movePanle_ISO.BackColor);
            // Each chart layer already on the IR channel is added to the merge by its LayerId;
            // with no charts, none are added.
            foreach (var kvp in UC_IR_subwin.dg.chartInfoDic.Values)
                FrameWork.FrameWork.AddMergeLayer(dvcl.channel_Id, UC_IR_subwin.dcl.channel_Id, kvp.chartParam.LayerId);
            // Last, the fuse controls are set to FuseType.All.
            UC_C_subwin.fVisualImage.UC_fuse_adjust.setParentState(FuseType.All);
            return UC_IR_subwin;
        }
        private void resetMergeChannelState(FormAnalysis fAnalysis, FormVisualImage fVisualImage)
        {
            UserC_Container_SubWin UC_C_subwin_IRAnalysis = fAnalysis.UC_C_subwin;
            UserC_Container_SubWin UC_C_subwin_CCD = fVisualImage.UC_C_subwin;
            // The container's size is the form's component area plus the current visible window
            // size, with a floor of 728x560. For example, 200x150 plus 336x263 gives 536x413,
            // which is raised to 728x560.
            int width = fVisualImage.compomentSize.Width + UC_C_subwin_CCD.UC_CCD_subwin.Size.Width;
            int height = fVisualImage.compomentSize.Height + UC_C_subwin_CCD.UC_CCD_subwin.Size.Height;
            width = width > 728 ? width : 728;
            height = height > 560 ? height : 560;
            // Docking is removed so that the explicit size holds.
            UC_C_subwin_CCD.Dock = DockStyle.None;
            UC_C_subwin_CCD.Size = new Size(width, height);
            int offset = 0;
            // The IR window size is derived from the visible window's size, and the visible window
            // is then set to exactly that size (offset 0), so the two overlap.
            UC_C_subwin_IRAnalysis.UC_IR_subwin.Size = this.fm.initVizardFun.initSubwinSize(UC_C_subwin_CCD.UC_CCD_subwin.Size, UC_C_subwin_IRAnalysis);
            UC_C_subwin_CCD.UC_CCD_subwin.Anchor = AnchorStyles.None;
            UC_C_subwin_CCD.UC_CCD_subwin.Size = new Size(UC_C_subwin_IRAnalysis.UC_IR_subwin.Size.Width + offset, UC_C_subwin_IRAnalysis.UC_IR_subwin.Size.Height + offset);
            this.fm.initVizardFun.setControlInCentral(UC_C_subwin_CCD, UC_C_subwin_CCD.UC_CCD_subwin);
            // Reparenting the IR panel into this panel places the IR image over the visible one,
            // centred.
            UC_C_subwin_IRAnalysis.UC_IR_subwin.Panel_Ir_subwin.Parent = UC_C_subwin_CCD.UC_CCD_subwin.Panel_CCD_subwin_L0488;
            this.fm.initVizardFun.setControlInCentral(UC_C_subwin_CCD.UC_CCD_subwin.Panel_CCD_subwin_L0488, UC_C_subwin_IRAnalysis.UC_IR_subwin.Panel_Ir_subwin);
            fm.initFormFun.initParentContainerState(fVisualImage);
            // The form cannot be shrunk below the size it has after this layout.
            fVisualImage.MinimumSize = fVisualImage.Size;
        }
        /// <summary>
        /// Does the same registration as the start of addMergeIr, for an IR window that already
        /// exists; no form is opened and no layout or fuse wiring is done.
        /// </summary>
        public void dataBindMergeChannel(UserC_IR_SubWin UC_IR_subwin)
        {
            UC_IR_subwin.dcl.channel_Parent_Id = dvcl.channel_Id;
            FrameWork.FrameWork.AddMergeChannel(dvcl.channel_Id, UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.dcl.fileFullName, UC_IR_subwin.Panel_Ir_subwin.Handle);
            FrameWork.FrameWork.InitChannel(dvcl.channel_Id, null);
        }
        public void creatParentChannel(UserC_IR_SubWin UC_IR_subwin)
        {
            // Pre-increments the shared counter and uses it as the parent id for both channels.
            // For example, counter 5 gives parent id 6 and leaves the counter at 6.
            dvcl.channel_Parent_Id = UC_IR_subwin.dcl.channel_Parent_Id = ++fm.dfm.m_channelID;
            FrameWork.FrameWork.CreateChannel(dvcl.channel_Parent_Id, 80, ref this.fm.dfm.layer_param);
            // The channels added are the container's own IR and CCD windows rather than the
            // argument's, so both must exist on UC_C_subwin.
            FrameWork.FrameWork.AddChannelToMultiChannel(dvcl.channel_Parent_Id, UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            FrameWork.FrameWork.AddChannelToMultiChannel(dvcl.channel_Parent_Id, UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id);
        }
        #endregion
        #region 对象数据赋值
        public void objectAssignData()
        {
            switch (fm.dfm.assignPara.dataAssignType)
            {
                case DataAssign.New:
                    break;
                case DataAssign.From_Copy:
                    break;
                case DataAssign.From_Config:
                    break;
                case DataAssign.From_File:
                    break;
            }
        }
        #endregion
        #region *** 通道SubWindow 控件事件 ***
        #region ***可见光通道显示***
        private void contextMenuStrip_channelMenu_Opening(object sender, CancelEventArgs e)
        {
            // While flag_max is set, every opening of the menu is cancelled.
            if (dvcl.flag_max == true)
            {
                e.Cancel = true;
                return;
            }
            setMatchChannelMenuItemState();
        }
        public void holeScreen()
        {
            // Set before the modal form is shown, so this window's context menu stays closed while
            // that form is up.
            dvcl.flag_max = true;
            this.fMaxSize = new FormMaxSize(this.UC_C_subwin.fVisualImage);
            this.fMaxSize.ShowDialog();
        }
        #endregion    
        #region ***通道切换***
        private void toolStripMenuItem_channelSwitch_L0918_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfileDlg = new OpenFileDialog();
            string filter = fm.itemSystem.getFileFilter(OpenFileFilter.CCD_JPG_BMP);
            // Drops the first and last character of the returned filter and uses the rest as both
            // description and pattern. For example, a 10-character string yields its 8 middle
            // characters twice, joined by '|'.
            filter = filter.Substring(1, filter.Length - 2);
            openfileDlg.Filter = filter + "|" + filter;
            if (openfileDlg.ShowDialog() == DialogResult.OK)
            {
                // The channel file is switched only when the dialog returns OK.
                fm.proFunction.switchChannelFile(this, openfileDlg.FileName);
            }
        }
        #endregion
        #region ***删除通道***
        private void toolStripMenuItem_delete_L0867_Click(object sender, EventArgs e)
        {
            // Deleting closes the whole visible-image form as a user close.
            this.UC_C_subwin.fVisualImage.closeForm(CloseReason.UserClosing);
        }
        #endregion

        #region ***复制通道可见光图像***
        private void toolStripMenuItem_Copy_L0092_Click(object sender, EventArgs e)
        {
            System.Drawing.Bitmap bmp = fm.proFunction.getVisualImageBitmap(UC_C_subwin, "", false);
        }
        #endregion

        #region 设置菜单项状态 --- 匹配CCD通道右键菜单
        public void setMatchChannelMenuItemState()
        {
            // Analysis mode hides delete and type, and Match-mode windows keep only channel
            // switching; items hidden here are not made visible again by this method.
            if (fm.dfm.m_systemMode == SystemMode.Analysis)
            {
                this.toolStripMenuItem_delete_L0867.Visible = false;
                ToolStripMenuItem_type_L1082.Visible = false;
                return;
            }
            if (dvcl.channelMode == ChannelMode.S_CCD_From_Match)
            {
                this.ToolStripMenuItem_holeScreen_L0863.Visible = false;
                this.toolStripSeparator1.Visible = false;
                this.toolStripMenuItem_Copy_L0077.Visible = false;
                this.toolStripMenuItem_delete_L0867.Visible = false;
                this.ToolStripMenuItem_fileRename_L10070.Visible = false;
                ToolStripMenuItem_type_L1082.Visible = false;
                return;
            }
            // Both ticks are cleared first so at most one is ticked; an imageType other than Logo
            // or Normal leaves neither ticked.
            TSpMenuItem_Logo_L20005.Checked = false;
            TSpMenuItem_Normal_L200013.Checked = false;
            switch (dvcl.imageType)
            {
                case VisualImageType.Logo:
                    TSpMenuItem_Logo_L20005.Checked = true;
                    break;
                case VisualImageType.Normal:
                    TSpMenuItem_Normal_L200013.Checked = true;
                    break;
            }
        }
        #endregion
        private void ToolStripMenuItem_fileRename_L10071_Click(object sender, EventArgs e)
        {
            FormRename fr = new FormRename(this.UC_C_subwin);
            fr.ShowDialog();
        }
        #region 面板重绘 ---  BackGroundPanel
        private void Panel_CCD_subwin_L0488_Paint(object sender, PaintEventArgs e)
        {
            // FrameWork draws the channel on each paint of the panel.
            FrameWork.FrameWork.DrawChannel(dvcl.channel_Id);
        }
        #endregion
        #endregion
        #region 面板尺寸改变后调用 ---- Resize
        private void Panel_CCD_subwin_L0488_Resize(object sender, EventArgs e)
        {
            // The panel fills this control, so this.Size is recorded as both real sizes after
            // FrameWork is told of the resize.
            FrameWork.FrameWork.OnChannelResize(dvcl.channel_Id);
            dvcl.imageSize.size_real = dvcl.imageSize.size_real_form = this.Size;
        }
        #endregion

        private void ToolStripMenuItem_holeScreen_Click(object sender, EventArgs e)
        {
            this.holeScreen();
        }

        #region *** 监听SubWindow鼠标消息 ***
        private void Panel_CCD_subwin_L0488_MouseDown(object sender, MouseEventArgs e)
        {
            // Match-mode windows do not activate their container when clicked.
            if (dvcl.channelMode != ChannelMode.S_CCD_From_Match)
                fm.aFunction.activedParentContainer(UC_C_subwin);
        }
        #endregion
        #region 是否开启画面亮点消捕功能
        private void TSpMenuItem_Normal_Click(object sender, EventArgs e)
        {
            // The chosen type shows as a tick the next time the menu opens.
            dvcl.imageType = VisualImageType.Normal;
        }
        private void TSpMenuItem_Image_Click(object sender, EventArgs e)
        {
            dvcl.imageType = VisualImageType.Logo;
        }
        #endregion
        #region 获取融合通道色标栏图像
        public Bitmap getFuseChannelPaletteScaleBmp()
        {
            // Vidzard mode takes the wizard palette image; other modes take the visible form's
            // fuse temperature panel.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
                return fm.UC_Vizard.UC_Palette_wizard.getControlImage();
            return UC_C_subwin.fVisualImage.UC_fuse_temp.getControlImage();
        }
        #endregion
    }
}
