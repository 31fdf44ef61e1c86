/*
 * Shows live maximum, minimum, average and cursor temperatures in read-only text boxes. It also
 * shows the recording state, the start and end times and the completion rate. Above them is a
 * header strip whose clickable label collapses and restores the control. Collapsing only changes
 * this control's Height, and then the parent UserC_DataShow is told through initTopControl(1).
 */
using System;
using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// 实时温度数据
    /// </summary>
    public class UserC_RealTimeData : UserControl
    {
        //控件整体的高度
        private const int CONTROL_HEIGHT = 345;

        private System.ComponentModel.IContainer components;
        public GroupBox groupBox2;
        public TextBox textBox_cursorTemp;
        public TextBox textBox_averTemp;
        public TextBox textBox_minTemp;
        public TextBox textBox_maxTemp;
        public Label label_cursorTemp;
        public Label label_averTemp;
        public Label label_maxTemp;
        public Label label_minTemp;
        public GroupBox groupBox1;
        public TextBox textBox_complete;
        public TextBox textBox_endTime;
        public TextBox textBox_startTime;
        public TextBox textBox_record_state;
        public Label label_complete;
        public Label label_endTime;
        public Label label_record_state;
        public Label label_startTime;
        public Panel panel_fileData;
        public Label label_showDataFlag;
        public Label label_explain;
        //父控件
        private UserC_DataShow UC_dataShow;

        //是否已经隐藏
        private bool hideflag = false;


        /// <summary>
        /// 释放所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_cursorTemp = new System.Windows.Forms.TextBox();
            this.textBox_averTemp = new System.Windows.Forms.TextBox();
            this.textBox_minTemp = new System.Windows.Forms.TextBox();
            this.textBox_maxTemp = new System.Windows.Forms.TextBox();
            this.label_cursorTemp = new System.Windows.Forms.Label();
            this.label_averTemp = new System.Windows.Forms.Label();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_complete = new System.Windows.Forms.TextBox();
            this.textBox_endTime = new System.Windows.Forms.TextBox();
            this.textBox_startTime = new System.Windows.Forms.TextBox();
            this.textBox_record_state = new System.Windows.Forms.TextBox();
            this.label_complete = new System.Windows.Forms.Label();
            this.label_endTime = new System.Windows.Forms.Label();
            this.label_record_state = new System.Windows.Forms.Label();
            this.label_startTime = new System.Windows.Forms.Label();
            this.panel_fileData = new System.Windows.Forms.Panel();
            this.label_showDataFlag = new System.Windows.Forms.Label();
            this.label_explain = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_fileData.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_cursorTemp);
            this.groupBox2.Controls.Add(this.textBox_averTemp);
            this.groupBox2.Controls.Add(this.textBox_minTemp);
            this.groupBox2.Controls.Add(this.textBox_maxTemp);
            this.groupBox2.Controls.Add(this.label_cursorTemp);
            this.groupBox2.Controls.Add(this.label_averTemp);
            this.groupBox2.Controls.Add(this.label_maxTemp);
            this.groupBox2.Controls.Add(this.label_minTemp);
            this.groupBox2.Location = new System.Drawing.Point(10, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 145);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "实时监控温度";
            // 
            // textBox_cursorTemp
            // 
            this.textBox_cursorTemp.Location = new System.Drawing.Point(93, 111);
            this.textBox_cursorTemp.Name = "textBox_cursorTemp";
            this.textBox_cursorTemp.ReadOnly = true;
            this.textBox_cursorTemp.Size = new System.Drawing.Size(93, 21);
            this.textBox_cursorTemp.TabIndex = 17;
            this.textBox_cursorTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_averTemp
            // 
            this.textBox_averTemp.Location = new System.Drawing.Point(93, 82);
            this.textBox_averTemp.Name = "textBox_averTemp";
            this.textBox_averTemp.ReadOnly = true;
            this.textBox_averTemp.Size = new System.Drawing.Size(93, 21);
            this.textBox_averTemp.TabIndex = 16;
            this.textBox_averTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_minTemp
            // 
            this.textBox_minTemp.AcceptsReturn = true;
            this.textBox_minTemp.Location = new System.Drawing.Point(93, 55);
            this.textBox_minTemp.Name = "textBox_minTemp";
            this.textBox_minTemp.ReadOnly = true;
            this.textBox_minTemp.Size = new System.Drawing.Size(93, 21);
            this.textBox_minTemp.TabIndex = 15;
            this.textBox_minTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_maxTemp
            // 
            this.textBox_maxTemp.AcceptsReturn = true;
            this.textBox_maxTemp.Location = new System.Drawing.Point(93, 25);
            this.textBox_maxTemp.Name = "textBox_maxTemp";
            this.textBox_maxTemp.ReadOnly = true;
            this.textBox_maxTemp.Size = new System.Drawing.Size(93, 21);
            this.textBox_maxTemp.TabIndex = 14;
            this.textBox_maxTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_cursorTemp
            // 
            this.label_cursorTemp.AutoSize = true;
            this.label_cursorTemp.Location = new System.Drawing.Point(11, 116);
            this.label_cursorTemp.Name = "label_cursorTemp";
            this.label_cursorTemp.Size = new System.Drawing.Size(53, 12);
            this.label_cursorTemp.TabIndex = 9;
            this.label_cursorTemp.Text = "光标温度";
            // 
            // label_averTemp
            // 
            this.label_averTemp.AutoSize = true;
            this.label_averTemp.Location = new System.Drawing.Point(11, 87);
            this.label_averTemp.Name = "label_averTemp";
            this.label_averTemp.Size = new System.Drawing.Size(53, 12);
            this.label_averTemp.TabIndex = 8;
            this.label_averTemp.Text = "平均温度";
            // 
            // label_maxTemp
            // 
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Location = new System.Drawing.Point(11, 31);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(53, 12);
            this.label_maxTemp.TabIndex = 6;
            this.label_maxTemp.Text = "最高温度";
            // 
            // label_minTemp
            // 
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Location = new System.Drawing.Point(11, 59);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(53, 12);
            this.label_minTemp.TabIndex = 5;
            this.label_minTemp.Text = "最低温度";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_complete);
            this.groupBox1.Controls.Add(this.textBox_endTime);
            this.groupBox1.Controls.Add(this.textBox_startTime);
            this.groupBox1.Controls.Add(this.textBox_record_state);
            this.groupBox1.Controls.Add(this.label_complete);
            this.groupBox1.Controls.Add(this.label_endTime);
            this.groupBox1.Controls.Add(this.label_record_state);
            this.groupBox1.Controls.Add(this.label_startTime);
            this.groupBox1.Location = new System.Drawing.Point(13, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 149);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "录像状态";
            // 
            // textBox_complete
            // 
            this.textBox_complete.Location = new System.Drawing.Point(90, 111);
            this.textBox_complete.Name = "textBox_complete";
            this.textBox_complete.ReadOnly = true;
            this.textBox_complete.Size = new System.Drawing.Size(96, 21);
            this.textBox_complete.TabIndex = 17;
            this.textBox_complete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_endTime
            // 
            this.textBox_endTime.Location = new System.Drawing.Point(90, 82);
            this.textBox_endTime.Name = "textBox_endTime";
            this.textBox_endTime.ReadOnly = true;
            this.textBox_endTime.Size = new System.Drawing.Size(96, 21);
            this.textBox_endTime.TabIndex = 16;
            this.textBox_endTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_startTime
            // 
            this.textBox_startTime.AcceptsReturn = true;
            this.textBox_startTime.Location = new System.Drawing.Point(90, 55);
            this.textBox_startTime.Name = "textBox_startTime";
            this.textBox_startTime.ReadOnly = true;
            this.textBox_startTime.Size = new System.Drawing.Size(96, 21);
            this.textBox_startTime.TabIndex = 15;
            this.textBox_startTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_record_state
            // 
            this.textBox_record_state.AcceptsReturn = true;
            this.textBox_record_state.Location = new System.Drawing.Point(90, 25);
            this.textBox_record_state.Name = "textBox_record_state";
            this.textBox_record_state.ReadOnly = true;
            this.textBox_record_state.Size = new System.Drawing.Size(96, 21);
            this.textBox_record_state.TabIndex = 14;
            this.textBox_record_state.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_complete
            // 
            this.label_complete.AutoSize = true;
            this.label_complete.Location = new System.Drawing.Point(11, 116);
            this.label_complete.Name = "label_complete";
            this.label_complete.Size = new System.Drawing.Size(53, 12);
            this.label_complete.TabIndex = 9;
            this.label_complete.Text = "完 成 率";
            // 
            // label_endTime
            // 
            this.label_endTime.AutoSize = true;
            this.label_endTime.Location = new System.Drawing.Point(11, 87);
            this.label_endTime.Name = "label_endTime";
            this.label_endTime.Size = new System.Drawing.Size(53, 12);
            this.label_endTime.TabIndex = 8;
            this.label_endTime.Text = "结束时间";
            // 
            // label_record_state
            // 
            this.label_record_state.AutoSize = true;
            this.label_record_state.Location = new System.Drawing.Point(11, 31);
            this.label_record_state.Name = "label_record_state";
            this.label_record_state.Size = new System.Drawing.Size(53, 12);
            this.label_record_state.TabIndex = 6;
            this.label_record_state.Text = "录像状态";
            // 
            // label_startTime
            // 
            this.label_startTime.AutoSize = true;
            this.label_startTime.Location = new System.Drawing.Point(11, 59);
            this.label_startTime.Name = "label_startTime";
            this.label_startTime.Size = new System.Drawing.Size(53, 12);
            this.label_startTime.TabIndex = 5;
            this.label_startTime.Text = "开始时间";
            // 
            // panel_fileData
            // 
            this.panel_fileData.BackColor = System.Drawing.SystemColors.Control;
            this.panel_fileData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_fileData.Controls.Add(this.label_showDataFlag);
            this.panel_fileData.Controls.Add(this.label_explain);
            this.panel_fileData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_fileData.Location = new System.Drawing.Point(0, 0);
            this.panel_fileData.Name = "panel_fileData";
            this.panel_fileData.Size = new System.Drawing.Size(220, 20);
            this.panel_fileData.TabIndex = 20;
            // 
            // label_showDataFlag
            // 
            this.label_showDataFlag.AutoSize = true;
            this.label_showDataFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_showDataFlag.Location = new System.Drawing.Point(148, 3);
            this.label_showDataFlag.Name = "label_showDataFlag";
            this.label_showDataFlag.Size = new System.Drawing.Size(29, 12);
            this.label_showDataFlag.TabIndex = 1;
            this.label_showDataFlag.Text = "隐藏";
            this.label_showDataFlag.Click += new System.EventHandler(this.label_showDataFlag_Click);
            // 
            // label_explain
            // 
            this.label_explain.AutoSize = true;
            this.label_explain.Location = new System.Drawing.Point(3, 3);
            this.label_explain.Name = "label_explain";
            this.label_explain.Size = new System.Drawing.Size(53, 12);
            this.label_explain.TabIndex = 0;
            this.label_explain.Text = "播放窗口";
            this.label_explain.Visible = false;
            // 
            // UserC_RealTimeData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_fileData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "UserC_RealTimeData";
            this.Size = new System.Drawing.Size(220, 345);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_fileData.ResumeLayout(false);
            this.panel_fileData.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="UC_dataShow">父控件</param>
        public UserC_RealTimeData(UserC_DataShow UC_dataShow)
        {
            InitializeComponent();

            // The show/hide handler uses this reference to notify the parent.
            this.UC_dataShow = UC_dataShow;
        }

        /// <summary>
        /// 隐藏/显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_showDataFlag_Click(object sender, EventArgs e)
        {
            // hideflag starts false, so the first click shrinks to the 20-pixel header strip and the
            // second click restores the full 345 height.
            if (!hideflag)
            {
                // panel_fileData is docked to the top with a height of 20, so only the header
                // stays visible.
                this.Height = panel_fileData.Height;
            }
            else
            {
                this.Height = CONTROL_HEIGHT;
            }

            // This is called after the height is set, so the parent acts on this control's new
            // size.
            this.UC_dataShow.initTopControl(1);

            // The flag flips last, so it always records the state just applied.
            hideflag = !hideflag;
        }
    }
}
