namespace MileRex.UserControls.SaveAs
{
    public partial class UserC_SaveData
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel_parent = new System.Windows.Forms.FlowLayoutPanel();
            this.userC_SaveSarSet_FrameSet = new MileRex.UserControls.SaveAs.UserC_SaveSarSet();
            this.checkBox_analysisData_L0213 = new System.Windows.Forms.CheckBox();
            this.checkBox_saveTempData_L0468 = new System.Windows.Forms.CheckBox();
            this.checkBox_savePalette_L0467 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_parent.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_parent
            // 
            this.flowLayoutPanel_parent.Controls.Add(this.userC_SaveSarSet_FrameSet);
            this.flowLayoutPanel_parent.Controls.Add(this.checkBox_analysisData_L0213);
            this.flowLayoutPanel_parent.Controls.Add(this.checkBox_saveTempData_L0468);
            this.flowLayoutPanel_parent.Controls.Add(this.checkBox_savePalette_L0467);
            this.flowLayoutPanel_parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_parent.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_parent.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_parent.Name = "flowLayoutPanel_parent";
            this.flowLayoutPanel_parent.Size = new System.Drawing.Size(328, 140);
            this.flowLayoutPanel_parent.TabIndex = 20;
            // 
            // userC_SaveSarSet_FrameSet
            // 
            this.userC_SaveSarSet_FrameSet.fm = null;
            this.userC_SaveSarSet_FrameSet.formSaveAs = null;
            this.userC_SaveSarSet_FrameSet.Location = new System.Drawing.Point(3, 3);
            this.userC_SaveSarSet_FrameSet.Name = "userC_SaveSarSet_FrameSet";
            this.userC_SaveSarSet_FrameSet.Size = new System.Drawing.Size(320, 50);
            this.userC_SaveSarSet_FrameSet.TabIndex = 20;
            this.userC_SaveSarSet_FrameSet.temp_SaveAs = null;
            // 
            // checkBox_analysisData_L0213
            // 
            this.checkBox_analysisData_L0213.AutoSize = true;
            this.checkBox_analysisData_L0213.Location = new System.Drawing.Point(15, 59);
            this.checkBox_analysisData_L0213.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.checkBox_analysisData_L0213.Name = "checkBox_analysisData_L0213";
            this.checkBox_analysisData_L0213.Size = new System.Drawing.Size(96, 16);
            this.checkBox_analysisData_L0213.TabIndex = 21;
            this.checkBox_analysisData_L0213.Text = "保存分析数据";
            this.checkBox_analysisData_L0213.UseVisualStyleBackColor = true;
            // 
            // checkBox_saveTempData_L0468
            // 
            this.checkBox_saveTempData_L0468.AutoSize = true;
            this.checkBox_saveTempData_L0468.Checked = true;
            this.checkBox_saveTempData_L0468.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_saveTempData_L0468.Location = new System.Drawing.Point(15, 81);
            this.checkBox_saveTempData_L0468.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.checkBox_saveTempData_L0468.Name = "checkBox_saveTempData_L0468";
            this.checkBox_saveTempData_L0468.Size = new System.Drawing.Size(96, 16);
            this.checkBox_saveTempData_L0468.TabIndex = 22;
            this.checkBox_saveTempData_L0468.Text = "保存温度数据";
            this.checkBox_saveTempData_L0468.UseVisualStyleBackColor = true;
            this.checkBox_saveTempData_L0468.CheckedChanged += new System.EventHandler(this.checkBox_saveTempData_L0468_CheckedChanged);
            // 
            // checkBox_savePalette_L0467
            // 
            this.checkBox_savePalette_L0467.AutoSize = true;
            this.checkBox_savePalette_L0467.Location = new System.Drawing.Point(15, 103);
            this.checkBox_savePalette_L0467.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.checkBox_savePalette_L0467.Name = "checkBox_savePalette_L0467";
            this.checkBox_savePalette_L0467.Size = new System.Drawing.Size(84, 16);
            this.checkBox_savePalette_L0467.TabIndex = 23;
            this.checkBox_savePalette_L0467.Text = "保存调色板";
            this.checkBox_savePalette_L0467.UseVisualStyleBackColor = true;
            // 
            // UserC_SaveData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel_parent);
            this.Name = "UserC_SaveData";
            this.Size = new System.Drawing.Size(328, 140);
            this.flowLayoutPanel_parent.ResumeLayout(false);
            this.flowLayoutPanel_parent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_parent;
        private UserC_SaveSarSet userC_SaveSarSet_FrameSet;
        public System.Windows.Forms.CheckBox checkBox_analysisData_L0213;
        private System.Windows.Forms.CheckBox checkBox_saveTempData_L0468;
        private System.Windows.Forms.CheckBox checkBox_savePalette_L0467;
    }
}
