/*
 * Lets the user choose between a distribution view and a brightness/contrast view for image
 * adjustment, inside a parent image-adjust control. Construction only builds the controls. Setup
 * waits until flag_Init is set to true: it pulls the sub-window, main form and object list from
 * the parent, selects the radio button matching the sub-window's stored adjust style, hides the
 * control, and only then hooks the radio events and applies the language. Picking a radio button
 * writes the style into the parent's temporary adjust data, refreshes the parent's adjust panels
 * and pushes the settings to the sub-window at once. Save records the chosen style without
 * applying it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using MileRex.Business;

namespace MileRex.UserControls.IrImageEdit.ImageAdjust
{
    public class UserC_ImageAdjust_Method : System.Windows.Forms.UserControl
    {
        #region 控件定义(Defination control)

        private System.ComponentModel.IContainer components = null;
        private MileRex.Component.Com_LabelWithDivider com_LabelAdjustType_L0195;
        private System.Windows.Forms.RadioButton radioButton_Distribution_L0150;//radioButton_Distribution_L0150:分布图
        private System.Windows.Forms.RadioButton radioButton_Brightness_L0197;//radioButton_Brightness_L0197:亮度/对比度
        #endregion

        /// <summary>
        /// fm, list_Obj and UC_IR_SubWin stay null until flag_Init is first set true, because
        /// initDataObject fills them from the parent.
        /// </summary>
        public FormMain fm;
        public UserC_Image_Adjust UC_Image_adjust;
        public List<string> list_Obj;
        private UserC_IR_SubWin UC_IR_SubWin;

        private bool _flag_Init = false;
        /// <summary>
        /// Setting it true runs the full setup in initForm; setting it false only stores the flag.
        /// Every true assignment repeats the setup, including adding the CheckedChanged handlers
        /// again.
        /// </summary>
        public bool flag_Init
        {
            get
            {
                return this._flag_Init;
            }
            set
            {
                this._flag_Init = value;
                this.initForm(value);
            }
        }
        #region 构造函数(Structure function)
        public UserC_ImageAdjust_Method(UserC_Image_Adjust UC_Image_adjust)
        {
            this.InitializeComponent();
            // Nothing else is loaded here; the parent must set flag_Init to true to load the data
            // and hook the events.
            this.UC_Image_adjust = UC_Image_adjust;
        }
        #endregion

        #region 方法(Method)
        public void initDataObject()
        {
            // The parent's fIrSet must be assigned before flag_Init is set true. The sub-window's
            // dcl supplies the initial style and later receives the adjustments.
            UC_IR_SubWin = UC_Image_adjust.fIrSet.UC_IR_subwin;
            fm = UC_Image_adjust.fm;
            list_Obj = UC_Image_adjust.list_Obj;
            this.Parent = UC_Image_adjust;

            this.dataAssign();
        }
        public void dataAssign()
        {
            this.initFormData();
            this.Visible = false;
        }
        public void initFunctionObject()
        {
            this.initEvent();
        }
        public void initEvent()
        {
            this.radioButton_Distribution_L0150.CheckedChanged += new EventHandler(radioButton_Distribution_CheckedChanged);
            this.radioButton_Brightness_L0197.CheckedChanged += new EventHandler(radioButton_Brightness_CheckedChanged);
        }
        public void initForm(bool flag)
        {
            if (!flag)
            {
                return;
            }
            // initDataObject runs first, so on the first setup the radio buttons are set from
            // stored data before initFunctionObject subscribes the handlers, and those Checked
            // changes do not trigger adjust.
            this.initDataObject();
            this.initFunctionObject();

            fm.languageFun.setControlLanguage(this);
        }

        private void initFormData()
        {
            // Brightness and Distribution each select their own button, and any other stored style
            // falls back to Distribution. Checking one radio button unchecks the other in the same
            // container.
            switch (UC_IR_SubWin.dcl.IrSet_DataImageAdjust.adjustShowStyle)
            {
                case ImageAdjustShowStyle.Brightness:
                    this.radioButton_Brightness_L0197.Checked = true;
                    break;
                case ImageAdjustShowStyle.Distribution:
                    this.radioButton_Distribution_L0150.Checked = true;
                    break;
                default:
                    this.radioButton_Distribution_L0150.Checked = true;
                    break;
            }
        }

        public void Save()
        {
            // Only the Brightness button is tested, so a state with neither button checked is
            // saved as Distribution. Unlike adjust, this records the style without calling
            // SetImageAdjust.
            if (this.radioButton_Brightness_L0197.Checked)
            {
                UC_Image_adjust.temp_DataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Brightness;
            }
            else
            {
                UC_Image_adjust.temp_DataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            }
        }
        #endregion

        #region 事件(Event)
        private void radioButton_Distribution_CheckedChanged(object sender, EventArgs e)
        {
            // Until the parent has its initAdjustFun, a change is ignored.
            if (UC_Image_adjust.initAdjustFun == null)
            {
                return;
            }
            // A switch raises CheckedChanged on both the button turning off and the one turning
            // on. Testing Checked makes adjust run once, for the newly selected style.
            if (this.radioButton_Distribution_L0150.Checked)
            {
                this.adjust(ImageAdjustShowStyle.Distribution);
            }
        }

        private void radioButton_Brightness_CheckedChanged(object sender, EventArgs e)
        {
            if (UC_Image_adjust.initAdjustFun == null)
            {
                return;
            }
            if (this.radioButton_Brightness_L0197.Checked)
            {
                this.adjust(ImageAdjustShowStyle.Brightness);
            }
        }
        #endregion

        #region 内部方法(Inner function)
        public void adjust(ImageAdjustShowStyle showStyle)
        {
            // Stored first, so SetImageAdjust below receives the new style inside
            // temp_DataImageAdjust.
            UC_Image_adjust.temp_DataImageAdjust.adjustShowStyle = showStyle;
            UC_Image_adjust.initAdjustFun.initUserCState(showStyle);
            // Distribution redraws the distribution trend and also reloads the brightness panel's
            // data, while Brightness reloads only the brightness panel. Any other style skips
            // both.
            switch (showStyle)
            {
                case ImageAdjustShowStyle.Brightness:
                    UC_Image_adjust.UC_adjust_Brightness.initFormData();
                    break;
                case ImageAdjustShowStyle.Distribution:
                    UC_Image_adjust.UC_adjust_distribution.drawTrend(false);
                    UC_Image_adjust.UC_adjust_Brightness.initFormData();
                    break;
            }
            // Applies the temporary adjust data to the sub-window for the charts listed in fIrSet,
            // so each radio switch takes effect right away, not only at Save.
            fm.proFunction.SetImageAdjust(UC_IR_SubWin, UC_Image_adjust.fIrSet.list_chartInfoSn, UC_Image_adjust.temp_DataImageAdjust);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.radioButton_Distribution_L0150 = new System.Windows.Forms.RadioButton();
            this.radioButton_Brightness_L0197 = new System.Windows.Forms.RadioButton();
            this.com_LabelAdjustType_L0195 = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // radioButton_Distribution_L0150
            // 
            this.radioButton_Distribution_L0150.AutoSize = true;
            this.radioButton_Distribution_L0150.Location = new System.Drawing.Point(25, 24);
            this.radioButton_Distribution_L0150.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.radioButton_Distribution_L0150.Name = "radioButton_Distribution_L0150";
            this.radioButton_Distribution_L0150.Size = new System.Drawing.Size(59, 16);
            this.radioButton_Distribution_L0150.TabIndex = 38;
            this.radioButton_Distribution_L0150.TabStop = true;
            this.radioButton_Distribution_L0150.Text = "分布图";
            this.radioButton_Distribution_L0150.UseVisualStyleBackColor = false;
            // 
            // radioButton_Brightness_L0197
            // 
            this.radioButton_Brightness_L0197.AutoSize = true;
            this.radioButton_Brightness_L0197.Location = new System.Drawing.Point(175, 24);
            this.radioButton_Brightness_L0197.Name = "radioButton_Brightness_L0197";
            this.radioButton_Brightness_L0197.Size = new System.Drawing.Size(89, 16);
            this.radioButton_Brightness_L0197.TabIndex = 39;
            this.radioButton_Brightness_L0197.TabStop = true;
            this.radioButton_Brightness_L0197.Text = "亮度/对比度";
            this.radioButton_Brightness_L0197.UseVisualStyleBackColor = false;
            // 
            // com_LabelAdjustType_L0195
            // 
            this.com_LabelAdjustType_L0195.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelAdjustType_L0195.BackColor = System.Drawing.SystemColors.Control;
            this.com_LabelAdjustType_L0195.ForeColor = System.Drawing.Color.SteelBlue;
            this.com_LabelAdjustType_L0195.Location = new System.Drawing.Point(10, 3);
            this.com_LabelAdjustType_L0195.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.com_LabelAdjustType_L0195.Name = "com_LabelAdjustType_L0195";
            this.com_LabelAdjustType_L0195.Size = new System.Drawing.Size(330, 15);
            this.com_LabelAdjustType_L0195.TabIndex = 47;
            this.com_LabelAdjustType_L0195.Text = "调整方法";
            this.com_LabelAdjustType_L0195.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserC_ImageAdjust_Method
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_LabelAdjustType_L0195);
            this.Controls.Add(this.radioButton_Distribution_L0150);
            this.Controls.Add(this.radioButton_Brightness_L0197);
            this.Name = "UserC_ImageAdjust_Method";
            this.Size = new System.Drawing.Size(350, 41);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
