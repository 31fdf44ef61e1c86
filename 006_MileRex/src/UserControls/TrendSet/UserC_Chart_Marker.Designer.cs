namespace MileRex.UserControls.TrendSet
{
    public partial class UserC_Chart_Marker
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
            this.checkBox_showMarker_L0997 = new MileRex.Component.CheckGroupBox();
            this.com_SelectColors_Marker = new MileRex.Component.Com_SelectColors();
            this.label_MarkerSize_L0233 = new System.Windows.Forms.Label();
            this.label_MarkerStyle_L0235 = new System.Windows.Forms.Label();
            this.comboBox_MarkerStyle = new System.Windows.Forms.ComboBox();
            this.numericUpDown_MarkerSize = new System.Windows.Forms.NumericUpDown();
            this.checkBox_showMarker_L0997.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MarkerSize)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_showMarker_L0997
            // 
            this.checkBox_showMarker_L0997.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_showMarker_L0997.Controls.Add(this.com_SelectColors_Marker);
            this.checkBox_showMarker_L0997.Controls.Add(this.label_MarkerSize_L0233);
            this.checkBox_showMarker_L0997.Controls.Add(this.label_MarkerStyle_L0235);
            this.checkBox_showMarker_L0997.Controls.Add(this.comboBox_MarkerStyle);
            this.checkBox_showMarker_L0997.Controls.Add(this.numericUpDown_MarkerSize);
            this.checkBox_showMarker_L0997.Location = new System.Drawing.Point(0, 0);
            this.checkBox_showMarker_L0997.Margin = new System.Windows.Forms.Padding(15, 10, 15, 20);
            this.checkBox_showMarker_L0997.Name = "checkBox_showMarker_L0997";
            this.checkBox_showMarker_L0997.Size = new System.Drawing.Size(296, 277);
            this.checkBox_showMarker_L0997.TabIndex = 17;
            this.checkBox_showMarker_L0997.TabStop = false;
            this.checkBox_showMarker_L0997.Text = "显示标记";
            // 
            // com_SelectColors_Marker
            // 
            this.com_SelectColors_Marker.Location = new System.Drawing.Point(25, 23);
            this.com_SelectColors_Marker.Name = "com_SelectColors_Marker";
            this.com_SelectColors_Marker.SelectColor = System.Drawing.Color.Black;
            this.com_SelectColors_Marker.Size = new System.Drawing.Size(94, 19);
            this.com_SelectColors_Marker.TabIndex = 7;
            // 
            // label_MarkerSize_L0233
            // 
            this.label_MarkerSize_L0233.AutoSize = true;
            this.label_MarkerSize_L0233.Location = new System.Drawing.Point(24, 50);
            this.label_MarkerSize_L0233.Name = "label_MarkerSize_L0233";
            this.label_MarkerSize_L0233.Size = new System.Drawing.Size(29, 12);
            this.label_MarkerSize_L0233.TabIndex = 10;
            this.label_MarkerSize_L0233.Text = "大小";
            // 
            // label_MarkerStyle_L0235
            // 
            this.label_MarkerStyle_L0235.AutoSize = true;
            this.label_MarkerStyle_L0235.Location = new System.Drawing.Point(24, 99);
            this.label_MarkerStyle_L0235.Name = "label_MarkerStyle_L0235";
            this.label_MarkerStyle_L0235.Size = new System.Drawing.Size(29, 12);
            this.label_MarkerStyle_L0235.TabIndex = 8;
            this.label_MarkerStyle_L0235.Text = "样式";
            // 
            // comboBox_MarkerStyle
            // 
            this.comboBox_MarkerStyle.FormattingEnabled = true;
            this.comboBox_MarkerStyle.Location = new System.Drawing.Point(25, 115);
            this.comboBox_MarkerStyle.Name = "comboBox_MarkerStyle";
            this.comboBox_MarkerStyle.Size = new System.Drawing.Size(126, 20);
            this.comboBox_MarkerStyle.TabIndex = 6;
            // 
            // numericUpDown_MarkerSize
            // 
            this.numericUpDown_MarkerSize.Location = new System.Drawing.Point(26, 66);
            this.numericUpDown_MarkerSize.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_MarkerSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_MarkerSize.Name = "numericUpDown_MarkerSize";
            this.numericUpDown_MarkerSize.Size = new System.Drawing.Size(125, 21);
            this.numericUpDown_MarkerSize.TabIndex = 9;
            this.numericUpDown_MarkerSize.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // UserC_Chart_Marker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_showMarker_L0997);
            this.Name = "UserC_Chart_Marker";
            this.Size = new System.Drawing.Size(296, 277);
            this.checkBox_showMarker_L0997.ResumeLayout(false);
            this.checkBox_showMarker_L0997.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MarkerSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_MarkerStyle_L0235;
        private System.Windows.Forms.Label label_MarkerSize_L0233;
        private MileRex.Component.Com_SelectColors com_SelectColors_Marker;
        private System.Windows.Forms.NumericUpDown numericUpDown_MarkerSize;
        private System.Windows.Forms.ComboBox comboBox_MarkerStyle;
        private MileRex.Component.CheckGroupBox checkBox_showMarker_L0997;
    }
}
