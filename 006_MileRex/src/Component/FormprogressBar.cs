using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// Small waiting window of the main form: a prompt (label_clew) above a progress bar. Callers
    /// set the prompt and progressBar.Maximum, show it, and move progressBar on as work is done.
    /// Its caption and font come from the "FormprogressBar" language entry.
    /// </summary>
    public class FormprogressBar : Form
    {
        public FormMain fm;
        public Label label_clew;
        public ProgressBar progressBar;

        public FormprogressBar(FormMain fm)
        {
            this.fm = fm;
            this.InitializeComponent();
            InitFormprogressBar initLanguage = new InitFormprogressBar(this);
            initLanguage.setForm();
        }

        private void InitializeComponent()
        {
            this.label_clew = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // label_clew
            // 
            this.label_clew.Dock = DockStyle.Top;
            this.label_clew.Name = "label_clew";
            this.label_clew.Size = new Size(360, 36);
            this.label_clew.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Dock = DockStyle.Top;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(360, 22);
            this.progressBar.Step = 1;
            // 
            // FormprogressBar
            // 
            this.ClientSize = new Size(360, 70);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label_clew);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormprogressBar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
