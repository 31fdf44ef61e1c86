/*
 * Lets the user choose an open analysis image, set upper and lower temperature limits for it and
 * pick an output file, then runs the export through the main form's functions. With the FormMain
 * constructor, the dialog fills the channel list, loads the first eligible image's limits and
 * proposes a path from the remembered export settings. With the FormAnalysis constructor, the
 * panel is hidden and a UserC_DataExport control is hosted instead. Save and apply validate the
 * input, store the path in fm.dfm.importFilePath, call saveState to record the settings and flags,
 * and only then call importFramTemp. The Validating handlers keep returnMaxTemp and returnMinTemp,
 * and both save paths check them before exporting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using MileRex.CustomerControls;
using MileRex.Business;
using MileRex.FrameWork;
using MileRex.DataAccess;

namespace MileRex
{
    /// <summary>
    /// Summary description for FormExport.
    /// </summary>
    public partial class FormExport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner whose dfm holds the shared export state (path, type, import list) that this form
        /// reads and writes.
        /// </summary>
        public FormMain fm;

        DataSql ds;

        /// <summary>
        /// These strings are lookup keys, not display text; they are passed with the system
        /// language to MessageLanguage or sysytemsurpluslang to get localized messages.
        /// </summary>
        private string info = "info";

        private string selectpath = "selectpath";

        private string incorrectpath = "incorrectpath";

        private string warning = "warning";

        private string filetype = "filetype";

        private string entertempRang = "entertempRang";

        private string MinimumTemperature = "MinimumTemperature";

        /// <summary>
        /// Image the limits and export flag apply to; with the FormMain constructor it is set by
        /// channelNameInit and stays null if no image qualifies.
        /// </summary>
        public FormAnalysis fAnalysis;

        /// <summary>
        /// Limits converted into the current tempFormat for display in the text boxes.
        /// </summary>
        private Single fmaxTemp;

        private Single fminTemp;

        /// <summary>
        /// Results of validatingRadiance for each box; they start at 0 and are rechecked through
        /// DataSaveViliating before any save.
        /// </summary>
        private int returnMaxTemp;

        private int returnMinTemp;

        private UserC_DataExport UC_dataExport;

        public FormExport(FormMain fm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.fm = fm;

            ds = fm.ds;

            // Runs before initForm and the language setup, so fAnalysis and the limit boxes are
            // filled from the first eligible image.
            this.channelNameInit();

            // A fresh list each time the dialog opens, so images marked in earlier sessions are no
            // longer queued for export.
            fm.dfm.dataImportList = new List<FormAnalysis>();

            this.initForm();

            //界面语言初始化
            InitFormExport initForm = new InitFormExport(this);
            initForm.setForm();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Embedded variant: no channel list is built and dataImportList is left as it is; the user
        /// control takes over the form's content.
        /// </summary>
        public FormExport(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            panel_export.Visible = false;

            this.fAnalysis = fAnalysis;

            fm = fAnalysis.fm;

            ds = fm.ds;

            UC_dataExport = new UserC_DataExport(this);
            fm.proFunction.initContainerState(UC_dataExport, this);

            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Maps the stored export type to an extension: 2 gives .xls, 1 gives .csv, and 0 or any
        /// other value gives .txt, the reverse of saveState's mapping.
        /// </summary>
        private void initForm()
        {
            string Extension;
            switch (fm.dfm.dataExportType)
            {
                case 2:
                    Extension = ".xls";
                    break;
                case 1:
                    Extension = ".csv";
                    break;
                case 0:
                default:
                    Extension = ".txt";
                    break;
            }

            // With no remembered directory the path box stays empty, and save then stops at the
            // empty-path check.
            if ("" != fm.dfm.dataExportPath)
            {
                textBox_savePath.Text = fm.dfm.dataExportPath + "\\" + DateTime.Now.ToString("yyyyMMddhhmmss") + Extension;
            }
        }


        /// <summary>
        /// Runs the checks in order and returns at the first failure, leaving the dialog open; the
        /// temperature checks run only while checkBox_export is checked, which it is by default.
        /// </summary>
        private void button_save_Click(object sender, System.EventArgs e)
        {
            if (checkBox_export.Checked)
            {
                int errorcount;
                // A nonzero sum from either box blocks the save and shows the error display
                // instead.
                errorcount = fm.epv.DataSaveViliating(returnMaxTemp) + fm.epv.DataSaveViliating(returnMinTemp);
                if (errorcount != 0)
                {
                    fm.epv.getDataErroShow(e);
                    return;
                }

                if (comboBox_channelName.Text == "" || comboBox_channelName.Text == null)
                {
                    MessageBox.Show(fm.ds.MessageLanguage("incorrectset", fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);//没有选择通道！
                    return;
                }

                if (textBox_maxTemp.Text.Trim() == ""
                    || textBox_minTemp.Text.Trim() == "")
                {
                    MessageBox.Show(fm.ds.MessageLanguage(entertempRang, fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Both limits are parsed with the main form's culture; equal limits pass, and only
                // max below min is rejected.
                if (Convert.ToSingle(textBox_maxTemp.Text.Trim(), fm.cultureInfo) < Convert.ToSingle(textBox_minTemp.Text.Trim(), fm.cultureInfo))
                {
                    MessageBox.Show(fm.ds.MessageLanguage(MinimumTemperature, fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (textBox_savePath.Text.Trim() == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);//选择需要输出的文件及路径
                return;
            }

            // The path is stored before the directory check, so importFilePath keeps the typed
            // value even when the check below fails.
            fm.dfm.importFilePath = textBox_savePath.Text.Trim();

            // Only the containing directory has to exist; the file itself is created by the
            // export.
            string importFilePath = System.IO.Path.GetDirectoryName(fm.dfm.importFilePath);
            if (!Directory.Exists(importFilePath))
            {
                MessageBox.Show(fm.ds.MessageLanguage(incorrectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);//输入的地址无效，无法保存！
                return;
            }

            // saveState must run first so the chosen image's flag, limits and list entry are in
            // place when importFramTemp reads them.
            saveState();
            fm.aFunction.importFramTemp(fm, checkBox_SaveAD.Checked);
            this.Close();
        }

        private void button_cancle_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the same checks as button_save_Click, and leaves the dialog open after
        /// exporting.
        /// </summary>
        private void button_apply_Click(object sender, System.EventArgs e)
        {
            if (checkBox_export.Checked)
            {
                int errorcount;
                errorcount = fm.epv.DataSaveViliating(returnMaxTemp) + fm.epv.DataSaveViliating(returnMinTemp);
                if (errorcount != 0)
                {
                    fm.epv.getDataErroShow(e);
                    return;
                }

                if (comboBox_channelName.Text == "" || comboBox_channelName.Text == null)
                {
                    MessageBox.Show(fm.ds.MessageLanguage("incorrectset", fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);//没有选择通道！
                    return;
                }

                if (textBox_maxTemp.Text.Trim() == ""
                    || textBox_minTemp.Text.Trim() == "")
                {
                    MessageBox.Show(fm.ds.MessageLanguage(entertempRang, fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Convert.ToSingle(textBox_maxTemp.Text.Trim(), fm.cultureInfo) < Convert.ToSingle(textBox_minTemp.Text.Trim(), fm.cultureInfo))
                {
                    MessageBox.Show(fm.ds.MessageLanguage(MinimumTemperature, fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (textBox_savePath.Text.Trim() == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);//选择需要输出的文件及路径
                return;
            }

            // Same path handling as save; a repeated apply does not add the image to
            // dataImportList twice because saveState checks Contains.
            fm.dfm.importFilePath = textBox_savePath.Text.Trim();
            string importFilePath = System.IO.Path.GetDirectoryName(fm.dfm.importFilePath);
            if (!Directory.Exists(importFilePath))
            {
                MessageBox.Show(fm.ds.MessageLanguage(incorrectpath, fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);//输入的地址无效，无法保存！
                return;
            }

            saveState();
            fm.aFunction.importFramTemp(fm, checkBox_SaveAD.Checked);
        }

        /// <summary>
        /// Records the export directory and type from importFilePath, then marks or unmarks
        /// fAnalysis for export. Example: a path ending in "Data.CSV" lowercases to ".csv" and sets
        /// type 1, and an unknown extension such as ".dat" falls back to type 0.
        /// </summary>
        public void saveState()
        {
            fm.dfm.dataExportPath = System.IO.Path.GetDirectoryName(fm.dfm.importFilePath);
            string dataExportType;
            dataExportType = System.IO.Path.GetExtension(fm.dfm.importFilePath).ToLower();
            switch (dataExportType)
            {
                case ".txt":
                    fm.dfm.dataExportType = 0;
                    break;
                case ".xls":
                    fm.dfm.dataExportType = 2;
                    break;
                case ".csv":
                    fm.dfm.dataExportType = 1;
                    break;
                default:
                    fm.dfm.dataExportType = 0;
                    break;
            }

            if (checkBox_export.Checked)
            {
                fAnalysis.dcl.dataImport = true;
                // Limits are converted from the text boxes on every save; the image is added to
                // the list only once.
                if (!fm.dfm.dataImportList.Contains(fAnalysis))
                {
                    fm.dfm.dataImportList.Add(fAnalysis);
                }
                // The box text is converted back from the display tempFormat, so the stored limits
                // replace those loaded by initTextBoxData.
                fAnalysis.dcl.importMaxTemp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, textBox_maxTemp.Text);
                fAnalysis.dcl.importMinTemp = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, textBox_minTemp.Text);
            }
            else
            {
                if (fAnalysis != null)
                    fAnalysis.dcl.dataImport = false;

                // Removes the first matching entry and breaks at once, which also keeps the
                // foreach from continuing over a list it has just changed.
                foreach (FormAnalysis fa in fm.dfm.dataImportList)
                {
                    if (fa == fAnalysis)
                    {
                        fm.dfm.dataImportList.Remove(fa);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// When export is turned on, non-empty boxes are revalidated so returnMaxTemp and
        /// returnMinTemp match their current text; turning it off disables the boxes and clears
        /// their icons.
        /// </summary>
        private void checkBox_export_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_export.Checked)
            {
                textBox_maxTemp.Enabled = true;
                textBox_minTemp.Enabled = true;
                if (textBox_maxTemp.Text != "")
                {
                    returnMaxTemp = fm.epv.validatingRadiance(textBox_maxTemp, 5);
                }

                if (textBox_minTemp.Text != "")
                {
                    returnMinTemp = fm.epv.validatingRadiance(textBox_minTemp, 5);
                }
            }
            else
            {
                textBox_maxTemp.Enabled = false;
                textBox_minTemp.Enabled = false;
                fm.epv.clearIco(textBox_maxTemp, textBox_minTemp);
            }
        }

        /// <summary>
        /// Lists only images in playMode 2 that are not flagged redoUndoDeleteFlag and have
        /// m_adCount below 2; the first one is shown in the box, becomes fAnalysis and loads the
        /// limit boxes. Each item carries its image in _fAnalysis, which the selection handler
        /// reads back.
        /// </summary>
        public void channelNameInit()
        {
            int useCount = 0;
            string channelName;
            ListItem newComboItems;
            foreach (FormAnalysis f in fm.dfm.formsList)
            {
                if (f.redoUndoDeleteFlag)
                {
                    continue;
                }
                if (f.dcl.playMode == 2)
                {
                    if (f.ca.m_adCount >= 2)
                        continue;
                    channelName = f.dcl.fileName;
                    if (useCount == 0)
                    {
                        comboBox_channelName.Text = channelName;
                        this.fAnalysis = f;
                        initTextBoxData(f);
                    }

                    newComboItems = fm.aFunction.creatItem(channelName, "-1");
                    newComboItems._fAnalysis = f;

                    comboBox_channelName.Items.Add(newComboItems);
                    useCount++;
                }
            }
        }

        /// <summary>
        /// Switching channels activates that image's window, copies its export flag to the checkbox
        /// (which runs CheckedChanged) and reloads the limits, discarding any edits typed for the
        /// previous channel.
        /// </summary>
        private void comboBox_channelName_SelectedValueChanged(object sender, System.EventArgs e)
        {
            fAnalysis = ((ListItem)((System.Windows.Forms.ComboBox)sender).SelectedItem)._fAnalysis;
            fAnalysis.Activate();
            checkBox_export.Checked = fAnalysis.dcl.dataImport;
            initTextBoxData(fAnalysis);
        }

        /// <summary>
        /// Linear search of formsList returning the first form with the given formIndex, or null if
        /// none matches.
        /// </summary>
        public FormAnalysis getFormAnalysis(int formIndex)
        {
            FormAnalysis fAnalysis;
            foreach (FormAnalysis f in fm.dfm.formsList)
            {
                if (f.formIndex == formIndex)
                {
                    fAnalysis = f;
                    return fAnalysis;
                }
            }
            return null;
        }

        /// <summary>
        /// Overwrites the image's stored limits with the channel's current max and min from
        /// LanlaBex before displaying them, so limits saved earlier for this image are replaced.
        /// </summary>
        public void initTextBoxData(FormAnalysis fAnalysis)
        {
            fAnalysis.dcl.importMaxTemp = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);
            fAnalysis.dcl.importMinTemp = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);

            fmaxTemp = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.dcl.importMaxTemp, false, 1);
            fminTemp = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.dcl.importMinTemp, false, 1);
            textBox_maxTemp.Text = fmaxTemp.ToString(fm.cultureInfo);
            textBox_minTemp.Text = fminTemp.ToString(fm.cultureInfo);

            //初始化默认文件名
            string filename = comboBox_channelName.Text;

            // Drops the last four characters of the channel name, assuming a four-character
            // extension; for example "scan01.abc" becomes "scan01".
            string filePath = System.IO.Path.GetDirectoryName(fAnalysis.dcl.fileFullName) + "\\" + filename.Substring(0, filename.Length - 4) + ".csv";
            filePath = fm.aFunction.FormatPath(filePath, true);
        }

        /// <summary>
        /// Only records the result; e.Cancel is never set, so focus can leave the box even when the
        /// value is flagged.
        /// </summary>
        private void textBox_maxTemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            returnMaxTemp = fm.epv.validatingRadiance(textBox_maxTemp, 5);
        }

        private void textBox_minTemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            returnMinTemp = fm.epv.validatingRadiance(textBox_minTemp, 5);
        }

        /// <summary>
        /// Nothing happens when no channel name is set, since the suggested file name is built from
        /// it.
        /// </summary>
        private void button_saveTo_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = fm.ds.sysytemsurpluslang(filetype, fm.dfm.systemLanguage);
            sfd.AddExtension = true;
            sfd.DefaultExt = ".txt";
            string channelName = comboBox_channelName.Text.Trim();
            if (channelName == "")
            {
                return;
            }
            // Suggests the channel name without its last four characters, the same trimming as in
            // initTextBoxData.
            sfd.FileName = channelName.Substring(0, channelName.Length - 4);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The chosen name reaches the path box only when fileExsit accepts it; otherwise
                // the box keeps its old value.
                if (fm.aFunction.fileExsit(sfd.FileName))
                {
                    textBox_savePath.Text = sfd.FileName;
                }
            }
        }

        /// <summary>
        /// Marking every key press handled stops typing in the combo box, so the channel can only
        /// change through list selection.
        /// </summary>
        private void comboBox_channelName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
