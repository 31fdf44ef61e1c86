/*
 * Builds the wizard's modal settings dialog in code. The settings page fills the dialog, and a
 * 30-pixel bottom strip holds the template path and the OK and Cancel buttons. OK or Enter applies
 * the page, then closes with OK; Cancel or Esc closes without applying.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls.Vidzard.SystemSetting;

namespace MileRex.UserControls.Vidzard
{
    /// <summary>
    /// The wizard's settings dialog: the settings page, the full path of the report template
    /// chosen on it, and OK (applies the page) and Cancel.
    /// </summary>
    public class FormWizardSystemSetting_FormSetting : Form
    {
        private FormMain fm;
        private UserC_System_Setting UC_systemSetting;
        private Label label_templatePath;
        private Panel panel_bottom;
        private Button button_ok_L0405;
        private Button button_cancel_L0406;

        public FormWizardSystemSetting_FormSetting(FormMain fm)
        {
            this.fm = fm;
            InitializeComponent();
            // Setting fm loads the page from the current settings, so it follows the layout.
            UC_systemSetting.fm = fm;
            fm.languageFun.setControlLanguage(this);
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Shows the full path of the template chosen on the page.
        /// </summary>
        public void ShowSelectFullPathName(string fullPathName)
        {
            label_templatePath.Text = fullPathName;
        }

        /// <summary>
        /// Controls added first sit in front and are docked last. So the page and the label fill
        /// whatever the bottom strip and the right-docked buttons leave, with Cancel at the far
        /// right. The client size is the page size plus the strip.
        /// </summary>
        private void InitializeComponent()
        {
            UC_systemSetting = new UserC_System_Setting(this);
            label_templatePath = new Label();
            panel_bottom = new Panel();
            button_ok_L0405 = new Button();
            button_cancel_L0406 = new Button();
            panel_bottom.SuspendLayout();
            SuspendLayout();

            UC_systemSetting.Dock = DockStyle.Fill;
            UC_systemSetting.Name = "UC_systemSetting";

            label_templatePath.AutoEllipsis = true;
            label_templatePath.Dock = DockStyle.Fill;
            label_templatePath.Name = "label_templatePath";
            label_templatePath.TextAlign = ContentAlignment.MiddleLeft;

            button_ok_L0405.Dock = DockStyle.Right;
            button_ok_L0405.Name = "button_ok_L0405";
            button_ok_L0405.Size = new Size(75, 30);
            button_ok_L0405.Text = "确 定";
            button_ok_L0405.Click += new EventHandler(button_ok_L0405_Click);

            button_cancel_L0406.DialogResult = DialogResult.Cancel;
            button_cancel_L0406.Dock = DockStyle.Right;
            button_cancel_L0406.Name = "button_cancel_L0406";
            button_cancel_L0406.Size = new Size(75, 30);
            button_cancel_L0406.Text = "取 消";

            panel_bottom.Controls.Add(label_templatePath);
            panel_bottom.Controls.Add(button_ok_L0405);
            panel_bottom.Controls.Add(button_cancel_L0406);
            panel_bottom.Dock = DockStyle.Bottom;
            panel_bottom.Height = 30;
            panel_bottom.Name = "panel_bottom";

            AcceptButton = button_ok_L0405;
            CancelButton = button_cancel_L0406;
            ClientSize = new Size(UC_systemSetting.Width, UC_systemSetting.Height + panel_bottom.Height);
            Controls.Add(UC_systemSetting);
            Controls.Add(panel_bottom);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormWizardSystemSetting_L20042";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            panel_bottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            UC_systemSetting.ApplyData();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
