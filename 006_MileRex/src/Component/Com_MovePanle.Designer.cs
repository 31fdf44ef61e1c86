namespace MileRex.Component
{
    partial class Com_MovePanle
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.panel_Palette = new System.Windows.Forms.Panel();
            this.panel_scale = new System.Windows.Forms.Panel();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.numUD_minTemp = new MileRex.Component.Com_UpDown();
            this.numUD_maxTemp = new MileRex.Component.Com_UpDown();
            this.panel_paletteScale = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_minTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_maxTemp)).BeginInit();
            this.panel_paletteScale.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Palette
            // 
            this.panel_Palette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Palette.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_Palette.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Palette.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Palette.Location = new System.Drawing.Point(3, 22);
            this.panel_Palette.Name = "panel_Palette";
            this.panel_Palette.Size = new System.Drawing.Size(25, 273);
            this.panel_Palette.TabIndex = 0;
            // 
            // panel_scale
            // 
            this.panel_scale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_scale.Location = new System.Drawing.Point(31, 22);
            this.panel_scale.Name = "panel_scale";
            this.panel_scale.Size = new System.Drawing.Size(47, 273);
            this.panel_scale.TabIndex = 3;
            this.panel_scale.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_scale_Paint);
            // 
            // label_maxTemp
            // 
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Location = new System.Drawing.Point(8, 6);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(23, 12);
            this.label_maxTemp.TabIndex = 4;
            this.label_maxTemp.Text = "---";
            // 
            // label_minTemp
            // 
            this.label_minTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Location = new System.Drawing.Point(8, 299);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(23, 12);
            this.label_minTemp.TabIndex = 5;
            this.label_minTemp.Text = "---";
            // 
            // numUD_minTemp
            // 
            this.numUD_minTemp.Amplification = 1;
            this.numUD_minTemp.DecimalPlaces = 1;
            this.numUD_minTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUD_minTemp.IsTempParameter = false;
            this.numUD_minTemp.LengthType = LengthStandard.Null;
            this.numUD_minTemp.Location = new System.Drawing.Point(-1, 271);
            this.numUD_minTemp.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUD_minTemp.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numUD_minTemp.Name = "numUD_minTemp";
            this.numUD_minTemp.Size = new System.Drawing.Size(50, 21);
            this.numUD_minTemp.Symbol = null;
            this.numUD_minTemp.TabIndex = 2;
            this.numUD_minTemp.ValueType = TemperatureStandard.Null;
            this.numUD_minTemp.ValueChanged += new System.EventHandler(this.numUD_minTemp_ValueChanged);
            this.numUD_minTemp.Leave += new System.EventHandler(this.numUD_minTemp_Leave);
            this.numUD_minTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUD_minTemp_KeyPress);
            // 
            // numUD_maxTemp
            // 
            this.numUD_maxTemp.Amplification = 1;
            this.numUD_maxTemp.BackColor = System.Drawing.SystemColors.Window;
            this.numUD_maxTemp.DecimalPlaces = 1;
            this.numUD_maxTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUD_maxTemp.IsTempParameter = false;
            this.numUD_maxTemp.LengthType = LengthStandard.Null;
            this.numUD_maxTemp.Location = new System.Drawing.Point(3, 0);
            this.numUD_maxTemp.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUD_maxTemp.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numUD_maxTemp.Name = "numUD_maxTemp";
            this.numUD_maxTemp.Size = new System.Drawing.Size(50, 21);
            this.numUD_maxTemp.Symbol = null;
            this.numUD_maxTemp.TabIndex = 1;
            this.numUD_maxTemp.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUD_maxTemp.ValueType = TemperatureStandard.Null;
            this.numUD_maxTemp.ValueChanged += new System.EventHandler(this.numUD_maxTemp_ValueChanged);
            this.numUD_maxTemp.Leave += new System.EventHandler(this.numUD_maxTemp_Leave);
            this.numUD_maxTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUD_maxTemp_KeyPress);
            // 
            // panel_paletteScale
            // 
            this.panel_paletteScale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_paletteScale.Controls.Add(this.panel_Palette);
            this.panel_paletteScale.Controls.Add(this.label_minTemp);
            this.panel_paletteScale.Controls.Add(this.panel_scale);
            this.panel_paletteScale.Controls.Add(this.label_maxTemp);
            this.panel_paletteScale.Location = new System.Drawing.Point(54, 0);
            this.panel_paletteScale.Name = "panel_paletteScale";
            this.panel_paletteScale.Size = new System.Drawing.Size(80, 318);
            this.panel_paletteScale.TabIndex = 6;
            // 
            // Com_MovePanle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_paletteScale);
            this.Controls.Add(this.numUD_minTemp);
            this.Controls.Add(this.numUD_maxTemp);
            this.Name = "Com_MovePanle";
            this.Size = new System.Drawing.Size(135, 318);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_minTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_maxTemp)).EndInit();
            this.panel_paletteScale.ResumeLayout(false);
            this.panel_paletteScale.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Com_UpDown numUD_maxTemp;
        private Com_UpDown numUD_minTemp;
        public System.Windows.Forms.Panel panel_Palette;
        public System.Windows.Forms.Panel panel_scale;
        public System.Windows.Forms.Label label_maxTemp;
        public System.Windows.Forms.Label label_minTemp;
        public System.Windows.Forms.Panel panel_paletteScale;
    }
}
