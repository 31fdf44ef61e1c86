namespace MileRex.UserControls.TrendSet
{
    public partial class UserC_Chart_3D
    {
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
            this.checkBox_show3D = new MileRex.Component.CheckGroupBox();
            this.label_pointDepth_L0991 = new System.Windows.Forms.Label();
            this.numericUpDown_pointDepth = new System.Windows.Forms.NumericUpDown();
            this.checkBox_show3D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pointDepth)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_show3D
            // 
            this.checkBox_show3D.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_show3D.Controls.Add(this.label_pointDepth_L0991);
            this.checkBox_show3D.Controls.Add(this.numericUpDown_pointDepth);
            this.checkBox_show3D.Location = new System.Drawing.Point(0, 0);
            this.checkBox_show3D.Margin = new System.Windows.Forms.Padding(15, 10, 15, 20);
            this.checkBox_show3D.Name = "checkBox_show3D";
            this.checkBox_show3D.Size = new System.Drawing.Size(345, 305);
            this.checkBox_show3D.TabIndex = 12;
            this.checkBox_show3D.TabStop = false;
            this.checkBox_show3D.Text = "3D";
            // 
            // label_pointDepth_L0991
            // 
            this.label_pointDepth_L0991.AutoSize = true;
            this.label_pointDepth_L0991.Location = new System.Drawing.Point(24, 21);
            this.label_pointDepth_L0991.Name = "label_pointDepth_L0991";
            this.label_pointDepth_L0991.Size = new System.Drawing.Size(53, 12);
            this.label_pointDepth_L0991.TabIndex = 8;
            this.label_pointDepth_L0991.Text = "间隙深度";
            // 
            // numericUpDown_pointDepth
            // 
            this.numericUpDown_pointDepth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_pointDepth.Location = new System.Drawing.Point(26, 37);
            this.numericUpDown_pointDepth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_pointDepth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_pointDepth.Name = "numericUpDown_pointDepth";
            this.numericUpDown_pointDepth.Size = new System.Drawing.Size(125, 21);
            this.numericUpDown_pointDepth.TabIndex = 7;
            this.numericUpDown_pointDepth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_pointDepth.ValueChanged += new System.EventHandler(this.numericUpDown_pointDepth_ValueChanged);
            // 
            // UserC_Chart_3D
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_show3D);
            this.Name = "UserC_Chart_3D";
            this.Size = new System.Drawing.Size(345, 305);
            this.checkBox_show3D.ResumeLayout(false);
            this.checkBox_show3D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pointDepth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_pointDepth_L0991;
        private System.Windows.Forms.NumericUpDown numericUpDown_pointDepth;
        private MileRex.Component.CheckGroupBox checkBox_show3D;
    }
}
