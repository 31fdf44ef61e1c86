namespace MileRex.UserControls.InternalUse
{
    partial class FormDataBinMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.userC_DatabinMode1 = new MileRex.UserControls.InternalUse.UserC_DatabinMode();
            this.SuspendLayout();
            // 
            // userC_DatabinMode1
            // 
            this.userC_DatabinMode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userC_DatabinMode1.Enabled = false;
            this.userC_DatabinMode1.Location = new System.Drawing.Point(0, 0);
            this.userC_DatabinMode1.Name = "userC_DatabinMode1";
            this.userC_DatabinMode1.Size = new System.Drawing.Size(198, 167);
            this.userC_DatabinMode1.TabIndex = 0;
            // 
            // FormDataBinMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(198, 167);
            this.Controls.Add(this.userC_DatabinMode1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDataBinMode";
            this.ShowIcon = false;
            this.Text = "标定模式";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBinMode_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private UserC_DatabinMode userC_DatabinMode1;
    }
}
