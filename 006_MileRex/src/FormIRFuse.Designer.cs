namespace MileRex
{
    partial class FormIRFuse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIRFuse));
            this.label_IRName = new System.Windows.Forms.Label();
            this.comboBox_IRName = new System.Windows.Forms.ComboBox();
            this.comboBox_CCDName = new System.Windows.Forms.ComboBox();
            this.label_CCDName = new System.Windows.Forms.Label();
            this.panel_IRFuse = new System.Windows.Forms.Panel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_FuseObject = new System.Windows.Forms.GroupBox();
            this.panel_relatingGroup = new System.Windows.Forms.Panel();
            this.radioButton_IR = new System.Windows.Forms.RadioButton();
            this.radioButton_CCD = new System.Windows.Forms.RadioButton();
            this.label_mergeType = new System.Windows.Forms.Label();
            this.label_relating = new System.Windows.Forms.Label();
            this.radioButton_fullMerge = new System.Windows.Forms.RadioButton();
            this.radioButton_areaMerge = new System.Windows.Forms.RadioButton();
            this.trackBar_mergeRate = new System.Windows.Forms.TrackBar();
            this.panel_IRFuse.SuspendLayout();
            this.groupBox_FuseObject.SuspendLayout();
            this.panel_relatingGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_mergeRate)).BeginInit();
            this.SuspendLayout();
            // 
            // label_IRName
            // 
            this.label_IRName.AutoSize = true;
            this.label_IRName.Location = new System.Drawing.Point(18, 21);
            this.label_IRName.Name = "label_IRName";
            this.label_IRName.Size = new System.Drawing.Size(41, 12);
            this.label_IRName.TabIndex = 0;
            this.label_IRName.Text = "热像图";
            // 
            // comboBox_IRName
            // 
            this.comboBox_IRName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IRName.FormattingEnabled = true;
            this.comboBox_IRName.Location = new System.Drawing.Point(20, 36);
            this.comboBox_IRName.Name = "comboBox_IRName";
            this.comboBox_IRName.Size = new System.Drawing.Size(142, 20);
            this.comboBox_IRName.TabIndex = 1;
            this.comboBox_IRName.SelectedIndexChanged += new System.EventHandler(this.comboBox_IRName_SelectedIndexChanged);
            // 
            // comboBox_CCDName
            // 
            this.comboBox_CCDName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CCDName.FormattingEnabled = true;
            this.comboBox_CCDName.Location = new System.Drawing.Point(230, 36);
            this.comboBox_CCDName.Name = "comboBox_CCDName";
            this.comboBox_CCDName.Size = new System.Drawing.Size(142, 20);
            this.comboBox_CCDName.TabIndex = 3;
            this.comboBox_CCDName.SelectedIndexChanged += new System.EventHandler(this.comboBox_CCDName_SelectedIndexChanged);
            // 
            // label_CCDName
            // 
            this.label_CCDName.AutoSize = true;
            this.label_CCDName.Location = new System.Drawing.Point(228, 21);
            this.label_CCDName.Name = "label_CCDName";
            this.label_CCDName.Size = new System.Drawing.Size(53, 12);
            this.label_CCDName.TabIndex = 2;
            this.label_CCDName.Text = "可视光图";
            // 
            // panel_IRFuse
            // 
            this.panel_IRFuse.Controls.Add(this.button_cancel);
            this.panel_IRFuse.Controls.Add(this.button_save);
            this.panel_IRFuse.Controls.Add(this.groupBox_FuseObject);
            this.panel_IRFuse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_IRFuse.Location = new System.Drawing.Point(0, 0);
            this.panel_IRFuse.Name = "panel_IRFuse";
            this.panel_IRFuse.Size = new System.Drawing.Size(469, 254);
            this.panel_IRFuse.TabIndex = 4;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(365, 225);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(273, 225);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 5;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_FuseObject
            // 
            this.groupBox_FuseObject.Controls.Add(this.panel_relatingGroup);
            this.groupBox_FuseObject.Controls.Add(this.label_mergeType);
            this.groupBox_FuseObject.Controls.Add(this.label_relating);
            this.groupBox_FuseObject.Controls.Add(this.radioButton_fullMerge);
            this.groupBox_FuseObject.Controls.Add(this.radioButton_areaMerge);
            this.groupBox_FuseObject.Controls.Add(this.trackBar_mergeRate);
            this.groupBox_FuseObject.Controls.Add(this.label_IRName);
            this.groupBox_FuseObject.Controls.Add(this.label_CCDName);
            this.groupBox_FuseObject.Controls.Add(this.comboBox_CCDName);
            this.groupBox_FuseObject.Controls.Add(this.comboBox_IRName);
            this.groupBox_FuseObject.Location = new System.Drawing.Point(11, 9);
            this.groupBox_FuseObject.Name = "groupBox_FuseObject";
            this.groupBox_FuseObject.Size = new System.Drawing.Size(442, 210);
            this.groupBox_FuseObject.TabIndex = 4;
            this.groupBox_FuseObject.TabStop = false;
            this.groupBox_FuseObject.Text = "融合选择";
            // 
            // panel_relatingGroup
            // 
            this.panel_relatingGroup.Controls.Add(this.radioButton_IR);
            this.panel_relatingGroup.Controls.Add(this.radioButton_CCD);
            this.panel_relatingGroup.Location = new System.Drawing.Point(71, 96);
            this.panel_relatingGroup.Name = "panel_relatingGroup";
            this.panel_relatingGroup.Size = new System.Drawing.Size(200, 36);
            this.panel_relatingGroup.TabIndex = 7;
            // 
            // radioButton_IR
            // 
            this.radioButton_IR.AutoSize = true;
            this.radioButton_IR.Enabled = false;
            this.radioButton_IR.Location = new System.Drawing.Point(12, 9);
            this.radioButton_IR.Name = "radioButton_IR";
            this.radioButton_IR.Size = new System.Drawing.Size(59, 16);
            this.radioButton_IR.TabIndex = 8;
            this.radioButton_IR.Text = "红外图";
            this.radioButton_IR.UseVisualStyleBackColor = true;
            this.radioButton_IR.CheckedChanged += new System.EventHandler(this.radioButton_IR_CheckedChanged);
            // 
            // radioButton_CCD
            // 
            this.radioButton_CCD.AutoSize = true;
            this.radioButton_CCD.Checked = true;
            this.radioButton_CCD.Location = new System.Drawing.Point(133, 9);
            this.radioButton_CCD.Name = "radioButton_CCD";
            this.radioButton_CCD.Size = new System.Drawing.Size(59, 16);
            this.radioButton_CCD.TabIndex = 9;
            this.radioButton_CCD.TabStop = true;
            this.radioButton_CCD.Text = "可视光";
            this.radioButton_CCD.UseVisualStyleBackColor = true;
            this.radioButton_CCD.CheckedChanged += new System.EventHandler(this.radioButton_CCD_CheckedChanged);
            // 
            // label_mergeType
            // 
            this.label_mergeType.AutoSize = true;
            this.label_mergeType.Location = new System.Drawing.Point(21, 140);
            this.label_mergeType.Name = "label_mergeType";
            this.label_mergeType.Size = new System.Drawing.Size(53, 12);
            this.label_mergeType.TabIndex = 10;
            this.label_mergeType.Text = "融合方式";
            // 
            // label_relating
            // 
            this.label_relating.AutoSize = true;
            this.label_relating.Location = new System.Drawing.Point(21, 109);
            this.label_relating.Name = "label_relating";
            this.label_relating.Size = new System.Drawing.Size(41, 12);
            this.label_relating.TabIndex = 7;
            this.label_relating.Text = "关联到";
            // 
            // radioButton_fullMerge
            // 
            this.radioButton_fullMerge.AutoSize = true;
            this.radioButton_fullMerge.Checked = true;
            this.radioButton_fullMerge.Location = new System.Drawing.Point(204, 138);
            this.radioButton_fullMerge.Name = "radioButton_fullMerge";
            this.radioButton_fullMerge.Size = new System.Drawing.Size(71, 16);
            this.radioButton_fullMerge.TabIndex = 6;
            this.radioButton_fullMerge.TabStop = true;
            this.radioButton_fullMerge.Text = "全图融合";
            this.radioButton_fullMerge.UseVisualStyleBackColor = true;
            this.radioButton_fullMerge.CheckedChanged += new System.EventHandler(this.radioButton_fullMerge_CheckedChanged);
            // 
            // radioButton_areaMerge
            // 
            this.radioButton_areaMerge.AutoSize = true;
            this.radioButton_areaMerge.Enabled = false;
            this.radioButton_areaMerge.Location = new System.Drawing.Point(83, 138);
            this.radioButton_areaMerge.Name = "radioButton_areaMerge";
            this.radioButton_areaMerge.Size = new System.Drawing.Size(71, 16);
            this.radioButton_areaMerge.TabIndex = 5;
            this.radioButton_areaMerge.Text = "局部融合";
            this.radioButton_areaMerge.UseVisualStyleBackColor = true;
            this.radioButton_areaMerge.CheckedChanged += new System.EventHandler(this.radioButton_areaMerge_CheckedChanged);
            // 
            // trackBar_mergeRate
            // 
            this.trackBar_mergeRate.AutoSize = false;
            this.trackBar_mergeRate.Location = new System.Drawing.Point(14, 171);
            this.trackBar_mergeRate.Maximum = 100;
            this.trackBar_mergeRate.Name = "trackBar_mergeRate";
            this.trackBar_mergeRate.Size = new System.Drawing.Size(403, 20);
            this.trackBar_mergeRate.TabIndex = 4;
            this.trackBar_mergeRate.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // FormIRFuse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(469, 254);
            this.Controls.Add(this.panel_IRFuse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormIRFuse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormIRFuse";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIRFuse_FormClosed);
            this.panel_IRFuse.ResumeLayout(false);
            this.groupBox_FuseObject.ResumeLayout(false);
            this.groupBox_FuseObject.PerformLayout();
            this.panel_relatingGroup.ResumeLayout(false);
            this.panel_relatingGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_mergeRate)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label label_CCDName;
        private System.Windows.Forms.Panel panel_IRFuse;
        public System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.TrackBar trackBar_mergeRate;
        public System.Windows.Forms.Label label_IRName;
        public System.Windows.Forms.ComboBox comboBox_IRName;
        public System.Windows.Forms.ComboBox comboBox_CCDName;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.GroupBox groupBox_FuseObject;
        public System.Windows.Forms.RadioButton radioButton_fullMerge;
        public System.Windows.Forms.RadioButton radioButton_areaMerge;
        public System.Windows.Forms.RadioButton radioButton_CCD;
        public System.Windows.Forms.RadioButton radioButton_IR;
        public System.Windows.Forms.Label label_relating;
        public System.Windows.Forms.Panel panel_relatingGroup;
        public System.Windows.Forms.Label label_mergeType;
    }
}
