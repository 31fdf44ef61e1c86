using System;
using System.IO;
using System.Windows.Forms;
using MileRex.Properties;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
    /// <summary>
    /// 向导报表右侧的模板面板：列出向导模板所在文件夹中的模板，当前模板被选中；
    /// choosing another one makes it the wizard's template (Settings.strWizardSystemTemplatePath).
    /// </summary>
    public class UserC_ReportTemplate : UserControl
    {
        private ListBox listBox_template;
        private FormMain _fm;

        /// <summary>
        /// Setting a non-null form fills the list; null only clears the field.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (_fm != null)
                {
                    initTemplateList();
                }
            }
        }

        public UserC_ReportTemplate()
        {
            listBox_template = new ListBox();
            listBox_template.Dock = DockStyle.Fill;
            listBox_template.IntegralHeight = false;
            listBox_template.SelectedIndexChanged += listBox_template_SelectedIndexChanged;
            this.Controls.Add(listBox_template);
        }

        private void initTemplateList()
        {
            listBox_template.Items.Clear();
            string current = Settings.Default.strWizardSystemTemplatePath;
            if (string.IsNullOrEmpty(current))
            {
                return;
            }
            string folder = Path.GetDirectoryName(current);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder, "*" + Path.GetExtension(current)))
            {
                listBox_template.Items.Add(Path.GetFileName(file));
            }
            listBox_template.SelectedItem = Path.GetFileName(current);
        }

        private void listBox_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_fm == null || listBox_template.SelectedItem == null)
            {
                return;
            }
            string current = Settings.Default.strWizardSystemTemplatePath;
            string selected = Path.Combine(Path.GetDirectoryName(current), listBox_template.SelectedItem.ToString());
            if (selected != current)
            {
                Settings.Default.strWizardSystemTemplatePath = selected;
                Settings.Default.Save();
            }
        }
    }
}
