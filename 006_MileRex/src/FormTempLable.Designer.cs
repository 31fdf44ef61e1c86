namespace MileRex
{
    partial class FormTempLable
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

        private void InitializeComponent()
        {
            this.button1_L0665 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1_L0665
            // 
            this.button1_L0665.Location = new System.Drawing.Point(659, 13);
            this.button1_L0665.Name = "button1_L0665";
            this.button1_L0665.Size = new System.Drawing.Size(75, 23);
            this.button1_L0665.TabIndex = 1;
            this.button1_L0665.Text = "button1";
            this.button1_L0665.UseVisualStyleBackColor = true;
            this.button1_L0665.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormTempLable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1283, 630);
            this.Controls.Add(this.button1_L0665);
            this.IsMdiContainer = true;
            this.Name = "FormTempLable";
            this.Text = "FormTempLable";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1_L0665;
    }
}
