namespace MileRex.UserControls.Trend
   {
       partial class UserC_Edit_SelectObj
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
           /// 设计器支持所需的方法 - 不要修改
           /// 使用代码编辑器修改此方法的内容。
           /// </summary>
           private void InitializeComponent()
           {
               this.label_add = new System.Windows.Forms.Label();
               this.label_delete = new System.Windows.Forms.Label();
               this.SuspendLayout();
               // 
               // label_add
               // 
               this.label_add.AutoSize = true;
               this.label_add.Location = new System.Drawing.Point(1, 110);
               this.label_add.Name = "label_add";
               this.label_add.Size = new System.Drawing.Size(17, 12);
               this.label_add.TabIndex = 0;
               this.label_add.Text = ">>";
               this.label_add.Visible = false;
               // 
               // label_delete
               // 
               this.label_delete.AutoSize = true;
               this.label_delete.Location = new System.Drawing.Point(1, 161);
               this.label_delete.Name = "label_delete";
               this.label_delete.Size = new System.Drawing.Size(17, 12);
               this.label_delete.TabIndex = 1;
               this.label_delete.Text = "<<";
               this.label_delete.Visible = false;
               // 
               // UserC_Edit_SelectObj
               // 
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
               this.Controls.Add(this.label_delete);
               this.Controls.Add(this.label_add);
               this.Name = "UserC_Edit_SelectObj";
               this.Size = new System.Drawing.Size(20, 300);
               this.ResumeLayout(false);
               this.PerformLayout();
           }

           #endregion

           private System.Windows.Forms.Label label_add;
           private System.Windows.Forms.Label label_delete;
       }
   }
