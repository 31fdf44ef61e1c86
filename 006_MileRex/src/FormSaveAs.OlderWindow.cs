/*
 * Runs a save-as dialog that exports either the current analysis image or every open one as BMP,
 * JPG or a device format, labelled SAT or MIR depending on the agent. The constructor loads the
 * last choices from fm.dfm through initForm. The type and scale radio-button handlers keep the
 * temperature-data and scale options consistent, and switch the path box to the folder kept for
 * each type. button_OK_Click needs the path box to have passed textBox_savePath_Validating, writes
 * every choice back to fm.dfm, derives and creates the target folder, builds the file names and
 * hands each image to fm.aFunction.playFileSnap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace MileRex
{
    /// <summary>
    /// 将当前图像另存为图像，SAT或MIR
    /// </summary>
    public partial class FormSaveAs : Form
    {
        #region win项


        /// <summary>
        /// 图像保存对象：当图像为单图像还是全部
        /// </summary>
        public GroupBox groupBox_obj;

        /// <summary>
        /// 保存温度数据
        /// </summary>
        public GroupBox groupBox_tempSave;

        /// <summary>
        /// 保存类型
        /// </summary>
        public GroupBox groupBox_saveType;

        /// <summary>
        /// 确定
        /// </summary>
        public Button button_OK;

        /// <summary>
        /// 取消
        /// </summary>
        public Button button_cancel;

        /// <summary>
        /// 保存路径浏览
        /// </summary>
        public Button button_savePath;

        /// <summary>
        /// 每次显示此对话框
        /// </summary>
        public CheckBox checkBox_saveAsShow;


        /// <summary>
        /// 全部图像
        /// </summary>
        public RadioButton radioButton_imageAll;

        /// <summary>
        /// 单图像
        /// </summary>
        public RadioButton radioButton_imageSingle;

        /// <summary>
        /// 不保存温度数据
        /// </summary>
        public RadioButton radioButton_tmpeDataNo;

        /// <summary>
        /// 保存温度数据
        /// </summary>
        public RadioButton radioButton_tmpeDataYes;

        /// <summary>
        /// 保存图像路径
        /// </summary>
        public Label label_savePath;

        public GroupBox groupBox_scale;

        /// <summary>
        /// 否，不带刻度信息保存
        /// </summary>
        public RadioButton radioButton_scaleNo;

        /// <summary>
        /// 是，带刻度信息保存
        /// </summary>
        public RadioButton radioButton_scaleYes;

        /// <summary>
        /// File-type options; button_OK_Click reads them in the order BMP, JPG, then anything else,
        /// to decide the saveAsType it stores.
        /// </summary>
        private RadioButton radioButton_typeBMP;
        private RadioButton radioButton_typeJPG;
        private TextBox textBox_savePath;
        private RadioButton radioButton_typeSAT;



        #endregion



        /// <summary>
        /// fm must be assigned before initForm runs, because initForm reads every saved setting
        /// from fm.dfm. The device-format option is hidden for the DalroTra, DalroTra_FRV and UIR
        /// agents, although initForm still gives it a label.
        /// </summary>
        public FormSaveAs(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            this.initForm();
            Language.InitFormSaveAs lang = new MileRex.Language.InitFormSaveAs(this);
            lang.setForm();
            if (fm.dfm.systemAgent == Data.AGENT.DalroTra || fm.dfm.systemAgent == Data.AGENT.DalroTra_FRV ||
                fm.dfm.systemAgent == Data.AGENT.UIR)
            {
                this.radioButton_typeSAT.Visible = false;
            }
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Restores the dialog from the settings kept in fm.dfm, so the dialog reopens with the
        /// previous choices; always returns 0.
        /// </summary>
        private int initForm()
        {
            // Per-type folders are cached here, so that the type handlers can refill the path box
            // when the user switches type.
            this.jpgPath = this.fm.dfm.saveAsJpgFolder;
            this.bmpPath = this.fm.dfm.saveAsBmpFolder;
            this.satPath = this.fm.dfm.saveAsSatFolder;
            // saveAsCount is 1 for "all images" and 0 for a single image, matching what
            // button_OK_Click stores.
            if (1 == this.fm.dfm.saveAsCount)
            {
                this.radioButton_imageAll.Checked = true;
            }
            this.textBox_savePath.Text = this.fm.dfm.saveAsFolder;
            // The comparison is done in lower case, so a stored ".BMP" or ".Jpg" still selects its
            // option.
            if (this.fm.dfm.saveAsType.ToLower().Equals(".bmp"))
            {
                this.radioButton_typeBMP.Checked = true;
            }
            if (this.fm.dfm.saveAsType.ToLower().Equals(".jpg"))
            {
                this.radioButton_typeJPG.Checked = true;
            }
            if (this.fm.dfm.saveAsType.ToLower().Equals(".sat"))
            {
                this.radioButton_typeSAT.Checked = true;
            }
            if (!this.fm.dfm.saveAsTempData)
            {
                this.radioButton_tmpeDataNo.Checked = true;
            }
            switch (this.fm.dfm.systemAgent)
            {
                // DalroTra agents label the device-format option "MIR", and its handler stores ".mir"
                // instead of ".sat".
                case Data.AGENT.DalroTra:
                    {
                        this.radioButton_typeSAT.Text = "MIR";
                        break;
                    }
                case Data.AGENT.DalroTra_FRV:
                    {
                        this.radioButton_typeSAT.Text = "MIR";
                        break;
                    }
                default:
                    {
                        this.radioButton_typeSAT.Text = "SAT";
                        break;
                    }
            }
            if (this.fm.dfm.saveAsScaleSave)
            {
                this.radioButton_scaleYes.Checked = true;
            }
            else
            {
                this.radioButton_scaleNo.Checked = true;
            }
            // The standard edition hides the "show every time" box and the temperature-data group,
            // then shrinks the form to a fixed height to close the gap.
            if (this.fm.proFunction.isStandardEdition())
            {
                this.checkBox_saveAsShow.Visible = false;
                this.groupBox_tempSave.Visible = false;
                this.Height = 316;
            }
            return 0;
        }


        private void button_OK_Click(object sender, EventArgs e)
        {
            // Moving focus from the text box to the button lets the text box's Validating event
            // run, and that event is where validatPathFlag is refreshed before it is checked
            // below.
            this.textBox_savePath.Focus();
            this.button_OK.Focus();
            // Any non-zero flag blocks saving. This includes the initial -1, which remains if
            // validation has never run.
            if (validatPathFlag != 0)
            {
                fm.myMessage.inputError();
                return;
            }
            #region 判断并记录图像保存状态

            // The choices are written back to fm.dfm before the path is checked for a current
            // image, so they persist even if saving then stops early.
            if (this.radioButton_imageAll.Checked)
            {
                this.fm.dfm.saveAsCount = 1;
            }
            else
            {
                this.fm.dfm.saveAsCount = 0;
            }
            if (this.radioButton_tmpeDataNo.Checked)
            {
                this.fm.dfm.saveAsTempData = false;
            }
            else
            {
                this.fm.dfm.saveAsTempData = true;
            }
            if (this.radioButton_typeBMP.Checked)
            {
                this.fm.dfm.saveAsType = ".bmp";
            }
            else if (this.radioButton_typeJPG.Checked)
            {
                this.fm.dfm.saveAsType = ".jpg";
            }
            else
            {
                // Any selection other than BMP or JPG is stored as ".sat" here.
                this.fm.dfm.saveAsType = ".sat";
            }
            if (this.radioButton_scaleYes.Checked)
            {
                this.fm.dfm.saveAsScaleSave = true;
            }
            else
            {
                this.fm.dfm.saveAsScaleSave = false;
            }
            #endregion
            string format;
            string saveFileName = "";
            format = this.textBox_savePath.Text;
            this.fm.dfm.saveAsFolder = format;
            this.fm.dfm.saveAsShowForm = this.checkBox_saveAsShow.Checked;
            //根据保存文件类型，过滤不与文件类型相匹配的文件路径

            String _ExtName = Path.GetExtension(format).ToUpper();
            // When the path box holds a file name rather than a folder, characters are cut from
            // the end until a backslash remains. For example, "D:\img\a.jpg" shrinks to
            // "D:\img\a.jp", then to "D:\img\a", and stops at "D:\img\". With no backslash at all,
            // the loop ends at an empty string.
            if (".JPG" == _ExtName || ".BMP" == _ExtName || ".SAT" == _ExtName) //按照文件类型判断
            {
                int len = format.Length;
                for (int i = len; i > 0; i--)
                {
                    if (this.fm.dfm.saveAsFolder.EndsWith("\\"))
                    {
                        break;
                    }
                    this.fm.dfm.saveAsFolder = format.Substring(0, i - 1);
                }
            }

            #region 判断文件夹是否存在，不存在则创建
            // The folder is created on demand, so a folder typed in the path box need not exist
            // yet.
            if (!Directory.Exists(this.fm.dfm.saveAsFolder))
            {
                Directory.CreateDirectory(this.fm.dfm.saveAsFolder);
            }
            #endregion


            //0:仅单张（默认）；1:全部
            switch (this.fm.dfm.saveAsCount)
            {
                case 1:
                    {
                        //保存所有图像
                        int imgCount = 1;
                        // Images flagged by redoUndoDeleteFlag are skipped and do not use up a
                        // counter value.
                        foreach (FormAnalysis filanalysis in this.fm.dfm.formsList)
                        {
                            if (!filanalysis.redoUndoDeleteFlag)
                            {
                                // The name is the folder, the source file's base name, a
                                // three-digit counter and the chosen extension. For example, with
                                // folder "D:\img", source "C:\data\run.sat" and type ".jpg", the
                                // second saved image becomes "D:\img\run_002.jpg".
                                saveFileName = this.fm.dfm.saveAsFolder + "\\" + Path.GetFileNameWithoutExtension(filanalysis.dcl.fileFullName) + "_" + imgCount.ToString("000") + this.fm.dfm.saveAsType;
                                #region 如果指定路径的文件已经存在，则删除
                                // An existing file with the same name is removed first; if the
                                // delete throws, the error is ignored and playFileSnap still runs.
                                if (File.Exists(saveFileName))
                                {
                                    try
                                    {
                                        File.Delete(saveFileName);
                                    }
                                    catch
                                    {
                                    }
                                }
                                #endregion
                                fm.aFunction.playFileSnap(filanalysis, saveFileName);
                                imgCount++;
                            }
                        }
                        break;
                    }
                case 0:
                default:
                    {
                        //保存当前一个图像
                        if (this.fm.dfm.curFAnalysis == null)
                        {
                            // Returning here leaves the dialog open, while the settings written
                            // above stay changed.
                            MessageBox.Show(fm.ds.MessageLanguage("selectFile", this.fm.dfm.systemLanguage));
                            return;
                        }
                        if (!this.fm.dfm.curFAnalysis.redoUndoDeleteFlag)
                        {
                            String _SaveExtName = Path.GetExtension(format).ToUpper();

                            #region 文件另存为输入框内<并非按照下拉形式选择文件类型>
                            // Text without a recognised extension is treated as a folder. The
                            // current image's base name and the stored type are appended, so
                            // "D:\img" with source "run.sat" and type ".bmp" gives
                            // "D:\img\run.bmp". Otherwise the text is used as the full file path.
                            if (".JPG" != _SaveExtName && ".BMP" != _SaveExtName && ".SAT" != _SaveExtName) //按照文件类型判断
                            {
                                format = format + "\\" + Path.GetFileNameWithoutExtension(fm.dfm.curFAnalysis.dcl.fileFullName) + this.fm.dfm.saveAsType;
                            }
                            #endregion

                            fm.aFunction.playFileSnap(this.fm.dfm.curFAnalysis, format);
                        }
                        break;
                    }
            }
            this.Close();
        }

        /// <summary>
        /// Fills the path box from a system dialog. In all-images mode it asks for a folder; in
        /// single-image mode it asks for a file name, with a filter and default name built from the
        /// stored type and the current image.
        /// </summary>
        private void button_savePath_Click(object sender, EventArgs e)
        {
            //全部保存：选择文件夹
            if (this.radioButton_imageAll.Checked)
            {
                FolderBrowserDialog folderDlg = new FolderBrowserDialog();
                folderDlg.Description = this.fm.ds.sysytemsurpluslang("selectpath", this.fm.dfm.systemLanguage);
                if (folderDlg.ShowDialog() == DialogResult.OK)
                {
                    this.textBox_savePath.Text = folderDlg.SelectedPath;
                }
            }
            if (this.radioButton_imageSingle.Checked)
            {
                if (this.fm.dfm.curFAnalysis == null)
                {
                    MessageBox.Show(fm.ds.MessageLanguage("selectFile", this.fm.dfm.systemLanguage));
                    return;
                }
                SaveFileDialog savefiledlg = new SaveFileDialog();
                // The filter string puts the same pattern on both sides of the bar, for example
                // "*.jpg| *.jpg", so only files of the stored type are listed.
                savefiledlg.Filter = "*" + this.fm.dfm.saveAsType + "| *" + this.fm.dfm.saveAsType;
                savefiledlg.AddExtension = true;
                savefiledlg.Title = this.fm.dfm.curFAnalysis.Text + this.fm.ds.sysytemsurpluslang("saveas", this.fm.dfm.systemLanguage) + " ";
                savefiledlg.FileName = Path.GetFileNameWithoutExtension(this.fm.dfm.curFAnalysis.dcl.fileFullName);
                if (DialogResult.OK == savefiledlg.ShowDialog())
                {
                    // When fm.aFunction.fileExsit returns false for the chosen name, the path box
                    // keeps its old value.
                    if (!this.fm.aFunction.fileExsit(savefiledlg.FileName))
                    {
                        return;
                    }
                    this.textBox_savePath.Text = savefiledlg.FileName;
                }
            }
            // Focus goes back to the text box, so that its Validating event runs again when the
            // user moves on to OK.
            this.textBox_savePath.Focus();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void radioButton_typeBMP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_typeBMP.Checked)
            {
                // BMP forces "no temperature data" and disables the "yes" choice, while either
                // scale choice stays allowed.
                this.fm.dfm.saveAsType = ".bmp";
                //BMP
                this.radioButton_tmpeDataNo.Checked = true;
                this.radioButton_tmpeDataNo.Enabled = true;
                this.radioButton_tmpeDataYes.Enabled = false;
                this.radioButton_scaleNo.Enabled = true;
                this.radioButton_scaleYes.Enabled = true;
                // When no BMP folder was kept, the general save-as folder is used. The JPG and
                // device-format handlers instead leave the box unchanged in that case.
                if (this.bmpPath != null)
                {
                    this.textBox_savePath.Text = this.bmpPath;
                }
                else
                {
                    this.textBox_savePath.Text = this.fm.dfm.saveAsFolder;
                }
            }
        }
        /// <summary>
        /// jpg
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_typeJPG_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_typeJPG.Checked)
            {
                this.fm.dfm.saveAsType = ".jpg";
                // JPG is the only type that enables both temperature-data choices and both scale
                // choices.
                this.radioButton_tmpeDataYes.Enabled = true;
                this.radioButton_tmpeDataNo.Enabled = true;
                this.radioButton_scaleNo.Enabled = true;
                this.radioButton_scaleYes.Enabled = true;
                if (this.jpgPath != null)
                {
                    this.textBox_savePath.Text = this.jpgPath;
                }
            }
        }

        private void checkBox_saveAsShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scale information and temperature data are mutually exclusive: choosing scale forces "no
        /// temperature data" and disables "yes".
        /// </summary>
        private void radioButton_scaleYes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_scaleYes.Checked)
            {
                this.radioButton_tmpeDataYes.Enabled = false;
                this.radioButton_tmpeDataNo.Checked = true;
            }
        }

        /// <summary>
        /// The device format stores ".mir" for DalroTra agents and ".sat" otherwise. It always
        /// carries temperature data and never scale information, so the opposite choices are
        /// disabled and the allowed ones are checked.
        /// </summary>
        private void radioButton_typeSat_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_typeSAT.Checked)
            {
                switch (this.fm.dfm.systemAgent)
                {
                    case Data.AGENT.DalroTra:
                    {
                        this.fm.dfm.saveAsType = ".mir";
                        break;
                    }
                    case Data.AGENT.DalroTra_FRV:
                    {
                        this.fm.dfm.saveAsType = ".mir";
                        break;
                    }
                    default:
                    {
                        this.fm.dfm.saveAsType = ".sat";
                        break;
                    }
                }
                this.radioButton_tmpeDataNo.Enabled = false;
                this.radioButton_tmpeDataYes.Checked = true;
                this.radioButton_tmpeDataYes.Enabled = true;

                this.radioButton_scaleYes.Enabled = false;
                this.radioButton_scaleNo.Checked = true;
                this.radioButton_scaleNo.Enabled = true;
                if (this.satPath != null)
                {
                    this.textBox_savePath.Text = this.satPath;
                }
            }
        }

        /// <summary>
        /// Temperature data is re-enabled only for JPG. BMP keeps it disabled, and the device
        /// format already has it enabled.
        /// </summary>
        private void radioButton_scaleNo_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (this.radioButton_typeJPG.Checked)
                {
                    this.radioButton_tmpeDataYes.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 验证路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_savePath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The result decides whether button_OK_Click proceeds: 0 allows the save, and any
            // other value shows an input error.
            this.validatPathFlag = this.fm.epv.validatingDirectoryExist(this.textBox_savePath);
        }
        /// <summary>
        /// Starts at -1, so OK is rejected until the path box has been validated at least once.
        /// </summary>
        int validatPathFlag = -1;

        /// <summary>
        /// Folders copied from fm.dfm in initForm. A null value leaves the path box as it is,
        /// except for BMP, which falls back to the general save-as folder.
        /// </summary>
        private String jpgPath;
        private String bmpPath;
        private String satPath;




    }
}
