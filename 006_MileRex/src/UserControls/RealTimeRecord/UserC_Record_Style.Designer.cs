namespace MileRex.UserControls.RealTimeRecord
{
    partial class UserC_Record_Style
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.radioButton_space_L0425 = new System.Windows.Forms.RadioButton();
            this.radioButton_fixTime_L0424 = new System.Windows.Forms.RadioButton();
            this.radioBtn_pitfall_L0429 = new System.Windows.Forms.RadioButton();
            this.radioButton_fixTemp_L0426 = new System.Windows.Forms.RadioButton();
            this.radioButton_unfixTime_L0253 = new System.Windows.Forms.RadioButton();
            this.radioBtn_unSpace_L0428 = new System.Windows.Forms.RadioButton();
            this.radioButton_highSpeed_L1043 = new System.Windows.Forms.RadioButton();
            this.com_LabelWithDivider1 = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // radioButton_space_L0425
            // 
            this.radioButton_space_L0425.AutoSize = true;
            this.radioButton_space_L0425.Location = new System.Drawing.Point(15, 27);
            this.radioButton_space_L0425.Name = "radioButton_space_L0425";
            this.radioButton_space_L0425.Size = new System.Drawing.Size(95, 16);
            this.radioButton_space_L0425.TabIndex = 58;
            this.radioButton_space_L0425.Text = "固定间隔录像";
            this.radioButton_space_L0425.UseVisualStyleBackColor = false;
            this.radioButton_space_L0425.CheckedChanged += new System.EventHandler(this.radioButton_space_CheckedChanged);
            // 
            // radioButton_fixTime_L0424
            // 
            this.radioButton_fixTime_L0424.AutoSize = true;
            this.radioButton_fixTime_L0424.Location = new System.Drawing.Point(15, 49);
            this.radioButton_fixTime_L0424.Name = "radioButton_fixTime_L0424";
            this.radioButton_fixTime_L0424.Size = new System.Drawing.Size(71, 16);
            this.radioButton_fixTime_L0424.TabIndex = 57;
            this.radioButton_fixTime_L0424.Text = "定时录像";
            this.radioButton_fixTime_L0424.UseVisualStyleBackColor = false;
            this.radioButton_fixTime_L0424.CheckedChanged += new System.EventHandler(this.radioButton_fixTime_CheckedChanged);
            // 
            // radioBtn_pitfall_L0429
            // 
            this.radioBtn_pitfall_L0429.AutoSize = true;
            this.radioBtn_pitfall_L0429.Location = new System.Drawing.Point(425, 49);
            this.radioBtn_pitfall_L0429.Name = "radioBtn_pitfall_L0429";
            this.radioBtn_pitfall_L0429.Size = new System.Drawing.Size(71, 16);
            this.radioBtn_pitfall_L0429.TabIndex = 56;
            this.radioBtn_pitfall_L0429.Text = "陷阱录像";
            this.radioBtn_pitfall_L0429.UseVisualStyleBackColor = false;
            this.radioBtn_pitfall_L0429.Visible = false;
            this.radioBtn_pitfall_L0429.CheckedChanged += new System.EventHandler(this.radioBtn_pitfall_CheckedChanged);
            // 
            // radioButton_fixTemp_L0426
            // 
            this.radioButton_fixTemp_L0426.AutoSize = true;
            this.radioButton_fixTemp_L0426.Location = new System.Drawing.Point(15, 3);
            this.radioButton_fixTemp_L0426.Name = "radioButton_fixTemp_L0426";
            this.radioButton_fixTemp_L0426.Size = new System.Drawing.Size(71, 16);
            this.radioButton_fixTemp_L0426.TabIndex = 55;
            this.radioButton_fixTemp_L0426.Text = "定温录像";
            this.radioButton_fixTemp_L0426.UseVisualStyleBackColor = false;
            this.radioButton_fixTemp_L0426.CheckedChanged += new System.EventHandler(this.radioButton_fixTemp_CheckedChanged);
            // 
            // radioButton_unfixTime_L0253
            // 
            this.radioButton_unfixTime_L0253.AutoSize = true;
            this.radioButton_unfixTime_L0253.Checked = true;
            this.radioButton_unfixTime_L0253.Location = new System.Drawing.Point(248, 5);
            this.radioButton_unfixTime_L0253.Name = "radioButton_unfixTime_L0253";
            this.radioButton_unfixTime_L0253.Size = new System.Drawing.Size(83, 16);
            this.radioButton_unfixTime_L0253.TabIndex = 54;
            this.radioButton_unfixTime_L0253.TabStop = true;
            this.radioButton_unfixTime_L0253.Text = "非定时录像";
            this.radioButton_unfixTime_L0253.UseVisualStyleBackColor = false;
            this.radioButton_unfixTime_L0253.Click += new System.EventHandler(this.radioButton_unfixTime_Click);
            // 
            // radioBtn_unSpace_L0428
            // 
            this.radioBtn_unSpace_L0428.AutoSize = true;
            this.radioBtn_unSpace_L0428.Location = new System.Drawing.Point(248, 27);
            this.radioBtn_unSpace_L0428.Name = "radioBtn_unSpace_L0428";
            this.radioBtn_unSpace_L0428.Size = new System.Drawing.Size(107, 16);
            this.radioBtn_unSpace_L0428.TabIndex = 53;
            this.radioBtn_unSpace_L0428.Text = "非固定间隔录像";
            this.radioBtn_unSpace_L0428.UseVisualStyleBackColor = false;
            this.radioBtn_unSpace_L0428.CheckedChanged += new System.EventHandler(this.radioBtn_unSpace_CheckedChanged);
            // 
            // radioButton_highSpeed_L1043
            // 
            this.radioButton_highSpeed_L1043.AutoSize = true;
            this.radioButton_highSpeed_L1043.Location = new System.Drawing.Point(248, 49);
            this.radioButton_highSpeed_L1043.Name = "radioButton_highSpeed_L1043";
            this.radioButton_highSpeed_L1043.Size = new System.Drawing.Size(71, 16);
            this.radioButton_highSpeed_L1043.TabIndex = 60;
            this.radioButton_highSpeed_L1043.Text = "高速录像";
            this.radioButton_highSpeed_L1043.UseVisualStyleBackColor = false;
            this.radioButton_highSpeed_L1043.Visible = false;
            // 
            // com_LabelWithDivider1
            // 
            this.com_LabelWithDivider1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.com_LabelWithDivider1.Location = new System.Drawing.Point(0, 71);
            this.com_LabelWithDivider1.Name = "com_LabelWithDivider1";
            this.com_LabelWithDivider1.Size = new System.Drawing.Size(400, 3);
            this.com_LabelWithDivider1.TabIndex = 59;
            // 
            // UserC_Record_Style
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.radioButton_highSpeed_L1043);
            this.Controls.Add(this.com_LabelWithDivider1);
            this.Controls.Add(this.radioButton_space_L0425);
            this.Controls.Add(this.radioButton_fixTime_L0424);
            this.Controls.Add(this.radioBtn_pitfall_L0429);
            this.Controls.Add(this.radioButton_fixTemp_L0426);
            this.Controls.Add(this.radioButton_unfixTime_L0253);
            this.Controls.Add(this.radioBtn_unSpace_L0428);
            this.Name = "UserC_Record_Style";
            this.Size = new System.Drawing.Size(400, 74);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.RadioButton radioButton_space_L0425;
        private System.Windows.Forms.RadioButton radioButton_fixTime_L0424;
        private System.Windows.Forms.RadioButton radioBtn_pitfall_L0429;
        private System.Windows.Forms.RadioButton radioButton_fixTemp_L0426;
        private System.Windows.Forms.RadioButton radioButton_unfixTime_L0253;
        private System.Windows.Forms.RadioButton radioBtn_unSpace_L0428;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider1;
        private System.Windows.Forms.RadioButton radioButton_highSpeed_L1043;
    }
}
