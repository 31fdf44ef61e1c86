/*
 * Builds a fixed-size tool window that borrows the file browser from a FormOpenFile and stacks it
 * above a UserC_File_Edit panel. The constructor runs InitializeComponent, keeps the FormMain
 * reference, creates the open-file form and the edit panel, and then lays them out in
 * initFormState. The language setting is applied last, after every child control has been created
 * and placed.
 */
using System.Windows.Forms;
using System.Drawing;
using MileRex.Data;
using MileRex.UserControls.FileExplorer;

namespace MileRex
{
    public class FormFileEdit : Form
    {
        public FormMain fm = null;
        public UserC_File_Edit UC_File_edit;
        public FormOpenFile fOpenFile = null;
        private System.ComponentModel.IContainer components = null;

        public FormFileEdit(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            // The browser comes from a FormOpenFile whose container type is set to FileEdit, and
            // the edit panel is given that same instance.
            fOpenFile = new FormOpenFile(fm, OpenfileState.OnlyExist_Title);
            fOpenFile.dfe.containerType = ContainerType.FileEdit;
            //关闭双击文件，处理文件事件。
            fOpenFile.UC_listView_files.listView_files.flag_doubleClickOpenfile = false;

            // The edit panel works on this window's own browser.
            UC_File_edit = new UserC_File_Edit(fm, fOpenFile);
            UC_File_edit.Parent = this;

            dataAssign();
        }

        public void dataAssign()
        {
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            initFormState();
        }

        public void initFormState()
        {
            // Window size is the edit panel plus the title and split container stacked above it,
            // plus the size getFormBorderData returns. For example, a panel 400 high, split
            // container 300, title 30 and border 39 give a height of 769.
            Size tempSize = fm.aFunction.getFormBorderData(this);

            Width = UC_File_edit.Width + tempSize.Width;
            Height = UC_File_edit.Height + fOpenFile.splitContainer_openFile.Height + fOpenFile.UC_open_title.Height + tempSize.Height;
            // Setting Parent moves these controls out of fOpenFile into this window. The title
            // docks at the top, the split container sits one pixel below it, and the edit panel
            // sits one pixel below the split container.
            fOpenFile.splitContainer_openFile.Parent = this;
            fOpenFile.splitContainer_openFile.Width = UC_File_edit.Width;
            fOpenFile.UC_open_title.Parent = this;
            fOpenFile.UC_open_title.Dock = DockStyle.Top;
            UC_File_edit.Parent = this;
            fOpenFile.splitContainer_openFile.Location = new Point(0, fOpenFile.UC_open_title.Height + 1);
            UC_File_edit.Location = new Point(0, fOpenFile.splitContainer_openFile.Height + fOpenFile.UC_open_title.Height + 1);
        }


        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                // For some reason, .NET insists on cross-threaded operations to be done only after
                // the handle has been created. This creates a new handle improperly in order to 
                // let subsequent updates to happen, and then recreates it after the updates are
                // done.
                try
                {
                    // Any exception from the base call is swallowed. If there is still no handle
                    // afterwards, RecreateHandle is tried instead.
                    base.CreateHandle();
                }
                catch { }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }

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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 267);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormFileEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormFileEdit";
            this.ResumeLayout(false);
        }
    }
}
