/*
 * A two-choice control that picks automatic or manual image adjustment for an infrared sub-window.
 * The chosen mode is written into the parent adjust control's temporary data. On construction, and
 * again whenever flag_Init is set to true, it reads the parent's objects, checks the radio button
 * matching the sub-window's stored mode and hides itself. Choosing manual enables the parent's
 * brightness, distribution and method controls and refreshes the scale from the stored limits.
 * Choosing auto disables them and recomputes the auto level span.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls.IrImageEdit.ImageAdjust;
using MileRex.UserControls.UserC_Channel;
using MileRex.Component;

namespace MileRex.UserControls.IrImageEdit.ImageAdjust
{
    /// <summary>
    /// 调整类型
    /// </summary>
    public class UserC_ImageAdjust_Type : UserControl
    {
        private IContainer components;
        private RadioButton radioButton_auto_L0254;
        private RadioButton radioButton_manual_L0253;
        private Com_LabelWithDivider com_Label_Type_L0252;

        #region -----------------------对象设置-----------------------
        /// <summary>
        /// 功能对象
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// 图像属性设置
        /// </summary>
        public UserC_Image_Adjust UC_Image_adjust;
        /// <summary>
        /// 功能控件对象集合
        /// </summary>
        public List<string> list_Obj;
        /// <summary>
        /// 红外子窗口对象
        /// </summary>
        UserC_IR_SubWin UC_IR_SubWin;
        #endregion -----------------------对象设置-----------------------

       protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.radioButton_auto_L0254 = new RadioButton();
            this.radioButton_manual_L0253 = new RadioButton();
            this.com_Label_Type_L0252 = new Com_LabelWithDivider();
            this.SuspendLayout();
            this.radioButton_auto_L0254.AutoSize = true;
            this.radioButton_auto_L0254.Location = new System.Drawing.Point(48, 24);
            this.radioButton_auto_L0254.Name = "radioButton_auto_L0254";
            this.radioButton_auto_L0254.Size = new System.Drawing.Size(47, 16);
            this.radioButton_auto_L0254.TabIndex = 49;
            this.radioButton_auto_L0254.TabStop = true;
            this.radioButton_auto_L0254.Text = "自动";
            this.radioButton_auto_L0254.UseVisualStyleBackColor = true;
            this.radioButton_auto_L0254.CheckedChanged += new System.EventHandler(this.radioButton_auto_CheckedChanged);
            this.radioButton_manual_L0253.AutoSize = true;
            this.radioButton_manual_L0253.Location = new System.Drawing.Point(206, 24);
            this.radioButton_manual_L0253.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.radioButton_manual_L0253.Name = "radioButton_manual_L0253";
            this.radioButton_manual_L0253.Size = new System.Drawing.Size(47, 16);
            this.radioButton_manual_L0253.TabIndex = 48;
            this.radioButton_manual_L0253.TabStop = true;
            this.radioButton_manual_L0253.Text = "手动";
            this.radioButton_manual_L0253.UseVisualStyleBackColor = true;
            this.radioButton_manual_L0253.CheckedChanged += new System.EventHandler(this.radioButton_manual_CheckedChanged);
            this.com_Label_Type_L0252.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_Type_L0252.BackColor = System.Drawing.SystemColors.Control;
            this.com_Label_Type_L0252.ForeColor = System.Drawing.Color.SteelBlue;
            this.com_Label_Type_L0252.Location = new System.Drawing.Point(3, 3);
            this.com_Label_Type_L0252.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_Type_L0252.Name = "com_Label_Type_L0252";
            this.com_Label_Type_L0252.Size = new System.Drawing.Size(322, 15);
            this.com_Label_Type_L0252.TabIndex = 47;
            this.com_Label_Type_L0252.Text = "调整方式";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.radioButton_auto_L0254);
            this.Controls.Add(this.radioButton_manual_L0253);
            this.Controls.Add(this.com_Label_Type_L0252);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Name = "UserC_ImageAdjust_Type";
            this.Size = new System.Drawing.Size(335, 45);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region -----------------------参数设置-----------------------
        /// <summary>
        /// 初始化标志
        /// </summary>
        private bool _flag_Init;
        /// <summary>
        /// Setting this re-runs initForm with the new value: true re-reads the parent objects and
        /// resets the radio buttons, false only stores the flag.
        /// </summary>
        public bool flag_Init
        {
            get { return _flag_Init; }
            set
            {
                _flag_Init = value;
                this.initForm(value);
            }
        }
        #endregion -----------------------参数设置-----------------------

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="UC_Image_adjust"></param>
        public UserC_ImageAdjust_Type(UserC_Image_Adjust UC_Image_adjust)
        {
            // Controls must exist before initDataObject checks a radio button, and fm must be set
            // by it before the language call.
            InitializeComponent();

            this.UC_Image_adjust = UC_Image_adjust;

            initDataObject();//功能对象初始化
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }
        /// <summary>
        /// 功能对象初始化
        /// </summary>
        public void initDataObject()
        {
            //获取类对象
            this.UC_IR_SubWin = UC_Image_adjust.fIrSet.UC_IR_subwin;
            // fm and list_Obj are shared references from the parent adjust control, not copies
            // made here.
            this.fm = UC_Image_adjust.fm;
            this.list_Obj = UC_Image_adjust.list_Obj;
            this.Parent = UC_Image_adjust;
            // Loading the data also hides the control (see dataAssign).
            dataAssign();
        }
        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {
            initFormData();
            // Leaves the control hidden after its values are loaded.
            Visible = false;
        }
        /// <summary>
        /// 功能对象相关功能的实例化
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        public void initEvent()
        {

        }
        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="flag"></param>
        public void initForm(bool flag)
        {
            // A false flag leaves the current state untouched.
            if (flag == false)
            {
                return;
            }
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 图像表格数据显示
        /// </summary>
        private void initFormData()
        {
            // An unrecognized mode is shown as automatic. Checking a button raises its
            // CheckedChanged handler when the value changes, so the parent's sibling controls must
            // already exist.
            switch (UC_IR_SubWin.dcl.IrSet_DataImageAdjust.adjustMode)
            {
                case ImageAdjustMode.Auto:
                    this.radioButton_auto_L0254.Checked = true;
                    break;
                case ImageAdjustMode.Manual:
                    this.radioButton_manual_L0253.Checked = true;
                    break;
                default:
                    this.radioButton_auto_L0254.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// 保存图像属性设置
        /// </summary>
        public void Save()
        {
            // Anything but a checked auto button, including neither being checked, is saved as
            // Manual.
            if (this.radioButton_auto_L0254.Checked == true)
            {
                UC_Image_adjust.temp_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
            }
            else
            {
                UC_Image_adjust.temp_DataImageAdjust.adjustMode = ImageAdjustMode.Manual;
            }
        }
        /// <summary>
        /// 手动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_manual_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers fire on every switch; only the newly checked button acts, and the
            // unchecked one does nothing.
            if (this.radioButton_manual_L0253.Checked == true)
            {
                UC_Image_adjust.temp_DataImageAdjust.adjustMode = ImageAdjustMode.Manual;

                UC_Image_adjust.UC_adjust_Brightness.Enabled = true;
                UC_Image_adjust.UC_adjust_distribution.Enabled = true;
                UC_Image_adjust.UC_adjust_method.Enabled = true;
                UC_Image_adjust.UC_adjust_distribution.switchAuto2Manual(false);
                UC_Image_adjust.UC_adjust_distribution.drawTrend(false);
                // The scale is refreshed from the first two entries of temp_Lx, so that array must
                // hold at least two values.
                fm.proFunction.updataScaleMaxMinTempEx(UC_IR_SubWin.fAnalysis, UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0], UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1]);
            }
        }
        /// <summary>
        /// 自动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_auto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_auto_L0254.Checked == true)
            {
                UC_Image_adjust.temp_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;

                UC_Image_adjust.UC_adjust_Brightness.Enabled = false;
                UC_Image_adjust.UC_adjust_distribution.Enabled = false;
                UC_Image_adjust.UC_adjust_method.Enabled = false;
                // The distribution control is switched with true here and false in the manual
                // handler; the trend is not drawn in either case.
                UC_Image_adjust.UC_adjust_distribution.switchAuto2Manual(true);
                UC_Image_adjust.UC_adjust_distribution.drawTrend(false);
                fm.proFunction.getAutoLevelSpanTemp(UC_IR_SubWin);
            }
        }

    }
}
