namespace MileRex
{
    partial class FormTemplate
    {
        /// <summary>
        /// 必需的設計工具變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTemplate));
            this.panel_template = new System.Windows.Forms.Panel();
            this.splitContainer_template = new System.Windows.Forms.SplitContainer();
            this.panel_templateSelect = new System.Windows.Forms.Panel();
            this.panel_IRSelect = new System.Windows.Forms.Panel();
            this.treeView_IRSelect = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel_filePrivew = new System.Windows.Forms.Panel();
            this.panel_createFormPreview = new System.Windows.Forms.Panel();
            this.panel_template.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer_template.SuspendLayout();
            this.panel_templateSelect.SuspendLayout();
            this.panel_IRSelect.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_template
            // 
            this.panel_template.Controls.Add(this.splitContainer_template);
            this.panel_template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_template.Location = new System.Drawing.Point(0, 0);
            this.panel_template.Name = "panel_template";
            this.panel_template.Size = new System.Drawing.Size(1086, 649);
            this.panel_template.TabIndex = 0;
            // 
            // splitContainer_template
            // 
            this.splitContainer_template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_template.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_template.Name = "splitContainer_template";
            // 
            // splitContainer_template.Panel1
            // 
            this.splitContainer_template.Panel1.Controls.Add(this.panel_IRSelect);
            // 
            // splitContainer_template.Panel2
            // 
            this.splitContainer_template.Panel2.Controls.Add(this.panel_templateSelect);
            this.splitContainer_template.Size = new System.Drawing.Size(1086, 649);
            this.splitContainer_template.SplitterDistance = 260;
            this.splitContainer_template.TabIndex = 0;
            // 
            // panel_templateSelect
            // 
            this.panel_templateSelect.Controls.Add(this.splitContainer1);
            this.panel_templateSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_templateSelect.Location = new System.Drawing.Point(0, 0);
            this.panel_templateSelect.Name = "panel_templateSelect";
            this.panel_templateSelect.Size = new System.Drawing.Size(822, 649);
            this.panel_templateSelect.TabIndex = 0;
            // 
            // panel_IRSelect
            // 
            this.panel_IRSelect.Controls.Add(this.treeView_IRSelect);
            this.panel_IRSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_IRSelect.Location = new System.Drawing.Point(0, 0);
            this.panel_IRSelect.Name = "panel_IRSelect";
            this.panel_IRSelect.Size = new System.Drawing.Size(260, 649);
            this.panel_IRSelect.TabIndex = 1;
            // 
            // treeView_IRSelect
            // 
            this.treeView_IRSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_IRSelect.Location = new System.Drawing.Point(0, 0);
            this.treeView_IRSelect.Name = "treeView_IRSelect";
            this.treeView_IRSelect.Size = new System.Drawing.Size(260, 649);
            this.treeView_IRSelect.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel_filePrivew);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel_createFormPreview);
            this.splitContainer1.Size = new System.Drawing.Size(822, 649);
            this.splitContainer1.SplitterDistance = 536;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel_filePrivew
            // 
            this.panel_filePrivew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_filePrivew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_filePrivew.Location = new System.Drawing.Point(0, 0);
            this.panel_filePrivew.Name = "panel_filePrivew";
            this.panel_filePrivew.Size = new System.Drawing.Size(536, 649);
            this.panel_filePrivew.TabIndex = 0;
            // 
            // panel_createFormPreview
            // 
            this.panel_createFormPreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_createFormPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_createFormPreview.Location = new System.Drawing.Point(0, 0);
            this.panel_createFormPreview.Name = "panel_createFormPreview";
            this.panel_createFormPreview.Size = new System.Drawing.Size(282, 649);
            this.panel_createFormPreview.TabIndex = 1;
            // 
            // FormTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1086, 649);
            this.Controls.Add(this.panel_template);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTemplate";
            this.Text = "FormTemplate";
            this.panel_template.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer_template.ResumeLayout(false);
            this.panel_templateSelect.ResumeLayout(false);
            this.panel_IRSelect.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_template;
        private System.Windows.Forms.SplitContainer splitContainer_template;
        private System.Windows.Forms.Panel panel_IRSelect;
        private System.Windows.Forms.TreeView treeView_IRSelect;
        private System.Windows.Forms.Panel panel_templateSelect;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel_filePrivew;
        private System.Windows.Forms.Panel panel_createFormPreview;
    }
}
