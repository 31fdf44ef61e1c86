using MileRex.Component;
using MileRex.Data;
using System.Windows.Forms;

namespace MileRex.UserControls.RealTimeRecord
{
    partial class UserC_Record_Save
    {
        private System.ComponentModel.IContainer components;
        private Com_LabelWithDivider com_Label_saveSet_L0656;
        private RadioButton radioButton_SAR_L0414;
        private RadioButton radioButton_AVI_L0415;
        private RadioButton radioButton_MPG_L0416;
        private RadioButton radioButton_SAZ_L0417;
        private Com_TextBox com_TextBox_Path_L0895;
        private Button button_Browse_L0220;
        private Label label_path_L0287;
        private Panel panel_bottomn;
        private Button button_cancel_L0406;
        private Button button_save_L0907;
        private Com_LabelWithDivider com_LabelWithDivider_line;
        public Button button_start_L0906;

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
            this.radioButton_SAR_L0414 = new RadioButton();
            this.radioButton_AVI_L0415 = new RadioButton();
            this.radioButton_MPG_L0416 = new RadioButton();
            this.radioButton_SAZ_L0417 = new RadioButton();
            this.button_Browse_L0220 = new Button();
            this.label_path_L0287 = new Label();
            this.panel_bottomn = new Panel();
            this.button_start_L0906 = new Button();
            this.button_cancel_L0406 = new Button();
            this.button_save_L0907 = new Button();
            this.com_LabelWithDivider_line = new Com_LabelWithDivider();
            this.com_Label_saveSet_L0656 = new Com_LabelWithDivider();
            this.com_TextBox_Path_L0895 = new Com_TextBox();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_SAR_L0414
            // 
            this.radioButton_SAR_L0414.AutoSize = true;
            this.radioButton_SAR_L0414.Checked = true;
            this.radioButton_SAR_L0414.Location = new System.Drawing.Point(32, 210);
            this.radioButton_SAR_L0414.Name = "radioButton_SAR_L0414";
            this.radioButton_SAR_L0414.Size = new System.Drawing.Size(53, 16);
            this.radioButton_SAR_L0414.TabIndex = 60;
            this.radioButton_SAR_L0414.TabStop = true;
            this.radioButton_SAR_L0414.Text = "*.SAR";
            this.radioButton_SAR_L0414.UseVisualStyleBackColor = true;
            this.radioButton_SAR_L0414.Visible = false;
            this.radioButton_SAR_L0414.CheckedChanged += new System.EventHandler(this.radioButton_SAR_L0414_CheckedChanged);
            // 
            // radioButton_AVI_L0415
            // 
            this.radioButton_AVI_L0415.AutoSize = true;
            this.radioButton_AVI_L0415.Location = new System.Drawing.Point(116, 210);
            this.radioButton_AVI_L0415.Name = "radioButton_AVI_L0415";
            this.radioButton_AVI_L0415.Size = new System.Drawing.Size(53, 16);
            this.radioButton_AVI_L0415.TabIndex = 61;
            this.radioButton_AVI_L0415.Text = "*.AVI";
            this.radioButton_AVI_L0415.UseVisualStyleBackColor = true;
            this.radioButton_AVI_L0415.Visible = false;
            // 
            // radioButton_MPG_L0416
            // 
            this.radioButton_MPG_L0416.AutoSize = true;
            this.radioButton_MPG_L0416.Location = new System.Drawing.Point(208, 210);
            this.radioButton_MPG_L0416.Name = "radioButton_MPG_L0416";
            this.radioButton_MPG_L0416.Size = new System.Drawing.Size(53, 16);
            this.radioButton_MPG_L0416.TabIndex = 62;
            this.radioButton_MPG_L0416.Text = "*.MPG";
            this.radioButton_MPG_L0416.UseVisualStyleBackColor = true;
            this.radioButton_MPG_L0416.Visible = false;
            // 
            // radioButton_SAZ_L0417
            // 
            this.radioButton_SAZ_L0417.AutoSize = true;
            this.radioButton_SAZ_L0417.Location = new System.Drawing.Point(300, 210);
            this.radioButton_SAZ_L0417.Name = "radioButton_SAZ_L0417";
            this.radioButton_SAZ_L0417.Size = new System.Drawing.Size(53, 16);
            this.radioButton_SAZ_L0417.TabIndex = 63;
            this.radioButton_SAZ_L0417.Text = "*.SAZ";
            this.radioButton_SAZ_L0417.UseVisualStyleBackColor = true;
            this.radioButton_SAZ_L0417.Visible = false;
            // 
            // button_Browse_L0220
            // 
            this.button_Browse_L0220.Location = new System.Drawing.Point(344, 26);
            this.button_Browse_L0220.Name = "button_Browse_L0220";
            this.button_Browse_L0220.Size = new System.Drawing.Size(36, 23);
            this.button_Browse_L0220.TabIndex = 59;
            this.button_Browse_L0220.Text = "...";
            this.button_Browse_L0220.UseVisualStyleBackColor = true;
            this.button_Browse_L0220.Click += new System.EventHandler(this.button_L0220_Click);
            // 
            // label_path_L0287
            // 
            this.label_path_L0287.AutoSize = true;
            this.label_path_L0287.Location = new System.Drawing.Point(56, 250);
            this.label_path_L0287.Name = "label_path_L0287";
            this.label_path_L0287.Size = new System.Drawing.Size(29, 12);
            this.label_path_L0287.TabIndex = 57;
            this.label_path_L0287.Text = "路径";
            this.label_path_L0287.Click += new System.EventHandler(this.label_path_Click);
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_start_L0906);
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_save_L0907);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
            this.panel_bottomn.Dock = DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 54);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(400, 35);
            this.panel_bottomn.TabIndex = 65;
            // 
            // button_start_L0906
            // 
            this.button_start_L0906.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_start_L0906.ImeMode = ImeMode.NoControl;
            this.button_start_L0906.Location = new System.Drawing.Point(153, 6);
            this.button_start_L0906.Name = "button_start_L0906";
            this.button_start_L0906.Size = new System.Drawing.Size(75, 25);
            this.button_start_L0906.TabIndex = 3;
            this.button_start_L0906.Text = "开 始";
            this.button_start_L0906.UseVisualStyleBackColor = true;
            this.button_start_L0906.Click += new System.EventHandler(this.button_start_L0906_Click);
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_cancel_L0406.DialogResult = DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(315, 6);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 1;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
            // 
            // button_save_L0907
            // 
            this.button_save_L0907.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_save_L0907.ImeMode = ImeMode.NoControl;
            this.button_save_L0907.Location = new System.Drawing.Point(234, 6);
            this.button_save_L0907.Name = "button_save_L0907";
            this.button_save_L0907.Size = new System.Drawing.Size(75, 25);
            this.button_save_L0907.TabIndex = 0;
            this.button_save_L0907.Text = "保 存";
            this.button_save_L0907.UseVisualStyleBackColor = true;
            this.button_save_L0907.Click += new System.EventHandler(this.button_save_L0907_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Dock = DockStyle.Top;
            this.com_LabelWithDivider_line.ImeMode = ImeMode.NoControl;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(400, 10);
            this.com_LabelWithDivider_line.TabIndex = 2;
            // 
            // com_Label_saveSet_L0656
            // 
            this.com_Label_saveSet_L0656.Location = new System.Drawing.Point(13, 6);
            this.com_Label_saveSet_L0656.Margin = new Padding(3, 3, 10, 3);
            this.com_Label_saveSet_L0656.Name = "com_Label_saveSet_L0656";
            this.com_Label_saveSet_L0656.Size = new System.Drawing.Size(377, 15);
            this.com_Label_saveSet_L0656.TabIndex = 64;
            this.com_Label_saveSet_L0656.Text = "保存路径";
            // 
            // com_TextBox_Path_L0895
            // 
            this.com_TextBox_Path_L0895.Activation_max_min = false;
            this.com_TextBox_Path_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_Path_L0895.ErrTips = "文件路径不存在！";
            this.com_TextBox_Path_L0895.Location = new System.Drawing.Point(15, 27);
            this.com_TextBox_Path_L0895.Margin = new Padding(3, 3, 11, 3);
            this.com_TextBox_Path_L0895.Max = 100F;
            this.com_TextBox_Path_L0895.Min = 0F;
            this.com_TextBox_Path_L0895.Name = "com_TextBox_Path_L0895";
            this.com_TextBox_Path_L0895.ReadOnly = true;
            this.com_TextBox_Path_L0895.Size = new System.Drawing.Size(315, 21);
            this.com_TextBox_Path_L0895.TabIndex = 58;
            this.com_TextBox_Path_L0895.TextShowed = true;
            // 
            // UserC_Record_Save
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel_bottomn);
            this.Controls.Add(this.com_Label_saveSet_L0656);
            this.Controls.Add(this.radioButton_SAR_L0414);
            this.Controls.Add(this.radioButton_AVI_L0415);
            this.Controls.Add(this.radioButton_MPG_L0416);
            this.Controls.Add(this.radioButton_SAZ_L0417);
            this.Controls.Add(this.com_TextBox_Path_L0895);
            this.Controls.Add(this.button_Browse_L0220);
            this.Controls.Add(this.label_path_L0287);
            this.Name = "UserC_Record_Save";
            this.Size = new System.Drawing.Size(400, 89);
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
