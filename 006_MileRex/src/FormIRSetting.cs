/*
 * Hosts the settings dialog for one infrared channel image. A vertical tool strip on the left
 * picks one editing page, which is shown in the lower-right cell of a table layout below a shared
 * object-editing panel. The constructor must run in its order: designer controls first, then every
 * page and the table (initDataObject, dataAssign), then placement and button visibility
 * (initFunctionObject, initEvent). Setting IrSetStyle swaps the shown page and moves the button
 * highlight. On close, the OK path applies every page to the channel, refreshes detail and report
 * views and redraws; any other close reverts five pages, but only while the channel's bFlag is
 * set.
 */
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.UserControls;
using MileRex.UserControls.IrImageEdit;
using MileRex.UserControls.IrImageEdit.ImageAdjust;
using MileRex.UserControls.UserC_Channel;
using MileRex.Report.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    public class FormIRSetting : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel_EditType;
        private ToolStrip toolStrip_bun;
        private ToolStripButton tspBtn_Palette_L0173;
        private ToolStripButton tspBtn_imageAdjustment_L0174;
        private ToolStripButton tspBtn_Isothermal_L0640;
        private ToolStripButton tspBtn_tempLabel_L0385;
        private ToolStripButton tspBtn_IrLabel_L0136;
        private ToolStripButton tspBtn_tempSet_L0244;
        private ToolStripButton tspBtn_TempRanges_L0179;
        private Button button_ok_L0405;
        private Button button_cancel_L0406;
        /// <summary>
        /// The page controls are created once in initDataObject and reused on every switch; at most
        /// one of them sits in the table's cell (1,1) at a time.
        /// </summary>
        public UserC_Palette UC_Palette;
        public UserC_Image_Adjust UC_Image_adjust;
        public UserC_IRLabel UC_IRLabel;
        public UserC_Isothermal UC_Isothermal;
        public UserC_TempLabel UC_TempLabel;
        private UserC_TempParameterSet UC_TempSetting;
        private UserC_tempRange UC_tempRange;
        public UserC_ImageInformationSet UC_ImageInfo;
        private Com_LabelWithDivider com_Label_line;
        private Button button_apply_L0630;
        public UserC_Edit_Object UC_edit_obj;
        private Panel panel_bottomn;
        private TableLayoutPanel tableLayoutPanel;
        private ToolStripButton tspBtn_ImageDesc_L20030;
        /// <summary>
        /// Chart serial numbers given to the constructor; Apply hands them to updateGridViewInfo,
        /// where "-1" and keys of the subwindow's chartInfoDic are handled.
        /// </summary>
        public List<string> list_chartInfoSn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds only the tool strip panel and the bottom button bar; tableLayoutPanel and the
        /// pages are created later in code. The cancel button is also the form's CancelButton, so
        /// Esc closes the dialog, and FormClosed is wired here to decide between apply and revert.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_EditType = new System.Windows.Forms.Panel();
            this.toolStrip_bun = new System.Windows.Forms.ToolStrip();
            this.tspBtn_Palette_L0173 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_imageAdjustment_L0174 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_Isothermal_L0640 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_tempSet_L0244 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_tempLabel_L0385 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_IrLabel_L0136 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_TempRanges_L0179 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_ImageDesc_L20030 = new System.Windows.Forms.ToolStripButton();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_apply_L0630 = new System.Windows.Forms.Button();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.com_Label_line = new MileRex.Component.Com_LabelWithDivider();
            this.panel_EditType.SuspendLayout();
            this.toolStrip_bun.SuspendLayout();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_EditType
            // 
            this.panel_EditType.BackColor = System.Drawing.SystemColors.Window;
            this.panel_EditType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_EditType.Controls.Add(this.toolStrip_bun);
            this.panel_EditType.Location = new System.Drawing.Point(12, 12);
            this.panel_EditType.Name = "panel_EditType";
            this.panel_EditType.Size = new System.Drawing.Size(136, 283);
            this.panel_EditType.TabIndex = 0;
            // 
            // toolStrip_bun
            // 
            this.toolStrip_bun.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_bun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_bun.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_bun.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_bun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspBtn_Palette_L0173,
            this.tspBtn_imageAdjustment_L0174,
            this.tspBtn_Isothermal_L0640,
            this.tspBtn_tempSet_L0244,
            this.tspBtn_tempLabel_L0385,
            this.tspBtn_IrLabel_L0136,
            this.tspBtn_TempRanges_L0179,
            this.tspBtn_ImageDesc_L20030});
            this.toolStrip_bun.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_bun.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_bun.Name = "toolStrip_bun";
            this.toolStrip_bun.Size = new System.Drawing.Size(132, 279);
            this.toolStrip_bun.TabIndex = 0;
            this.toolStrip_bun.Text = "功能按钮";
            // 
            // tspBtn_Palette_L0173
            // 
            this.tspBtn_Palette_L0173.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tspBtn_Palette_L0173.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_Palette_L0173.Image = global::MileRex.Properties.Resources.palette;
            this.tspBtn_Palette_L0173.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_Palette_L0173.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_Palette_L0173.Name = "tspBtn_Palette_L0173";
            this.tspBtn_Palette_L0173.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_Palette_L0173.Text = "调色板";
            this.tspBtn_Palette_L0173.Click += new System.EventHandler(this.tlsbtn_Palette_Click);
            // 
            // tspBtn_imageAdjustment_L0174
            // 
            this.tspBtn_imageAdjustment_L0174.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_imageAdjustment_L0174.Image = global::MileRex.Properties.Resources.ImageAdjust;
            this.tspBtn_imageAdjustment_L0174.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_imageAdjustment_L0174.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_imageAdjustment_L0174.Name = "tspBtn_imageAdjustment_L0174";
            this.tspBtn_imageAdjustment_L0174.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_imageAdjustment_L0174.Text = "图像调整";
            this.tspBtn_imageAdjustment_L0174.Click += new System.EventHandler(this.tspBtn_imageAdjustment_Click);
            // 
            // tspBtn_Isothermal_L0640
            // 
            this.tspBtn_Isothermal_L0640.BackColor = System.Drawing.Color.Transparent;
            this.tspBtn_Isothermal_L0640.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_Isothermal_L0640.Image = global::MileRex.Properties.Resources.Isothermal;
            this.tspBtn_Isothermal_L0640.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_Isothermal_L0640.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_Isothermal_L0640.Name = "tspBtn_Isothermal_L0640";
            this.tspBtn_Isothermal_L0640.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_Isothermal_L0640.Text = "等温区";
            this.tspBtn_Isothermal_L0640.Click += new System.EventHandler(this.tspBtn_Isothermal_Click);
            // 
            // tspBtn_tempSet_L0244
            // 
            this.tspBtn_tempSet_L0244.BackColor = System.Drawing.Color.Transparent;
            this.tspBtn_tempSet_L0244.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_tempSet_L0244.Image = global::MileRex.Properties.Resources.tempSet;
            this.tspBtn_tempSet_L0244.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_tempSet_L0244.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_tempSet_L0244.Name = "tspBtn_tempSet_L0244";
            this.tspBtn_tempSet_L0244.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_tempSet_L0244.Text = "测温参数";
            this.tspBtn_tempSet_L0244.Click += new System.EventHandler(this.tspBtn_tempSet_Click);
            // 
            // tspBtn_tempLabel_L0385
            // 
            this.tspBtn_tempLabel_L0385.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_tempLabel_L0385.Image = global::MileRex.Properties.Resources.tempLabel;
            this.tspBtn_tempLabel_L0385.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_tempLabel_L0385.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_tempLabel_L0385.Name = "tspBtn_tempLabel_L0385";
            this.tspBtn_tempLabel_L0385.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_tempLabel_L0385.Text = "温度标记";
            this.tspBtn_tempLabel_L0385.Click += new System.EventHandler(this.tspBtn_tempLabel_Click);
            // 
            // tspBtn_IrLabel_L0136
            // 
            this.tspBtn_IrLabel_L0136.BackColor = System.Drawing.Color.Transparent;
            this.tspBtn_IrLabel_L0136.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_IrLabel_L0136.Image = global::MileRex.Properties.Resources.Imagelabel;
            this.tspBtn_IrLabel_L0136.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_IrLabel_L0136.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_IrLabel_L0136.Name = "tspBtn_IrLabel_L0136";
            this.tspBtn_IrLabel_L0136.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_IrLabel_L0136.Text = "注释";
            this.tspBtn_IrLabel_L0136.Click += new System.EventHandler(this.tspBtn_Label_Click);
            // 
            // tspBtn_TempRanges_L0179
            // 
            this.tspBtn_TempRanges_L0179.BackColor = System.Drawing.Color.Transparent;
            this.tspBtn_TempRanges_L0179.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_TempRanges_L0179.Image = global::MileRex.Properties.Resources.tempRange;
            this.tspBtn_TempRanges_L0179.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_TempRanges_L0179.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_TempRanges_L0179.Name = "tspBtn_TempRanges_L0179";
            this.tspBtn_TempRanges_L0179.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_TempRanges_L0179.Text = "温度段";
            this.tspBtn_TempRanges_L0179.Click += new System.EventHandler(this.tspBtn_TempRanges_Click);
            // 
            // tspBtn_ImageDesc_L20030
            // 
            this.tspBtn_ImageDesc_L20030.BackColor = System.Drawing.Color.Transparent;
            this.tspBtn_ImageDesc_L20030.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tspBtn_ImageDesc_L20030.Image = global::MileRex.Properties.Resources.ImageDescription;
            this.tspBtn_ImageDesc_L20030.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_ImageDesc_L20030.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_ImageDesc_L20030.Name = "tspBtn_ImageDesc_L20030";
            this.tspBtn_ImageDesc_L20030.Size = new System.Drawing.Size(130, 28);
            this.tspBtn_ImageDesc_L20030.Text = "文件描述";
            this.tspBtn_ImageDesc_L20030.Click += new System.EventHandler(this.tspBtn_ImageDesc_Click);
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(278, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 0;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(359, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // button_apply_L0630
            // 
            this.button_apply_L0630.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply_L0630.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_apply_L0630.Location = new System.Drawing.Point(440, 5);
            this.button_apply_L0630.Name = "button_apply_L0630";
            this.button_apply_L0630.Size = new System.Drawing.Size(75, 25);
            this.button_apply_L0630.TabIndex = 3;
            this.button_apply_L0630.Text = "应 用";
            this.button_apply_L0630.UseVisualStyleBackColor = true;
            this.button_apply_L0630.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_apply_L0630);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_Label_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 539);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(524, 35);
            this.panel_bottomn.TabIndex = 0;
            // 
            // com_Label_line
            // 
            this.com_Label_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_Label_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_Label_line.Location = new System.Drawing.Point(0, 0);
            this.com_Label_line.Name = "com_Label_line";
            this.com_Label_line.Size = new System.Drawing.Size(524, 10);
            this.com_Label_line.TabIndex = 2;
            // 
            // FormIRSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.button_cancel_L0406;
            this.ClientSize = new System.Drawing.Size(524, 574);
            this.Controls.Add(this.panel_EditType);
            this.Controls.Add(this.panel_bottomn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 960);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "FormIRSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "红外图像设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIRSetting_FormClosed);
            this.panel_EditType.ResumeLayout(false);
            this.panel_EditType.PerformLayout();
            this.toolStrip_bun.ResumeLayout(false);
            this.toolStrip_bun.PerformLayout();
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IRSettingStyle irSetStyle;
        #region 属性

        /// <summary>
        /// The setter calls initForm on every assignment, even if the value has not changed, so the
        /// page is removed and added again each time. It must not be set before the constructor has
        /// created tableLayoutPanel and the pages.
        /// </summary>
        public IRSettingStyle IrSetStyle
        {
            set
            {
                irSetStyle = value;
                initForm();
            }
            get
            {
                return this.irSetStyle;
            }
        }
        #endregion

        private ToolStripButton _curToolStripButton;
        /// <summary>
        /// The order in the setter matters: setLastButtonStyle clears the previous button and
        /// records the new one as last, then setCurButtonStyle highlights it. Example: with Palette
        /// last, choosing Isotherm turns Palette Transparent, stores Isotherm as last and colours
        /// it LightSteelBlue; choosing the same button twice clears and re-highlights it.
        /// </summary>
        public ToolStripButton curToolStripButton
        {
            set
            {
                _curToolStripButton = value;
                setLastButtonStyle(value);
                setCurButtonStyle(value);
            }
            get
            {
                return _curToolStripButton;
            }
        }
        private ToolStripButton _lastToolStripButton;
        /// <summary>
        /// Starts as the palette button (set in initDataObject), so the first page switch also
        /// clears the palette button's designer colour CornflowerBlue.
        /// </summary>
        public ToolStripButton lastToolStripButton
        {
            set
            {
                _lastToolStripButton = value;
            }
            get
            {
                return _lastToolStripButton;
            }
        }
        public FormMain fm;
        public FormAnalysis fAnalysis;
        public UserC_IR_SubWin UC_IR_subwin;

        /// <summary>
        /// 窗体存储标志
        /// </summary>
        public bool flagSave = false;
        /// <summary>
        /// Raised only from initDataObject, with the temperature page's emissivity grid as its
        /// argument.
        /// </summary>
        public event DataBindEmissivityHander dataBindEmissivityEvent;
        #region 构造函数
        public FormIRSetting(FormAnalysis fAnalysis, List<string> list_Obj)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.list_chartInfoSn = list_Obj;
            // initDataObject reads fAnalysis, so that field must be set first; it also sets fm,
            // which the next two calls use.
            initDataObject();
            initFunctionObject();
            // Runs last so that every designer control and page already exists when the language
            // is applied to the form.
            fm.languageFun.setControlLanguage(this);
        }
        #endregion

        #region 初始化

        #region 初始化页面对象

        /// <summary>
        /// Takes the main form and the IR subwindow from the analysis form, then builds every page
        /// with this form as owner. UC_ImageInfo is the exception: it gets no owner and receives
        /// the subwindow directly.
        /// </summary>
        public void initDataObject()
        {
            //--------------------------------
            fm = fAnalysis.fm;
            UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            lastToolStripButton = tspBtn_Palette_L0173;

            //-----------page constructor------------------
            UC_edit_obj = new UserC_Edit_Object(this);
            UC_edit_obj.initCombobox(this);
            UC_TempSetting = new UserC_TempParameterSet(this);
            if (dataBindEmissivityEvent != null)
            {
                dataBindEmissivityEvent(UC_TempSetting.userC_GridView_emissivity);
            }
            UC_Palette = new UserC_Palette(this);
            UC_Image_adjust = new UserC_Image_Adjust(this);
            UC_IRLabel = new UserC_IRLabel(this);
            UC_Isothermal = new UserC_Isothermal(this);
            UC_TempLabel = new UserC_TempLabel(this);
            UC_tempRange = new UserC_tempRange(this);
            UC_ImageInfo = new UserC_ImageInformationSet();
            UC_ImageInfo.UC_IR_subwin = UC_IR_subwin;
            // Must follow the page constructors because the first table row takes its height from
            // UC_edit_obj.
            dataAssign();
        }

        /// <summary>
        /// 布局初始化
        /// </summary>
        public void dataAssign()
        {
            // A 2x2 grid. Column 0 is a fixed 155 px for the tool strip panel, which spans both
            // rows; column 1 takes the rest. Row 0 is as tall as UC_edit_obj and row 1 holds the
            // current page.
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 155F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, UC_edit_obj.Height));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // Removing the bottom panel and adding it back after the table puts it later in
            // Controls, so WinForms docks it to the bottom first and the Fill table only gets the
            // space above it.
            this.Controls.Remove(panel_bottomn);
            tableLayoutPanel.Parent = this;
            panel_bottomn.Parent = this;
            panel_bottomn.Dock = DockStyle.Bottom;
            tableLayoutPanel.Dock = DockStyle.Fill;
        }

        #endregion

        #region 初始化页面功能对象

        /// <summary>
        /// The isotherm, palette and image-adjustment buttons are shown only when the matching
        /// main-form button is enabled; channelModeForm and the edition calls in initEvent can hide
        /// buttons again later.
        /// </summary>
        public void initFunctionObject()
        {
            ///-----------hide unexists objects----------
            tspBtn_Isothermal_L0640.Visible = fm.tSpBtn_ImageEdit_Isothem_L0640.Enabled;
            tspBtn_Palette_L0173.Visible = fm.tSpBtn_ImageEdit_palette_L0173.Enabled;
            tspBtn_imageAdjustment_L0174.Visible = fm.tSpBtn_ImageEdit_ImageSet_L0174.Enabled;

            initEvent();
        }

        public void initEvent()
        {
            ///----------function constructor-----
            tableLayoutPanel.Controls.Add(panel_EditType, 0, 0);
            panel_EditType.Dock = DockStyle.Fill;
            tableLayoutPanel.SetRowSpan(panel_EditType, 2);
            tableLayoutPanel.Controls.Add(UC_edit_obj, 1, 0);
            UC_edit_obj.Dock = DockStyle.Fill;

            fm.setEdition.SetControlButton(fm.dfm.SystemEdition, "fm_image_palette", (object)tspBtn_Palette_L0173);
            // Runs after the palette edition call, so for S_AD_From_NET the palette button ends up
            // hidden whatever that call set.
            channelModeForm();
            fm.setEdition.SetControlButton(fm.dfm.SystemEdition, "fm_image_Label", (object)tspBtn_IrLabel_L0136);
            fm.setEdition.SetControlButton(fm.dfm.SystemEdition, "fm_image_ISO", (object)tspBtn_Isothermal_L0640);
            // StartPosition is Manual, so the form's location is not chosen by WinForms; this call
            // gets the subwindow's parent, this form and the main form.
            fm.aFunction.getAbsolutenessPoint(fAnalysis.UC_C_subwin.controlParent, this, (Control)fm);
        }
        #endregion

        #endregion

        #region 设置样式

        /// <summary>
        /// Clears cell (1,1) (empty on the first call), then docks the page that belongs to
        /// IrSetStyle there and highlights its button. Any exception is written to the log and
        /// shown in a message box instead of propagating.
        /// </summary>
        private void initForm()
        {
            try
            {
                tableLayoutPanel.Controls.Remove(tableLayoutPanel.GetControlFromPosition(1, 1));
                // Turned back on for every page because only Adjustment disables the object
                // editor.
                UC_edit_obj.Enabled = true;
                switch (IrSetStyle)
                {
                    case IRSettingStyle.Palette:
                        // flag_Init is set on a page's first showing and is never cleared here.
                        if (!UC_Palette.flag_Init)
                        {
                            UC_Palette.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_Palette_L0173;
                        tableLayoutPanel.Controls.Add(UC_Palette, 1, 1);
                        UC_Palette.Dock = DockStyle.Fill;
                        break;
                    case IRSettingStyle.Adjustment:
                        curToolStripButton = tspBtn_imageAdjustment_L0174;
                        tableLayoutPanel.Controls.Add(UC_Image_adjust, 1, 1);
                        UC_Image_adjust.Dock = DockStyle.Fill;
                        // Called after docking so that each child takes the page's docked width.
                        adjustControlWidth();
                        UC_edit_obj.Enabled = false;
                        break;
                    case IRSettingStyle.IrLabel:
                        if (!UC_IRLabel.flag_Init)
                        {
                            UC_IRLabel.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_IrLabel_L0136;
                        tableLayoutPanel.Controls.Add(UC_IRLabel, 1, 1);
                        UC_IRLabel.Dock = DockStyle.Fill;
                        break;
                    case IRSettingStyle.Isothermal:
                        if (!UC_Isothermal.flag_Init)
                        {
                            UC_Isothermal.flag_Init = true;
                        }
                        int H = UC_Isothermal.Height;
                        int W = UC_Isothermal.Width;
                        curToolStripButton = tspBtn_Isothermal_L0640;
                        tableLayoutPanel.Controls.Add(UC_Isothermal, 1, 1);
                        UC_Isothermal.Dock = DockStyle.Fill;
                        break;
                    case IRSettingStyle.TempLabel:
                        if (!UC_TempLabel.flag_Init)
                        {
                            UC_TempLabel.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_tempLabel_L0385;
                        tableLayoutPanel.Controls.Add(UC_TempLabel, 1, 1);
                        UC_TempLabel.Dock = DockStyle.Fill;
                        break;
                    case IRSettingStyle.TempParameter:
                        if (!UC_TempSetting.flag_Init)
                        {
                            UC_TempSetting.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_tempSet_L0244;
                        tableLayoutPanel.Controls.Add(UC_TempSetting, 1, 1);
                        UC_TempSetting.Dock = DockStyle.Fill;
                        break;
                    case IRSettingStyle.TempRanges:
                        if (!UC_tempRange.flag_Init)
                        {
                            UC_tempRange.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_TempRanges_L0179;
                        tableLayoutPanel.Controls.Add(UC_tempRange, 1, 1);
                        UC_tempRange.Dock = DockStyle.Fill;
                        break;
                    case IRSettingStyle.IrDescription:
                        if (!UC_ImageInfo.flag_Init)
                        {
                            UC_ImageInfo.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_ImageDesc_L20030;
                        tableLayoutPanel.Controls.Add(UC_ImageInfo, 1, 1);
                        UC_ImageInfo.Dock = DockStyle.Fill;
                        break;
                    // Values not listed fall back to the palette page.
                    default:
                        if (!UC_Palette.flag_Init)
                        {
                            UC_Palette.flag_Init = true;
                        }
                        curToolStripButton = tspBtn_Palette_L0173;
                        tableLayoutPanel.Controls.Add(UC_Palette, 1, 1);
                        UC_Palette.Dock = DockStyle.Fill;
                        break;
                }
                // Runs after every page switch, including the default case.
                UC_edit_obj.SetCheckComboBoxItem();
            }
            catch (Exception ex)
            {
                MileRex.Business.FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// If base.CreateHandle throws, the exception is swallowed and the finally block tries
        /// RecreateHandle once while no handle exists.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch { }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }

        /// <summary>
        /// The temperature-range button is visible only for S_AD_From_NET, S_AD_From_USB and
        /// D_From_NET. Of those, S_AD_From_NET also hides the palette button; for example,
        /// D_From_NET shows both buttons.
        /// </summary>
        private void channelModeForm()
        {
            ChannelMode mode = this.fAnalysis.channelMode;
            switch (mode)
            {
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.D_From_NET:
                    tspBtn_TempRanges_L0179.Visible = true;
                    if (this.fAnalysis.channelMode == ChannelMode.S_AD_From_NET)
                    {
                        tspBtn_Palette_L0173.Visible = false;
                    }
                    break;
                default:
                    tspBtn_TempRanges_L0179.Visible = false;
                    break;
            }
        }
        #endregion

        #region 工具条按钮事件
        private void tlsbtn_Palette_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.Palette);
        }

        private void tspBtn_imageAdjustment_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.Adjustment);
            // Runs after setStyle so the distribution trend is drawn on the page that is now
            // docked.
            UC_Image_adjust.UC_adjust_distribution.drawTrend(false);
        }

        private void tspBtn_Isothermal_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.Isothermal);
        }

        private void tspBtn_tempSet_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.TempParameter);
        }

        private void tspBtn_tempLabel_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.TempLabel);
        }

        private void tspBtn_Label_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.IrLabel);
        }

        private void tspBtn_TempRanges_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.TempRanges);
        }
        private void tspBtn_ImageDesc_Click(object sender, EventArgs e)
        {
            setStyle(sender, IRSettingStyle.IrDescription);
        }
        /// <summary>
        /// The parameter shares the method's name. The switch goes through the property so that
        /// initForm runs.
        /// </summary>
        public void setStyle(object sender, IRSettingStyle setStyle)
        {
            IrSetStyle = setStyle;
        }
        #endregion

        #region 工具条按钮样式

        /// <summary>
        /// Whether or not there was a previous button, the argument becomes lastToolStripButton
        /// before it is highlighted.
        /// </summary>
        public void setLastButtonStyle(ToolStripButton tspBtn)
        {
            //let Btn -----------------old style
            if (lastToolStripButton != null)
            {
                lastToolStripButton.BackColor = Color.Transparent;
            }

            lastToolStripButton = tspBtn;
        }

        public void setCurButtonStyle(ToolStripButton tspBtn)
        {
            //let Btn------------------new style
            tspBtn.BackColor = Color.LightSteelBlue;
        }
        #endregion

        #region 底部按钮

        /// <summary>
        /// When IsTestCheckSTD(true) returns true, nothing is applied.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTestCheckSTD(true))
            {
                return;
            }
            Apply();
        }

        /// <summary>
        /// Apply is not called here; setting flagSave before Close makes FormClosed take the apply
        /// path.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTestCheckSTD(true))
            {
                return;
            }
            flagSave = true;
            Close();
        }

        /// <summary>
        /// Applies every page, not just the visible one, then marks the channel as needing a save.
        /// It refreshes channel details and report grids before redrawing the channel.
        /// </summary>
        private void Apply()
        {
            UC_Palette.Apply_Palette();
            UC_TempSetting.ApplyTemp();
            UC_Image_adjust.Apply_Adjust();
            UC_IRLabel.Apply_Label();
            UC_Isothermal.Apply_Isothermal();
            UC_TempLabel.Apply_TempLabel();
            UC_tempRange.Apply_TempRange();
            UC_ImageInfo.Apply_ImageInfo();
            UC_IR_subwin.dcl.bIsNeedToSave = true;
            fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();
            fm.aFunction.updataChannelDetailsInfo(fAnalysis);

            updateGridViewInfo(list_chartInfoSn);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            return;
        }

        /// <summary>
        /// Stretches each direct child of the adjustment page to the page's current width; nested
        /// controls are left alone.
        /// </summary>
        public void adjustControlWidth()
        {
            foreach (Control c in UC_Image_adjust.Controls)
            {
                c.Width = UC_Image_adjust.Size.Width;
            }
        }

        /// <summary>
        /// Only closes the dialog. flagSave stays false, so FormClosed reverts the pages.
        /// </summary>
        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reverts the adjustment, palette, temperature-label, isotherm and temperature-parameter
        /// pages; the label, temperature-range and description pages have no revert here.
        /// </summary>
        private void cancel()
        {
            UC_Image_adjust.Cancel();
            UC_Palette.Cancel();
            UC_TempLabel.Cancel();
            UC_Isothermal.Cancel();
            UC_TempSetting.Cancel();//内部修改了全局变量,不能被缓存中的值覆盖
        }
        #endregion

        /// <summary>
        /// When dcl.bFlag is false the handler returns at once, so neither apply nor revert runs.
        /// The palette-state reset and removal of the isotherm scale panel's message handler are
        /// skipped too.
        /// </summary>
        private void FormIRSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!UC_IR_subwin.dcl.bFlag)
            {
                return;
            }
            if (flagSave)
            {
                Apply();
            }
            else
            {
                cancel();
            }
            // Both the apply and revert paths end here: palette state is reset and the isotherm
            // scale panel's handle is unregistered from the channel's messages.
            fm.proFunction.resetChannelPaletteState(fAnalysis.UC_C_subwin.UC_IR_subwin);
            FrameWork.FrameWork.RemoveChannelMsgHandler(UC_IR_subwin.dcl.channel_Id, UC_Isothermal.com_MovePanle_ISO.panel_scale.Handle);
        }

        public delegate void DataBindEmissivityHander(UserC_ComboboxGridView UC_comboboxGridView);

        /// <summary>
        /// 更新GridView中的数据
        /// </summary>
        /// <param name="list_chartSn">封装chart的SN,单显时为自己;双显为两个终端相同chart的SN</param>
        public void updateGridViewInfo(System.Collections.Generic.List<string>  list_chartSn)
        {
            // In analysis mode there are no report tables to update.
            if (fm.dfm.m_systemMode == SystemMode.Analysis)
                return;
            // Nothing is updated unless the subwindow's parent is a drag-drop object that carries
            // the report panel.
            UserC_Drag_Drop_Object UC_Drag = fAnalysis.UC_C_subwin.controlParent as UserC_Drag_Drop_Object;
            if (UC_Drag == null) return;

            System.Collections.Generic.List<Com_ReportDataGridView> Comlist = UC_Drag.com_reportPanel.dataTemplatePage.manageObjList.list_gridView;
            MileRex.Data.ChartInfo chartInf = null;
            int _layerID = 0;
            // Every report grid is paired with every serial number. Numbers that are neither "-1"
            // nor keys of chartInfoDic are skipped for that grid.
            foreach (MileRex.Report.Component.Com_ReportDataGridView Com_grids in Comlist)
            {
                foreach (string sn in list_chartSn)
                {
                    if (sn == "-1")//系统自动生成chart时表格圈存在非chart,层数ID为0,将表格值修改
                    {
                        _layerID = 0;
                    }
                    else if (fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(sn))//由chart生成的
                    {
                        chartInf = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[sn];
                        _layerID = chartInf.chartParam.LayerId;
                    }
                    else
                    { continue; }
                    // One grid can be marked Modified several times. Example: for ["-1", "A"],
                    // where chart A has LayerId 2, each grid is updated with layer 0 and then with
                    // layer 2.
                    fm.operateGridView.operateGridViewCellValue(Com_grids, fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, _layerID, Edit.Modified);
                }
            }
        }
    }
}
