/*
 * Shows the file-search panels of a FormOpenFile inside a small tool window. The constructor
 * builds a FormOpenFile in FileSearch mode and turns off double-click opening on its file list. It
 * then sizes this window to fit that form's split container and open-files control, and moves both
 * controls here. Settings are saved when the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    public partial class FormSearchFiles : Form
    {
        public FormMain fm;
        
        public FormSearchFiles(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initDataObject();
            initFunctionObject();
        }

        public UserControls.OpenFile.UserC_File_Search UC_File_search;
        public FormOpenFile fOpenFile;

        public void initDataObject()
        {
            fOpenFile = new FormOpenFile(fm, OpenfileState.FileSearch);
            fOpenFile.UC_listView_files.listView_files.flag_doubleClickOpenfile=false;
            this.dataAssign();
        }

        public void dataAssign()
        {
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        public void initEvent()
        {
            this.initFormState();
        }

        public void initFormState()
        {
            Size borderSize = fm.aFunction.getFormBorderData(this);
            // Border size is added so that the client area, not the outer frame, matches the moved
            // controls.
            this.Width = fOpenFile.splitContainer_openFile.Width + borderSize.Width;
            this.Height = fOpenFile.splitContainer_openFile.Height +fOpenFile.UC_open_files.Height+ borderSize.Height;
            // Sizing must come before reparenting, because docking to the top then stretches the
            // split container to this form's width.
            fOpenFile.splitContainer_openFile.Parent = this;
            fOpenFile.splitContainer_openFile.Dock = DockStyle.Top;
            fOpenFile.UC_open_files.Parent = this;
            fm.languageFun.setControlLanguage(this);
        }

        private void FormSearchFiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Save();
        }

    /*關閉form時,ForceCreateHandle 會導致ShowDialog在第二次出現 InvalidOperationException: 無效過的handle RecreateHandle*/
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch { }
            /* InvalidOperationException: 無效過的handle*/
                finally
                {
                    // Any exception from the base call is swallowed, so this check decides whether
                    // to fall back to RecreateHandle.
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }                  
                }
            }
        }
    }
}
