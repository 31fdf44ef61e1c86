using System;
using System.IO;
using System.Windows.Forms;
using MileRex.Properties;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
    /// <summary>
    /// 向导报表右侧的模板面板：列出向导模板所在文件夹中的模板，当前模板被选中；
    /// choosing another one makes it the wizard's template (Settings.strReportTemplatePath).
    /// </summary>
    public class UserC_ReportTemplate : UserControl
    {
        private ListBox listBox_template;
        private FormMain _fm;

        /// <summary>
        /// Setting a non-null form fills the list, and again each time the wizard changes its mode
        /// (Batch), so a template chosen in the settings since shows; null only clears the field.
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
                    _fm.UC_Vizard.EventModeChanged += m => initTemplateList();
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

        /// <summary>
        /// The folder the wizard's settings list (Settings.strWizardSystemTemplatePath, else the
        /// sample folder they fall back to) and its templates, with the chosen one selected.
        /// </summary>
        private void initTemplateList()
        {
            listBox_template.Items.Clear();
            string folder = templateFolder;
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                if (Path.GetExtension(file).IndexOf(".irtx") != -1 && _fm.operateXml.isV3Template(file))
                {
                    listBox_template.Items.Add(Path.GetFileName(file));
                }
            }
            listBox_template.SelectedItem = Path.GetFileName(Settings.Default.strReportTemplatePath);
        }

        private string templateFolder
        {
            get
            {
                string folder = Settings.Default.strWizardSystemTemplatePath;
                return string.IsNullOrEmpty(folder) ? SystemSetting.UserC_System_Setting.getDefaultFolder(_fm) : folder;
            }
        }

        /// <summary>
        /// The template chosen here is the one Report, Print Preview and Batch use
        /// (Settings.strReportTemplatePath), and Batch's page shows it at once (changeTemplate);
        /// the folder stays as the settings keep it.
        /// </summary>
        private void listBox_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_fm == null || listBox_template.SelectedItem == null)
            {
                return;
            }
            string selected = Path.Combine(templateFolder, listBox_template.SelectedItem.ToString());
            if (selected != Settings.Default.strReportTemplatePath)
            {
                Settings.Default.strReportTemplatePath = selected;
                Settings.Default.Save();
                _fm.operateVizardFun.changeTemplate(selected);
            }
        }
    }
}
