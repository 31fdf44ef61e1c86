namespace MileRex
{
    partial class FormTerrain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button angleZ_Minus;
        private System.Windows.Forms.Button angleZ_Plus;
        private System.Windows.Forms.Button angleX_Minus;
        private System.Windows.Forms.Button angleX_Plus;
        private System.Windows.Forms.Button angleY_Minus;
        private System.Windows.Forms.Button angleY_Plus;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Label label1;
        
        

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTerrain));
            this.angleZ_Minus = new System.Windows.Forms.Button();
            this.angleZ_Plus = new System.Windows.Forms.Button();
            this.angleX_Minus = new System.Windows.Forms.Button();
            this.angleX_Plus = new System.Windows.Forms.Button();
            this.angleY_Minus = new System.Windows.Forms.Button();
            this.angleY_Plus = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // angleZ_Minus
            // 
            this.angleZ_Minus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.angleZ_Minus.Location = new System.Drawing.Point(533, 28);
            this.angleZ_Minus.Name = "angleZ_Minus";
            this.angleZ_Minus.Size = new System.Drawing.Size(30, 25);
            this.angleZ_Minus.TabIndex = 29;
            this.angleZ_Minus.TabStop = false;
            this.angleZ_Minus.Text = "Z-";
            this.angleZ_Minus.UseVisualStyleBackColor = true;
            this.angleZ_Minus.Click += new System.EventHandler(this.angleZ_Minus_Click);
            // 
            // angleZ_Plus
            // 
            this.angleZ_Plus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.angleZ_Plus.Location = new System.Drawing.Point(564, 28);
            this.angleZ_Plus.Name = "angleZ_Plus";
            this.angleZ_Plus.Size = new System.Drawing.Size(30, 25);
            this.angleZ_Plus.TabIndex = 30;
            this.angleZ_Plus.TabStop = false;
            this.angleZ_Plus.Text = "Z+";
            this.angleZ_Plus.UseVisualStyleBackColor = true;
            this.angleZ_Plus.Click += new System.EventHandler(this.angleZ_Plus_Click);
            // 
            // angleX_Minus
            // 
            this.angleX_Minus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.angleX_Minus.Location = new System.Drawing.Point(502, 28);
            this.angleX_Minus.Name = "angleX_Minus";
            this.angleX_Minus.Size = new System.Drawing.Size(30, 25);
            this.angleX_Minus.TabIndex = 25;
            this.angleX_Minus.TabStop = false;
            this.angleX_Minus.Text = "X-";
            this.angleX_Minus.UseVisualStyleBackColor = true;
            this.angleX_Minus.Click += new System.EventHandler(this.angleX_Minus_Click);
            // 
            // angleX_Plus
            // 
            this.angleX_Plus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.angleX_Plus.Location = new System.Drawing.Point(595, 28);
            this.angleX_Plus.Name = "angleX_Plus";
            this.angleX_Plus.Size = new System.Drawing.Size(30, 25);
            this.angleX_Plus.TabIndex = 26;
            this.angleX_Plus.TabStop = false;
            this.angleX_Plus.Text = "X+";
            this.angleX_Plus.UseVisualStyleBackColor = true;
            this.angleX_Plus.Click += new System.EventHandler(this.angleX_Plus_Click);
            // 
            // angleY_Minus
            // 
            this.angleY_Minus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.angleY_Minus.Location = new System.Drawing.Point(550, 53);
            this.angleY_Minus.Name = "angleY_Minus";
            this.angleY_Minus.Size = new System.Drawing.Size(30, 25);
            this.angleY_Minus.TabIndex = 27;
            this.angleY_Minus.TabStop = false;
            this.angleY_Minus.Text = "Y-";
            this.angleY_Minus.UseVisualStyleBackColor = true;
            this.angleY_Minus.Click += new System.EventHandler(this.angleY_Minus_Click);
            // 
            // angleY_Plus
            // 
            this.angleY_Plus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.angleY_Plus.Location = new System.Drawing.Point(550, 2);
            this.angleY_Plus.Name = "angleY_Plus";
            this.angleY_Plus.Size = new System.Drawing.Size(30, 25);
            this.angleY_Plus.TabIndex = 28;
            this.angleY_Plus.TabStop = false;
            this.angleY_Plus.Text = "Y+";
            this.angleY_Plus.UseVisualStyleBackColor = true;
            this.angleY_Plus.Click += new System.EventHandler(this.angleY_Plus_Click);
            // 
            // button_reset
            // 
            this.button_reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_reset.Location = new System.Drawing.Point(553, 557);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(72, 23);
            this.button_reset.TabIndex = 24;
            this.button_reset.TabStop = false;
            this.button_reset.Text = "reset";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(0, 583);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(632, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "Move the mouse to rotate the image and double click to reset the image";
            // 
            // FormTerrain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 595);
            this.Controls.Add(this.angleZ_Minus);
            this.Controls.Add(this.angleZ_Plus);
            this.Controls.Add(this.angleX_Minus);
            this.Controls.Add(this.angleX_Plus);
            this.Controls.Add(this.angleY_Minus);
            this.Controls.Add(this.angleY_Plus);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTerrain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormTerrain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTerrain_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
