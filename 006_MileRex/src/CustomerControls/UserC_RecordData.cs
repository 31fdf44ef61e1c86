/*
 * Shows read-only recording parameters (emissivity, ambient temperature, humidity, distance,
 * temperature correction, description) under a 20-pixel header strip. Clicking the header label
 * switches the control between the header's height and the full 320 pixels. It then calls
 * initTopControl(0) on the UserC_DataShow given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    public class UserC_RecordData : UserControl
    {
        /// <summary>
        /// The full height, matching the designer size of 220×320, used when expanding.
        /// </summary>
        private const int CONTROL_HEIGHT = 320;
        private UserC_DataShow UC_dataShow;

        private IContainer components = null;
        public GroupBox groupBox_recordDataShow;
        public TextBox textBox_temp_adjust;
        public Label label_temp_adjust;
        public TextBox textBox_descrition;
        public TextBox textBox_distance;
        public Label label_descritpion;
        public TextBox textBox_humidity;
        public TextBox textBox_evn_temp;
        public TextBox textBox_emissivity;
        public Label label_distance;
        public Label label_humidity;
        public Label label_emissivity;
        public Label label_evn_temp;
        public Panel panel_fileData;
        public Label label_showDataFlag;
        public Label label_explain;

        public UserC_RecordData(UserC_DataShow UC_dataShow)
        {
            InitializeComponent();
            this.UC_dataShow = UC_dataShow;
        }
        /// <summary>
        /// True means the control is collapsed to the 20-pixel header; it starts false while the
        /// control is already full height.
        /// </summary>
        private bool hideflag = false;
        private void label_showDataFlag_Click(object sender, EventArgs e)
        {
            if (!hideflag)
            {
                // Collapses to the header panel's height (20 in the designer); the group box at
                // y=33 falls outside the visible area.
                this.Height = panel_fileData.Height;
            }
            else
            {
                this.Height = CONTROL_HEIGHT;
            }
            // UC_dataShow must be non-null, since every click calls into it.
            UC_dataShow.initTopControl(0);
            hideflag = !hideflag;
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
            this.groupBox_recordDataShow = new GroupBox();
            this.textBox_temp_adjust = new TextBox();
            this.label_temp_adjust = new Label();
            this.textBox_descrition = new TextBox();
            this.textBox_distance = new TextBox();
            this.label_descritpion = new Label();
            this.textBox_humidity = new TextBox();
            this.textBox_evn_temp = new TextBox();
            this.textBox_emissivity = new TextBox();
            this.label_distance = new Label();
            this.label_humidity = new Label();
            this.label_emissivity = new Label();
            this.label_evn_temp = new Label();
            this.panel_fileData = new Panel();
            this.label_showDataFlag = new Label();
            this.label_explain = new Label();
            this.groupBox_recordDataShow.SuspendLayout();
            this.panel_fileData.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_recordDataShow
            // 
            this.groupBox_recordDataShow.Controls.Add(this.textBox_temp_adjust);
            this.groupBox_recordDataShow.Controls.Add(this.label_temp_adjust);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_descrition);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_distance);
            this.groupBox_recordDataShow.Controls.Add(this.label_descritpion);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_humidity);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_evn_temp);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_emissivity);
            this.groupBox_recordDataShow.Controls.Add(this.label_distance);
            this.groupBox_recordDataShow.Controls.Add(this.label_humidity);
            this.groupBox_recordDataShow.Controls.Add(this.label_emissivity);
            this.groupBox_recordDataShow.Controls.Add(this.label_evn_temp);
            this.groupBox_recordDataShow.Location = new Point(10, 33);
            this.groupBox_recordDataShow.Name = "groupBox_recordDataShow";
            this.groupBox_recordDataShow.Size = new Size(200, 275);
            this.groupBox_recordDataShow.TabIndex = 0;
            this.groupBox_recordDataShow.TabStop = false;
            this.groupBox_recordDataShow.Text = "录制参数";
            // 
            // textBox_temp_adjust
            // 
            this.textBox_temp_adjust.Location = new Point(102, 138);
            this.textBox_temp_adjust.Name = "textBox_temp_adjust";
            this.textBox_temp_adjust.ReadOnly = true;
            this.textBox_temp_adjust.Size = new Size(84, 21);
            this.textBox_temp_adjust.TabIndex = 21;
            this.textBox_temp_adjust.TextAlign = HorizontalAlignment.Center;
            // 
            // label_temp_adjust
            // 
            this.label_temp_adjust.AutoSize = true;
            this.label_temp_adjust.Location = new Point(11, 143);
            this.label_temp_adjust.Name = "label_temp_adjust";
            this.label_temp_adjust.Size = new Size(53, 12);
            this.label_temp_adjust.TabIndex = 20;
            this.label_temp_adjust.Text = "温度校正";
            // 
            // textBox_descrition
            // 
            this.textBox_descrition.AcceptsReturn = true;
            this.textBox_descrition.Location = new Point(102, 167);
            this.textBox_descrition.Multiline = true;
            this.textBox_descrition.Name = "textBox_descrition";
            this.textBox_descrition.ReadOnly = true;
            this.textBox_descrition.Size = new Size(84, 50);
            this.textBox_descrition.TabIndex = 19;
            this.textBox_descrition.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_distance
            // 
            this.textBox_distance.Location = new Point(102, 111);
            this.textBox_distance.Name = "textBox_distance";
            this.textBox_distance.ReadOnly = true;
            this.textBox_distance.Size = new Size(84, 21);
            this.textBox_distance.TabIndex = 17;
            this.textBox_distance.TextAlign = HorizontalAlignment.Center;
            // 
            // label_descritpion
            // 
            this.label_descritpion.AutoSize = true;
            this.label_descritpion.Location = new Point(11, 172);
            this.label_descritpion.Name = "label_descritpion";
            this.label_descritpion.Size = new Size(53, 12);
            this.label_descritpion.TabIndex = 18;
            this.label_descritpion.Text = "录制说明";
            // 
            // textBox_humidity
            // 
            this.textBox_humidity.Location = new Point(102, 82);
            this.textBox_humidity.Name = "textBox_humidity";
            this.textBox_humidity.ReadOnly = true;
            this.textBox_humidity.Size = new Size(84, 21);
            this.textBox_humidity.TabIndex = 16;
            this.textBox_humidity.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_evn_temp
            // 
            this.textBox_evn_temp.AcceptsReturn = true;
            this.textBox_evn_temp.Location = new Point(102, 54);
            this.textBox_evn_temp.Name = "textBox_evn_temp";
            this.textBox_evn_temp.ReadOnly = true;
            this.textBox_evn_temp.Size = new Size(84, 21);
            this.textBox_evn_temp.TabIndex = 15;
            this.textBox_evn_temp.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_emissivity
            // 
            this.textBox_emissivity.AcceptsReturn = true;
            this.textBox_emissivity.Location = new Point(102, 25);
            this.textBox_emissivity.Name = "textBox_emissivity";
            this.textBox_emissivity.ReadOnly = true;
            this.textBox_emissivity.Size = new Size(84, 21);
            this.textBox_emissivity.TabIndex = 14;
            this.textBox_emissivity.TextAlign = HorizontalAlignment.Center;
            // 
            // label_distance
            // 
            this.label_distance.AutoSize = true;
            this.label_distance.Location = new Point(11, 116);
            this.label_distance.Name = "label_distance";
            this.label_distance.Size = new Size(53, 12);
            this.label_distance.TabIndex = 9;
            this.label_distance.Text = "有效距离";
            // 
            // label_humidity
            // 
            this.label_humidity.AutoSize = true;
            this.label_humidity.Location = new Point(11, 87);
            this.label_humidity.Name = "label_humidity";
            this.label_humidity.Size = new Size(53, 12);
            this.label_humidity.TabIndex = 8;
            this.label_humidity.Text = "相对湿度";
            // 
            // label_emissivity
            // 
            this.label_emissivity.AutoSize = true;
            this.label_emissivity.Location = new Point(11, 31);
            this.label_emissivity.Name = "label_emissivity";
            this.label_emissivity.Size = new Size(53, 12);
            this.label_emissivity.TabIndex = 6;
            this.label_emissivity.Text = "辐 射 率";
            // 
            // label_evn_temp
            // 
            this.label_evn_temp.AutoSize = true;
            this.label_evn_temp.Location = new Point(11, 59);
            this.label_evn_temp.Name = "label_evn_temp";
            this.label_evn_temp.Size = new Size(53, 12);
            this.label_evn_temp.TabIndex = 5;
            this.label_evn_temp.Text = "环境温度";
            // 
            // panel_fileData
            // 
            this.panel_fileData.BackColor = SystemColors.Control;
            this.panel_fileData.BorderStyle = BorderStyle.Fixed3D;
            this.panel_fileData.Controls.Add(this.label_showDataFlag);
            this.panel_fileData.Controls.Add(this.label_explain);
            this.panel_fileData.Dock = DockStyle.Top;
            this.panel_fileData.Location = new Point(0, 0);
            this.panel_fileData.Name = "panel_fileData";
            this.panel_fileData.Size = new Size(220, 20);
            this.panel_fileData.TabIndex = 20;
            // 
            // label_showDataFlag
            // 
            this.label_showDataFlag.AutoSize = true;
            this.label_showDataFlag.Cursor = Cursors.Hand;
            this.label_showDataFlag.Location = new Point(165, 3);
            this.label_showDataFlag.Name = "label_showDataFlag";
            this.label_showDataFlag.Size = new Size(29, 12);
            this.label_showDataFlag.TabIndex = 1;
            this.label_showDataFlag.Text = "隐藏";
            this.label_showDataFlag.Click += new EventHandler(this.label_showDataFlag_Click);
            // 
            // label_explain
            // 
            this.label_explain.AutoSize = true;
            this.label_explain.Location = new Point(3, 3);
            this.label_explain.Name = "label_explain";
            this.label_explain.Size = new Size(53, 12);
            this.label_explain.TabIndex = 0;
            this.label_explain.Text = "播放窗口";
            this.label_explain.Visible = false;
            // 
            // UserC_RecordData
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel_fileData);
            this.Controls.Add(this.groupBox_recordDataShow);
            this.Name = "UserC_RecordData";
            this.Size = new Size(220, 320);
            this.groupBox_recordDataShow.ResumeLayout(false);
            this.groupBox_recordDataShow.PerformLayout();
            this.panel_fileData.ResumeLayout(false);
            this.panel_fileData.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
