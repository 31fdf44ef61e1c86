/*
 * Shows a print preview window for the main form's current template, hosted in an embedded preview
 * control. Construction passes the main form to that control first, then sizes the window and
 * calls initState with the template; closing calls closeState before disposing the form and its
 * icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard
{
    public partial class FormPrintPreview_L0102 : Form
    {
        #region 声明变量
        private FormMain fm;
        private int controlLen;
        #endregion

        #region 建构函数
        public FormPrintPreview_L0102(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            // Must precede initFunctionObject so the preview control already holds fm when
            // initEvent calls initState.
            this.initDataObject();
            this.initFunctionObject();
            fm.aFunction.setSystemICON(this);
        }
        #endregion

        #region 初始化数据
        public void initDataObject()
        {
            this.dataAssign();
        }

        public void dataAssign()
        {
            this.userC_PrintPreview.fm = this.fm;
        }
        public void initFunctionObject()
        {
            this.initEvent();
        }
        #endregion

        #region UI初始化
        public void initEvent()
        {
            int pageWidth = fm.dfm.curObject.UC_template.panel_container.Width;
            int pageHeight;
            if (fm.Height >= 50)//窗体高度小于 50 时，使用屏幕工作区高度
                pageHeight = fm.Height;
            else
                pageHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

            fm.languageFun.setControlLanguage(this);
            Size formBorderSize = fm.aFunction.getFormBorderData(this);
            // E.g. panel width 800, border size 16x39 and main height 700 give an 816x661 window.
            this.Size = new Size(pageWidth + formBorderSize.Width, pageHeight - formBorderSize.Height);

            this.userC_PrintPreview.initState(fm.dfm.curObject.UC_template);
        }
        #endregion

        #region 事件处理
        private void FormPrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs while the preview control is still undisposed.
            userC_PrintPreview.closeState();
            this.Dispose();
            this.Icon.Dispose();
            GC.Collect();
        }
        #endregion

    }
}
