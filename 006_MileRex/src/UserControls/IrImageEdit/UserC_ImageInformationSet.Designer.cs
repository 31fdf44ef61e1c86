namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_ImageInformationSet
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
            this.label_userName = new System.Windows.Forms.Label();
            this.textBox_userName = new System.Windows.Forms.TextBox();
            this.label_address = new System.Windows.Forms.Label();
            this.textBox_address = new System.Windows.Forms.TextBox();
            this.label_jobNumber = new System.Windows.Forms.Label();
            this.textBox_jobNumber = new System.Windows.Forms.TextBox();
            this.label_subTitle = new System.Windows.Forms.Label();
            this.textBox_subTitle = new System.Windows.Forms.TextBox();
            this.label_action = new System.Windows.Forms.Label();
            this.textBox_action = new System.Windows.Forms.TextBox();
            this.label_introduction = new System.Windows.Forms.Label();
            this.textBox_introduction = new System.Windows.Forms.TextBox();
            this.label_remarks = new System.Windows.Forms.Label();
            this.textBox_remarks = new System.Windows.Forms.TextBox();
            this.label_summation = new System.Windows.Forms.Label();
            this.textBox_summation = new System.Windows.Forms.TextBox();
            this.button_apply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_userName
            // 
            this.label_userName.AutoSize = true;
            this.label_userName.Location = new System.Drawing.Point(12, 15);
            this.label_userName.Name = "label_userName";
            this.label_userName.Text = "User";
            // 
            // textBox_userName
            // 
            this.textBox_userName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_userName.Location = new System.Drawing.Point(110, 12);
            this.textBox_userName.Name = "textBox_userName";
            this.textBox_userName.Size = new System.Drawing.Size(370, 21);
            this.textBox_userName.TabIndex = 0;
            // 
            // label_address
            // 
            this.label_address.AutoSize = true;
            this.label_address.Location = new System.Drawing.Point(12, 45);
            this.label_address.Name = "label_address";
            this.label_address.Text = "Address";
            // 
            // textBox_address
            // 
            this.textBox_address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_address.Location = new System.Drawing.Point(110, 42);
            this.textBox_address.Name = "textBox_address";
            this.textBox_address.Size = new System.Drawing.Size(370, 21);
            this.textBox_address.TabIndex = 1;
            // 
            // label_jobNumber
            // 
            this.label_jobNumber.AutoSize = true;
            this.label_jobNumber.Location = new System.Drawing.Point(12, 75);
            this.label_jobNumber.Name = "label_jobNumber";
            this.label_jobNumber.Text = "Job number";
            // 
            // textBox_jobNumber
            // 
            this.textBox_jobNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_jobNumber.Location = new System.Drawing.Point(110, 72);
            this.textBox_jobNumber.Name = "textBox_jobNumber";
            this.textBox_jobNumber.Size = new System.Drawing.Size(370, 21);
            this.textBox_jobNumber.TabIndex = 2;
            // 
            // label_subTitle
            // 
            this.label_subTitle.AutoSize = true;
            this.label_subTitle.Location = new System.Drawing.Point(12, 105);
            this.label_subTitle.Name = "label_subTitle";
            this.label_subTitle.Text = "Title";
            // 
            // textBox_subTitle
            // 
            this.textBox_subTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_subTitle.Location = new System.Drawing.Point(110, 102);
            this.textBox_subTitle.Name = "textBox_subTitle";
            this.textBox_subTitle.Size = new System.Drawing.Size(370, 21);
            this.textBox_subTitle.TabIndex = 3;
            // 
            // label_action
            // 
            this.label_action.AutoSize = true;
            this.label_action.Location = new System.Drawing.Point(12, 135);
            this.label_action.Name = "label_action";
            this.label_action.Text = "Action";
            // 
            // textBox_action
            // 
            this.textBox_action.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_action.Location = new System.Drawing.Point(110, 132);
            this.textBox_action.Name = "textBox_action";
            this.textBox_action.Size = new System.Drawing.Size(370, 21);
            this.textBox_action.TabIndex = 4;
            // 
            // label_introduction
            // 
            this.label_introduction.AutoSize = true;
            this.label_introduction.Location = new System.Drawing.Point(12, 165);
            this.label_introduction.Name = "label_introduction";
            this.label_introduction.Text = "Introduction";
            // 
            // textBox_introduction
            // 
            this.textBox_introduction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_introduction.Location = new System.Drawing.Point(110, 162);
            this.textBox_introduction.Multiline = true;
            this.textBox_introduction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_introduction.Name = "textBox_introduction";
            this.textBox_introduction.Size = new System.Drawing.Size(370, 60);
            this.textBox_introduction.TabIndex = 5;
            // 
            // label_remarks
            // 
            this.label_remarks.AutoSize = true;
            this.label_remarks.Location = new System.Drawing.Point(12, 234);
            this.label_remarks.Name = "label_remarks";
            this.label_remarks.Text = "Remarks";
            // 
            // textBox_remarks
            // 
            this.textBox_remarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_remarks.Location = new System.Drawing.Point(110, 231);
            this.textBox_remarks.Multiline = true;
            this.textBox_remarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_remarks.Name = "textBox_remarks";
            this.textBox_remarks.Size = new System.Drawing.Size(370, 60);
            this.textBox_remarks.TabIndex = 6;
            // 
            // label_summation
            // 
            this.label_summation.AutoSize = true;
            this.label_summation.Location = new System.Drawing.Point(12, 303);
            this.label_summation.Name = "label_summation";
            this.label_summation.Text = "Summary";
            // 
            // textBox_summation
            // 
            this.textBox_summation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_summation.Location = new System.Drawing.Point(110, 300);
            this.textBox_summation.Multiline = true;
            this.textBox_summation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_summation.Name = "textBox_summation";
            this.textBox_summation.Size = new System.Drawing.Size(370, 60);
            this.textBox_summation.TabIndex = 7;
            // 
            // button_apply
            // 
            this.button_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply.Location = new System.Drawing.Point(405, 369);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 8;
            this.button_apply.Text = "Apply";
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // UserC_ImageInformationSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_userName);
            this.Controls.Add(this.textBox_userName);
            this.Controls.Add(this.label_address);
            this.Controls.Add(this.textBox_address);
            this.Controls.Add(this.label_jobNumber);
            this.Controls.Add(this.textBox_jobNumber);
            this.Controls.Add(this.label_subTitle);
            this.Controls.Add(this.textBox_subTitle);
            this.Controls.Add(this.label_action);
            this.Controls.Add(this.textBox_action);
            this.Controls.Add(this.label_introduction);
            this.Controls.Add(this.textBox_introduction);
            this.Controls.Add(this.label_remarks);
            this.Controls.Add(this.textBox_remarks);
            this.Controls.Add(this.label_summation);
            this.Controls.Add(this.textBox_summation);
            this.Controls.Add(this.button_apply);
            this.Name = "UserC_ImageInformationSet";
            this.Size = new System.Drawing.Size(500, 404);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_userName;
        private System.Windows.Forms.TextBox textBox_userName;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.TextBox textBox_address;
        private System.Windows.Forms.Label label_jobNumber;
        private System.Windows.Forms.TextBox textBox_jobNumber;
        private System.Windows.Forms.Label label_subTitle;
        private System.Windows.Forms.TextBox textBox_subTitle;
        private System.Windows.Forms.Label label_action;
        private System.Windows.Forms.TextBox textBox_action;
        private System.Windows.Forms.Label label_introduction;
        private System.Windows.Forms.TextBox textBox_introduction;
        private System.Windows.Forms.Label label_remarks;
        private System.Windows.Forms.TextBox textBox_remarks;
        private System.Windows.Forms.Label label_summation;
        private System.Windows.Forms.TextBox textBox_summation;
        private System.Windows.Forms.Button button_apply;
    }
}
