namespace MileRex.CustomerControls
{
    partial class UserC_PalleteScale_fAnalysis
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_PalleteScale_fAnalysis));
            this.panel_palleteScale = new System.Windows.Forms.Panel();
            this.label_unit = new System.Windows.Forms.Label();
            this.label_min_temp = new System.Windows.Forms.Label();
            this.label_max_temp = new System.Windows.Forms.Label();
            this.panel_pallete = new System.Windows.Forms.Panel();
            this.panel_isotherm2 = new System.Windows.Forms.Panel();
            this.panel_isotherm1 = new System.Windows.Forms.Panel();
            this.panel_scale = new MileRex.BackGroundPanel();
            this.panel_palleteScale.SuspendLayout();
            this.panel_pallete.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_palleteScale
            // 
            this.panel_palleteScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_palleteScale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_palleteScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_palleteScale.Controls.Add(this.label_unit);
            this.panel_palleteScale.Controls.Add(this.panel_scale);
            this.panel_palleteScale.Controls.Add(this.label_min_temp);
            this.panel_palleteScale.Controls.Add(this.label_max_temp);
            this.panel_palleteScale.Controls.Add(this.panel_pallete);
            this.panel_palleteScale.Location = new System.Drawing.Point(1, 1);
            this.panel_palleteScale.Name = "panel_palleteScale";
            this.panel_palleteScale.Size = new System.Drawing.Size(88, 240);
            this.panel_palleteScale.TabIndex = 2;
            // 
            // label_unit
            // 
            this.label_unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_unit.Font = new System.Drawing.Font("宋体", 9F);
            this.label_unit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_unit.Location = new System.Drawing.Point(0, 219);
            this.label_unit.Name = "label_unit";
            this.label_unit.Size = new System.Drawing.Size(85, 16);
            this.label_unit.TabIndex = 15;
            this.label_unit.Text = "IR_1";
            this.label_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_min_temp
            // 
            this.label_min_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_min_temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_min_temp.Location = new System.Drawing.Point(0, 196);
            this.label_min_temp.Name = "label_min_temp";
            this.label_min_temp.Size = new System.Drawing.Size(85, 16);
            this.label_min_temp.TabIndex = 11;
            this.label_min_temp.Text = "℃";
            this.label_min_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_max_temp
            // 
            this.label_max_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_max_temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_max_temp.Location = new System.Drawing.Point(0, 3);
            this.label_max_temp.Name = "label_max_temp";
            this.label_max_temp.Size = new System.Drawing.Size(85, 16);
            this.label_max_temp.TabIndex = 12;
            this.label_max_temp.Text = "℃";
            this.label_max_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_pallete
            // 
            this.panel_pallete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_pallete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_pallete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_pallete.BackgroundImage")));
            this.panel_pallete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_pallete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_pallete.Controls.Add(this.panel_isotherm2);
            this.panel_pallete.Controls.Add(this.panel_isotherm1);
            this.panel_pallete.Location = new System.Drawing.Point(10, 24);
            this.panel_pallete.Name = "panel_pallete";
            this.panel_pallete.Size = new System.Drawing.Size(25, 169);
            this.panel_pallete.TabIndex = 10;
            this.panel_pallete.DoubleClick += new System.EventHandler(this.panel_pallete_DoubleClick);
            // 
            // panel_isotherm2
            // 
            this.panel_isotherm2.BackColor = System.Drawing.Color.Blue;
            this.panel_isotherm2.Location = new System.Drawing.Point(0, 39);
            this.panel_isotherm2.Name = "panel_isotherm2";
            this.panel_isotherm2.Size = new System.Drawing.Size(25, 26);
            this.panel_isotherm2.TabIndex = 7;
            this.panel_isotherm2.Visible = false;
            // 
            // panel_isotherm1
            // 
            this.panel_isotherm1.BackColor = System.Drawing.Color.Green;
            this.panel_isotherm1.Location = new System.Drawing.Point(0, 0);
            this.panel_isotherm1.Name = "panel_isotherm1";
            this.panel_isotherm1.Size = new System.Drawing.Size(25, 26);
            this.panel_isotherm1.TabIndex = 6;
            this.panel_isotherm1.Visible = false;
            // 
            // panel_scale
            // 
            this.panel_scale._fAnalysis = null;
            this.panel_scale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_scale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_scale.Location = new System.Drawing.Point(40, 24);
            this.panel_scale.Name = "panel_scale";
            this.panel_scale.Size = new System.Drawing.Size(32, 169);
            this.panel_scale.TabIndex = 13;
            this.panel_scale.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_scale_Paint);
            // 
            // UserC_PalleteScale_fAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_palleteScale);
            this.Name = "PalleteScale";
            this.Size = new System.Drawing.Size(89, 241);
            this.panel_palleteScale.ResumeLayout(false);
            this.panel_pallete.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel_palleteScale;
        public System.Windows.Forms.Label label_unit;
        public MileRex.BackGroundPanel panel_scale;
        public System.Windows.Forms.Label label_min_temp;
        public System.Windows.Forms.Label label_max_temp;
        public System.Windows.Forms.Panel panel_pallete;
        public System.Windows.Forms.Panel panel_isotherm2;
        public System.Windows.Forms.Panel panel_isotherm1;
    }
}
