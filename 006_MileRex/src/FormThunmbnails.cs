/*
 * Shows a thumbnail list view for an open-file form in a topmost tool window that takes its width
 * from that control. The window registers itself with the open-file form when built and
 * unregisters when closed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls;

namespace MileRex
{
    public class FormThunmbnails : Form
    {
        private MileRex.FormOpenFile fOpenFile = null;
        MileRex.UserControls.OpenFile.UserC_ListView_Thumbnails UC_listView_thumbnails;
        private FormMain fm;

        
        /// <summary>
        /// InitializeComponent must run before initSize, because initSize reads the Width and
        /// ClientRectangle that ClientSize sets there.
        /// </summary>
        public FormThunmbnails(FormOpenFile fOpenFile)
        {
            InitializeComponent();
            this.fOpenFile = fOpenFile;
            fm = fOpenFile.fm;
            UC_listView_thumbnails = new MileRex.UserControls.OpenFile.UserC_ListView_Thumbnails(fOpenFile);
      
            initSize();
            fOpenFile.manageDeriveForm(this, Edit.Add);

            this.TopMost = true;
        }
        public void initSize()//初始化窗口大小
        {
            initContainerState(UC_listView_thumbnails, this);
          
            // The minimum is taken after the width is adjusted, so the window cannot shrink
            // narrower than the control plus the frame.
            this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
        }
        #region 控件初始化容器
        public void initContainerState(Control control, Control contorlParent)//control填充contorlParent
        {
            control.Parent = contorlParent;
            // Frame width is outer width minus client width: with an outer width of 225 and a
            // client width of 209 it is 16, so a control 200 wide gives a window 216 wide.
            int width_border = contorlParent.Width - contorlParent.ClientRectangle.Width;
            int height_noborder = contorlParent.Height;
            int height_withborder = contorlParent.ClientRectangle.Height;
            contorlParent.Width = control.Width+width_border;
            // Docking comes after the width is read, since Fill would resize the control to the
            // client area.
            control.Dock = DockStyle.Fill;
        }
        #endregion
        private void FormThunmbnails_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This undoes the Add registration made in the constructor.
            fOpenFile.manageDeriveForm(this, Edit.Delete);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(209, 555);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormThunmbnails";
            this.ShowInTaskbar = false;
            this.Text = "FormThunmbnails";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormThunmbnails_FormClosed);
            this.ResumeLayout(false);
        }

        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
                }
                finally
                {
                    // If base creation threw or still left no handle, the exception is dropped and
                    // a handle is recreated.
                    if (!this.IsHandleCreated)
                        this.RecreateHandle();
                }
            }
        }
    }
}
