/*
 * Lets the user edit four chart flags of the standard system settings through checkboxes. Edits go
 * to a working object obtained from CopyTo, not to the main form's data_System_std. The
 * constructor first takes the main form from FormSetting and gets that object, then calls
 * initFunctionObject, initEvent and initControlState in turn to load the checkboxes from it. Apply
 * writes the checkbox states into the working object and stores the result of CopyTo back on the
 * main form. drawTrendTypeCheckedChanged ties the "add to default trend" box to the two graph
 * boxes, and both graph handlers call it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data.DataSystemSubItem;
using MileRex.Component;

namespace MileRex.UserControls.SystemSetting
{
    public class UserC_SystemStd : UserControl
    {
        private System.ComponentModel.IContainer components;

        Com_LabelWithDivider com_LabelWithDivider_systemSetStd_FormSetting;
        CheckBox checkBox_drawChart_L1081;
        CheckBox checkBox_showInDefaultTrend_L1090;
        CheckBox checkBox_Graph_ShowDistribution_L0240;
        CheckBox checkBox_Graph_showTrend_L0241;

        FormMain fm;
        /// <summary>
        /// Holds the values loaded into the checkboxes and the values that Apply writes back.
        /// </summary>
        Data_System_Std temp_data_System_std;

        /// <summary>
        /// Supplies fm, so it must be set before initDataObject runs.
        /// </summary>
        FormSetting fSet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设置Generator自动生成的代码
        /// </summary>
        private void InitializeComponent()
        {

            this.checkBox_drawChart_L1081 = new System.Windows.Forms.CheckBox();
            this.checkBox_showInDefaultTrend_L1090 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_ShowDistribution_L0240 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_showTrend_L0241 = new System.Windows.Forms.CheckBox();
            this.com_LabelWithDivider_systemSetStd_FormSetting = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // checkBox_drawChart_L1081
            // 
            this.checkBox_drawChart_L1081.AutoSize = true;
            this.checkBox_drawChart_L1081.Checked = true;
            this.checkBox_drawChart_L1081.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_drawChart_L1081.Location = new System.Drawing.Point(20, 47);
            this.checkBox_drawChart_L1081.Name = "checkBox_drawChart_L1081";
            this.checkBox_drawChart_L1081.Size = new System.Drawing.Size(72, 16);
            this.checkBox_drawChart_L1081.TabIndex = 79;
            this.checkBox_drawChart_L1081.Text = "连续画图";
            this.checkBox_drawChart_L1081.UseVisualStyleBackColor = true;
            // 
            // checkBox_showInDefaultTrend_L1090
            // 
            this.checkBox_showInDefaultTrend_L1090.AutoSize = true;
            this.checkBox_showInDefaultTrend_L1090.Location = new System.Drawing.Point(20, 110);
            this.checkBox_showInDefaultTrend_L1090.Name = "checkBox_showInDefaultTrend_L1090";
            this.checkBox_showInDefaultTrend_L1090.Size = new System.Drawing.Size(156, 16);
            this.checkBox_showInDefaultTrend_L1090.TabIndex = 81;
            this.checkBox_showInDefaultTrend_L1090.Text = "加入到默认类型分析图内";
            this.checkBox_showInDefaultTrend_L1090.UseVisualStyleBackColor = true;
            // 
            // checkBox_Graph_ShowDistribution_L0240
            // 
            this.checkBox_Graph_ShowDistribution_L0240.AutoSize = true;
            this.checkBox_Graph_ShowDistribution_L0240.Location = new System.Drawing.Point(20, 68);
            this.checkBox_Graph_ShowDistribution_L0240.Name = "checkBox_Graph_ShowDistribution_L0240";
            this.checkBox_Graph_ShowDistribution_L0240.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Graph_ShowDistribution_L0240.TabIndex = 82;
            this.checkBox_Graph_ShowDistribution_L0240.Text = "显示分布图";
            this.checkBox_Graph_ShowDistribution_L0240.UseVisualStyleBackColor = true;
            this.checkBox_Graph_ShowDistribution_L0240.CheckedChanged += new System.EventHandler(this.checkBox_Graph_ShowDistribution_L0240_CheckedChanged);
            // 
            // checkBox_Graph_showTrend_L0241
            // 
            this.checkBox_Graph_showTrend_L0241.AutoSize = true;
            this.checkBox_Graph_showTrend_L0241.Location = new System.Drawing.Point(20, 89);
            this.checkBox_Graph_showTrend_L0241.Name = "checkBox_Graph_showTrend_L0241";
            this.checkBox_Graph_showTrend_L0241.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Graph_showTrend_L0241.TabIndex = 83;
            this.checkBox_Graph_showTrend_L0241.Text = "显示比例图";
            this.checkBox_Graph_showTrend_L0241.UseVisualStyleBackColor = true;
            this.checkBox_Graph_showTrend_L0241.CheckedChanged += new System.EventHandler(this.checkBox_Graph_showTrend_L0241_CheckedChanged);
            // 
            // com_LabelWithDivider_systemSetStd_FormSetting
            // 
            this.com_LabelWithDivider_systemSetStd_FormSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.com_LabelWithDivider_systemSetStd_FormSetting.Location = new System.Drawing.Point(3, 18);
            this.com_LabelWithDivider_systemSetStd_FormSetting.Name = "com_LabelWithDivider_systemSetStd_FormSetting";
            this.com_LabelWithDivider_systemSetStd_FormSetting.Size = new System.Drawing.Size(354, 23);
            this.com_LabelWithDivider_systemSetStd_FormSetting.TabIndex = 80;
            this.com_LabelWithDivider_systemSetStd_FormSetting.Text = "设置";
            // 
            // UserC_SystemStd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_Graph_ShowDistribution_L0240);
            this.Controls.Add(this.checkBox_Graph_showTrend_L0241);
            this.Controls.Add(this.checkBox_showInDefaultTrend_L1090);
            this.Controls.Add(this.com_LabelWithDivider_systemSetStd_FormSetting);
            this.Controls.Add(this.checkBox_drawChart_L1081);
            this.Name = "UserC_SystemStd";
            this.Size = new System.Drawing.Size(360, 479);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 以默认数据进行初始化
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-05-09
        /// </remarks>
        public UserC_SystemStd(FormSetting fSet)
        {
            InitializeComponent();
            // Must be assigned before initDataObject, which reads fSet.fm.
            this.fSet = fSet;
            initDataObject();
            initFunctionObject();
        }

        /// <summary>
        /// 初始化数据对象
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-05-09
        /// </remarks>
        public void initDataObject()
        {
            fm = fSet.fm;
            temp_data_System_std = fm.dfm.data_System_std.CopyTo();
            dataAssign();
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-05-09
        /// </remarks>
        public void dataAssign()
        {

        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-05-09
        /// </remarks>
        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// 初始化事件对象（主要是重新初始化Control的事件）
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-05-09
        /// </remarks>
        public void initEvent()
        {
            initControlState();
        }

        /// <summary>
        /// 初始化控件状态
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-04-25
        /// </remarks>
        public void initControlState()
        {

            // Setting Checked from code raises CheckedChanged when the value changes, so the graph
            // handlers below may already apply the trend rule.
            checkBox_drawChart_L1081.Checked = temp_data_System_std.flag_continueDraw;
            // This is loaded before the graph flags, so the rule can still clear it; for example,
            // a saved value of true with both graph flags false ends unchecked and disabled.
            checkBox_showInDefaultTrend_L1090.Checked=temp_data_System_std.flag_showDefaultTrend;

            checkBox_Graph_ShowDistribution_L0240.Checked = temp_data_System_std.flag_showDistribution;
            checkBox_Graph_showTrend_L0241.Checked = temp_data_System_std.flag_showTrend;

            // The explicit call is needed because both graph boxes start unchecked in the
            // designer; when their saved flags are also false, no CheckedChanged event fires and
            // the default-trend box would otherwise stay enabled.
            drawTrendTypeCheckedChanged();
        }

        /// <summary>
        /// 应用当前设置
        /// </summary>
        /// <remarks>
        /// 创建时间：2017-05-26
        /// </remarks>
        public void Apply()
        {
            temp_data_System_std.flag_continueDraw = checkBox_drawChart_L1081.Checked;
            // Apply reads the box as it is shown, so a disabled box is always saved as false.
            temp_data_System_std.flag_showDefaultTrend = checkBox_showInDefaultTrend_L1090.Checked;

            temp_data_System_std.flag_showDistribution = checkBox_Graph_ShowDistribution_L0240.Checked;
            temp_data_System_std.flag_showTrend = checkBox_Graph_showTrend_L0241.Checked;

            // The main form receives the result of CopyTo, not the working object itself.
            fm.dfm.data_System_std = temp_data_System_std.CopyTo();
        }

        /// <summary>
        /// 绘图备注改变处理
        /// </summary>
        /// <remarks>
        /// 创建时间：2020-09-23
        /// </remarks>
        public void drawTrendTypeCheckedChanged()
        {
            bool flag_distribut = checkBox_Graph_ShowDistribution_L0240.Checked;
            bool flag_trend = checkBox_Graph_showTrend_L0241.Checked;

            // For example, distribution on and trend off enables the box. Both off disables it and
            // clears it, and turning either one on again does not restore the earlier check.
            if (flag_distribut || flag_trend)
            {
                checkBox_showInDefaultTrend_L1090.Enabled = true;
            }
            else
            {
                checkBox_showInDefaultTrend_L1090.Enabled = false;
                checkBox_showInDefaultTrend_L1090.Checked = false;
            }
        }

        /// <summary>
        /// 显示分布图选择改变处理
        /// </summary>
        /// <remarks>
        /// 创建时间：2020-09-23
        /// </remarks>
        private void checkBox_Graph_ShowDistribution_L0240_CheckedChanged(object sender, EventArgs e)
        {
            // Both graph checkboxes send their changes through the same rule.
            drawTrendTypeCheckedChanged();
        }

        /// <summary>
        /// 显示比例图选择改变处理
        /// </summary>
        /// <remarks>
        /// 创建时间：2020-09-23
        /// </remarks>
        private void checkBox_Graph_showTrend_L0241_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the distribution box, so the order in which the two boxes are toggled
            // does not matter.
            drawTrendTypeCheckedChanged();
        }
    }
}
