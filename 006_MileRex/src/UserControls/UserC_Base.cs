/*
 * Base user control for the application's panels: it turns off automatic scaling and releases its
 * designer component container when disposed, and the trend wizard control derives from it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MileRex.UserControls
{
    public class UserC_Base : UserControl
    {
        private System.ComponentModel.IContainer components;

        public UserC_Base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components, so the check avoids a
            // null dereference; when disposing is false only the base cleanup runs.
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
            this.SuspendLayout();
            // 
            // UserC_Base
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UserC_Base";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
