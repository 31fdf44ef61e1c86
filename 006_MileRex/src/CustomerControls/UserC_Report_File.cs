/*
 * Collects an .irt template and a list of .sat images, then passes them to
 * fm.aFunction.openBatchReport to build a batch report. The template path reaches textBox_irtName
 * from the browse button or by dropping onto the textbox or the preview panel, and each text
 * change re-validates it into irtResult and redraws the preview. Images come from drops on the
 * list box or from the owning FormFile's selected list view items. The radio buttons set openType
 * and the DOC/IRT output choice, and button_saveReport_Click reads all of this state when it runs.
 */
using ChannelSub;
using MileRex.Business;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    public partial class UserC_Report_File : UserControl
    {
        /// <summary>
        /// fFile must be non-null, because fm and fileExplorer are read from it right after
        /// InitializeComponent creates the controls.
        /// </summary>
        public UserC_Report_File(FormFile fFile)
        {
            InitializeComponent();

            this.fFile = fFile;
            this.fm = fFile.fm;

            this.fileExplorer = fFile.fileExplorer;
        }

        private FormFile fFile;

        private FormMain fm;
        public MileRex.Business.FileExplorer fileExplorer;

        /// <summary>
        /// False means single document, matching radioButton_morePage, which the designer checks
        /// before its CheckedChanged handler is attached, so no event sets this at startup.
        /// </summary>
        private bool openType;
        /// <summary>
        /// Validation results where -1 means failure; both start at 0, so the -1 checks only block
        /// generation after a validation has actually failed.
        /// </summary>
        private int irtResult;
        private int docResult;

        //保存报告
        private void button_saveReportPath_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialogReport = new SaveFileDialog();
            saveFileDialogReport.Filter = "(*.doc)|*.doc";
            saveFileDialogReport.AddExtension = true;
            saveFileDialogReport.DefaultExt = ".doc";
            if (saveFileDialogReport.ShowDialog() == DialogResult.OK)
            {
                // When fileExsit returns false, the chosen name is discarded and the focus steps
                // below are skipped.
                if (false == fm.aFunction.fileExsit(saveFileDialogReport.FileName))
                {
                    return;
                }
                this.textBox_reportPath.Text = saveFileDialogReport.FileName;
            }
            // Moving focus from the textbox to the button makes the textbox lose focus, which
            // raises Validating and refreshes docResult for the new path.
            textBox_reportPath.Focus();
            this.button_saveReport.Focus();
        }
        /// <summary>
        /// IRT拖拽
        /// </summary>
        /// <param name="e"></param>
        private void irtDragDrop(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                String irtData = (String)e.Data.GetData(DataFormats.StringFormat);
                // Dropped text is split on '|' and only the first entry is used; for
                // "a.irt|b.sat", a.irt is taken, while "b.sat|a.irt" shows the invalid-file
                // warning.
                String[] arr = irtData.Split('|');
                if (arr.Length > 0)
                {
                    if (Path.GetExtension(arr[0]).Trim().ToLower().ToString() == ".irt")
                    {
                        textBox_irtName.Text = arr[0];
                        return;
                    }
                    MessageBox.Show(fm.ds.MessageLanguage("invalidfile", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// IRT拖拽
        /// </summary>
        private void textBox_irtName_DragDrop(object sender, DragEventArgs e)
        {
            irtDragDrop(e);
        }
        private void textBox_irtName_DragEnter(object sender, DragEventArgs e)
        {
            // Without setting an effect, the drop is refused and DragDrop never fires.
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// sat批量拖拽
        /// </summary>
        private void listBox_IrFileName_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                String irData = (String)e.Data.GetData(DataFormats.StringFormat);
                String[] arr = irData.Split('|');
                if (arr.Length > 0)
                {
                    // The whole unsplit string goes to addToListBox, which is given ".sat" as the
                    // extension to accept.
                    fileExplorer.addToListBox(irData, listBox_IrFileName, ".sat", e);
                }
            }

        }
        private void listBox_IrFileName_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// 拖拽sat到预览框进行预览
        /// </summary>
        private void textBox_irtName_TextChanged(object sender, EventArgs e)
        {
            // The old preview is cleared first, so a path that fails validation leaves the panel
            // blank.
            this.panel_templatPreview.BackgroundImage = null;

            // The result is kept so that button_saveReport_Click can refuse a bad template later.
            irtResult = fm.epv.validatingFileExist(textBox_irtName);
            if (-1 == irtResult)
            {
                return;
            }

            fileExplorer.showTempLatePreview(textBox_irtName.Text, this.panel_templatPreview);
        }
        //删除拖拽
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (-1 == listBox_IrFileName.SelectedIndex)
            {
                return;
            }
            // The list box allows MultiExtended selection, so several items may be removed in one
            // click.
            fm.proFunction.deleteListBoxSelectedItem(listBox_IrFileName);
        }
        //点击保存报告执行
        private void button_saveReport_Click(object sender, EventArgs e)
        {
            if (-1 == irtResult)
            {
                fm.myMessage.inputError();
                return;
            }
            //判断是否安装office WPSOffice或Office
            if (true == this.radioButton_DOC.Checked)
            {
                // A DOC report is only attempted when checkInstallOffice reports an office suite;
                // otherwise it returns with nothing generated.
                if (false == fm.proFunction.checkInstallOffice())
                {
                    return;
                }
                if (-1 == docResult)
                {
                    fm.myMessage.inputError();
                    return;
                }
            }
            int listBoxLen = this.listBox_IrFileName.Items.Count;
            // The items are copied into a plain string array because openBatchReport takes
            // String[].
            String[] listBoxStr = new String[listBoxLen];
            for (int i = 0; i < this.listBox_IrFileName.Items.Count; i++)
            {
                listBoxStr[i] = this.listBox_IrFileName.Items[i].ToString();
            }
            if (0 == listBoxLen)
            {
                return;
            }
            //生成报告方式
            bool irReportOne;
            // DOC output gives irReportOne false, and only that case requires a report path; with
            // IRT selected, the empty-path check below is skipped.
            if (true == radioButton_DOC.Checked)
            {
                irReportOne = false;
            }
            else
            {
                irReportOne = true;
            }
            if (false == irReportOne && "" == textBox_reportPath.Text.Trim().ToString())
            {
                MessageBox.Show(fm.ds.MessageLanguage("selectpath", fm.dfm.systemLanguage), fm.ds.MessageLanguage("info", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            String irtPath = textBox_irtName.Text;
            // An irtResult of 0 from a never-edited textbox passes the first check, so this blank
            // test stops generation when no template was given.
            if (irtPath.Trim() == "")
            {
                return;
            }
            String reportPath = this.textBox_reportPath.Text;
            //格式化路径
            reportPath = fm.aFunction.FormatPath(reportPath, true);
            // Relation-file opening is switched off before the batch runs; afterwards the template
            // grid and undo/redo state are refreshed.
            fm.proFunction.setOpenRelationfile(false);
            fm.aFunction.openBatchReport(listBoxStr, irtPath, this.openType, irReportOne, reportPath);
            fm.aFunction.upDateTempLateDataGridViewData();
            fm.proFunction.initUndoRedoValidate(true);

            // Cleared after the batch call returns.
            fm.IsReport = false;
        }
        /// <summary>
        /// 生成单个报告
        /// </summary>
        private void radioButton_morePage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_morePage.Checked)
            {
                this.openType = false;
            }
        }
        private void radioButton_moreTemplate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_moreTemplate.Checked)
            {
                this.openType = true;
            }
        }

        private void panel_templatPreview_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel_templatPreview_DragDrop(object sender, DragEventArgs e)
        {
            irtDragDrop(e);
        }

        //选择IRT模板文件
        private void button_seleIRT_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialogSat = new OpenFileDialog();
            openFileDialogSat.Filter = "(*.irt)|*.irt";
            openFileDialogSat.AddExtension = true;
            openFileDialogSat.DefaultExt = ".irt";
            if (openFileDialogSat.ShowDialog() == DialogResult.OK)
            {
                textBox_irtName.Text = openFileDialogSat.FileName;
            }
        }
        //文件列表中选择的文件添加到批处理中的热像图
        private void button_addSat_Click(object sender, EventArgs e)
        {
            String path;
            foreach (ListViewItem item in fFile.listView_work_fileShow.SelectedItems)
            {
                // The full path joins fm.dfm.filePath, a backslash and the item text; "a.SAT" is
                // kept because the extension is lowercased. Non-.sat items are skipped, and no
                // duplicate check is made.
                path = fm.dfm.filePath + "\\" + item.Text;
                if (Path.GetExtension(path).Trim().ToLower().ToString() == ".sat")
                {
                    listBox_IrFileName.Items.Add(path);
                }
            }
        }

        private void textBox_reportPath_Validating(object sender, CancelEventArgs e)
        {

            // Runs when the textbox loses focus, so docResult reflects the path as it stood at
            // that moment.
            docResult = fm.epv.validatingDirectoryExist(textBox_reportPath);
        }

        private void radioButton_IRT_CheckedChanged(object sender, EventArgs e)
        {
            if (true == this.radioButton_IRT.Checked)
            {
                // IRT output needs no report path, so the path textbox and its browse button are
                // disabled; choosing DOC enables them again.
                textBox_reportPath.Enabled = false;
                button_saveReportPath.Enabled = false;
                return;
            }
        }

        private void radioButton_DOC_CheckedChanged(object sender, EventArgs e)
        {
            if (true == this.radioButton_DOC.Checked)
            {
                textBox_reportPath.Enabled = true;
                button_saveReportPath.Enabled = true;
                return;
            }
        }
    }
}
