/*
 * Enlarges an analysis or visual-image channel panel by moving the existing panel control into a
 * maximized tool window, and returns it when the window closes. Each constructor hands its panel
 * to takePanel, which records the parent, dock and bounds that putPanelBack later restores.
 * formClose picks its branch by which of fAnalysis or fVisualImage the constructor set, and clears
 * that channel's flag_max. Escape closes the window and so reaches formClose through the
 * FormClosed event.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex
{
    public class FormMaxSize : Form
    {
        private System.ComponentModel.IContainer components = null;

        FormAnalysis fAnalysis;
        FormVisualImage fVisualImage;
        FormMain fm;
        // Where the panel was shown (its window, or the wizard's view), for formClose.
        Control subwinParent;
        DockStyle subwinDock;
        System.Drawing.Rectangle subwinBounds;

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
            // 
            // FormMaxSize
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 267);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormMaxSize";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FormMaxSize";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosed += new FormClosedEventHandler(FormMaxSize_FormClosed);
            this.ResumeLayout(false);
        }

        public FormMaxSize(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            // Maximized asks the window manager; the bounds cover the screen where none does it.
            this.Bounds = Screen.FromControl(fAnalysis).WorkingArea;
            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;

            this.Text =fm.languageFun.GetCodeText("C055");
            takePanel(fAnalysis.UC_C_subwin);
            // While the analysis panel is shown here its details picture box is switched off;
            // formClose switches it back on.
            fm.aFunction.setDetailsPicturboxState(fAnalysis.UC_C_subwin, false);

            fm.languageFun.setControlLanguage(this);
        }

        public FormMaxSize(FormVisualImage fVisualImage)
        {
            InitializeComponent();
            this.Bounds = Screen.FromControl(fVisualImage).WorkingArea;
            this.fVisualImage = fVisualImage;
            fm = fVisualImage.fm;

            this.Text = fm.languageFun.GetCodeText("C055");
            takePanel(fVisualImage.UC_C_subwin);

            fm.languageFun.setControlLanguage(this);
        }

        private void FormMaxSize_FormClosed(object sender, FormClosedEventArgs e)
        {
            formClose();
        }

        private void takePanel(Control subwin)
        {
            // All three values are read before Parent changes, because reparenting and Fill
            // docking change the panel's Bounds.
            subwinParent = subwin.Parent;
            subwinDock = subwin.Dock;
            subwinBounds = subwin.Bounds;
            subwin.Parent = this;
            subwin.Dock = DockStyle.Fill;
        }

        private void putPanelBack(Control subwin)
        {
            // Dock goes back first so Fill docking no longer overrides the restored Bounds; the
            // original parent is set last.
            subwin.Dock = subwinDock;
            subwin.Bounds = subwinBounds;
            subwin.Parent = subwinParent;
        }

        private void formClose()
        {
            if (fAnalysis != null)
            {
                // Only the branch matching the constructor runs; the other form field stays null.
                putPanelBack(fAnalysis.UC_C_subwin);
                fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.dclConfig.flag_max = false;
                fm.aFunction.setDetailsPicturboxState(fAnalysis.UC_C_subwin, true);
            }
            else if (fVisualImage != null)
            {
                putPanelBack(fVisualImage.UC_C_subwin);
                fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.flag_max = false;
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;

            // Only key-down messages are checked, and false is returned in every case, so the key
            // still goes on to normal processing after Escape closes the form.
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                switch (keyData)
                {
                    case System.Windows.Forms.Keys.Escape:
                        this.Close();
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Any exception from the base call is swallowed; if no handle exists afterwards,
        /// RecreateHandle is tried once.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    try { base.CreateHandle(); }
                    catch { }
                }
                finally { if (!this.IsHandleCreated) { this.RecreateHandle(); } }
            }
        }
    }
}
