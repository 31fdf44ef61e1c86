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
    public class FormSaveAs : Form
    {
        #region win项

        private System.ComponentModel.IContainer components;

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
        /// 另存为
        /// </summary>
        public Panel panel_save;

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

        private RadioButton radioButton_typeBMP;
        private RadioButton radioButton_typeJPG;
        private TextBox textBox_savePath;
        private RadioButton radioButton_typeSAT;



        #endregion
        /// <summary>
        /// The owner window, whose dfm holds the settings read and written here.
        /// </summary>
        public FormMain fm;



        /// <summary>
        /// Settings are loaded from fm.dfm after the designer layout, and the language texts are
        /// applied after that.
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

        private int initForm()
        {
            // The per-type folders are read once here, and the type handlers put them back in the
            // path box when the user switches type.
            this.jpgPath = this.fm.dfm.saveAsJpgFolder;
            this.bmpPath = this.fm.dfm.saveAsBmpFolder;
            this.satPath = this.fm.dfm.saveAsSatFolder;
            if (1 == this.fm.dfm.saveAsCount)
            {
                this.radioButton_imageAll.Checked = true;
            }
            this.textBox_savePath.Text = this.fm.dfm.saveAsFolder;
            // Checking a type radio fires its CheckedChanged handler, which rewrites saveAsType,
            // the path box and the temperature and scale options. The path text set above may
            // therefore be replaced by the per-type folder, and the temperature and scale choices
            // below override the handler's defaults. JPG is already checked by the designer, so
            // checking it again raises no event.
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
            if (this.fm.proFunction.isStandardEdition())
            {
                this.checkBox_saveAsShow.Visible = false;
                this.groupBox_tempSave.Visible = false;
                // panel_save is docked to the bottom, so it moves up with the reduced height.
                this.Height = 316;
            }
            return 0;
        }


        private void button_OK_Click(object sender, EventArgs e)
        {
            // Moving focus from the path box to the OK button raises textBox_savePath's Validating
            // event, so validatPathFlag reflects the current text before it is checked below.
            this.textBox_savePath.Focus();
            this.button_OK.Focus();
            // Any nonzero result, including the starting -1 if validation never ran, keeps the
            // dialog open and stores nothing.
            if (validatPathFlag != 0)
            {
                fm.myMessage.inputError();
                return;
            }
            #region 判断并记录图像保存状态

            // The choices are written into fm.dfm before any save, so they persist even if the
            // save is abandoned below.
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
                // Any choice other than BMP or JPG is stored as ".sat".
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
            // A path ending in .JPG, .BMP or .SAT, in any case, is taken as a file name.
            // Characters are trimmed from the end until the folder ends with a backslash, so
            // "D:\img\a.jpg" leaves "D:\img\".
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
                        // Forms flagged by redoUndoDeleteFlag are skipped and get no number.
                        foreach (FormAnalysis filanalysis in this.fm.dfm.formsList)
                        {
                            if (!filanalysis.redoUndoDeleteFlag)
                            {
                                // The counter only advances for forms that are saved, so the
                                // numbers run without gaps. Image "a" as the third saved one with
                                // type ".jpg" becomes "a_003.jpg".
                                saveFileName = this.fm.dfm.saveAsFolder + "\\" + Path.GetFileNameWithoutExtension(filanalysis.dcl.fileFullName) + "_" + imgCount.ToString("000") + this.fm.dfm.saveAsType;
                                #region 如果指定路径的文件已经存在，则删除
                                // A failed delete is ignored, and the snapshot is still written to
                                // the same name.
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
                // Any value other than 1 saves the current image only.
                case 0:
                default:
                    {
                        //保存当前一个图像
                        if (this.fm.dfm.curFAnalysis == null)
                        {
                            // Without a current image the dialog stays open, and the settings and
                            // folder above are already stored.
                            MessageBox.Show(fm.ds.MessageLanguage("selectFile", this.fm.dfm.systemLanguage));
                            return;
                        }
                        if (!this.fm.dfm.curFAnalysis.redoUndoDeleteFlag)
                        {
                            String _SaveExtName = Path.GetExtension(format).ToUpper();

                            #region 文件另存为输入框内<并非按照下拉形式选择文件类型>
                            // Any other ending is taken as a folder, and the file name comes from
                            // the current image. For example, "D:\out" with image "a" and type
                            // ".bmp" gives "D:\out\a.bmp".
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
            // Reached only after the saves, since the early returns above leave the dialog open.
            this.Close();
        }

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
                SaveFileDialog savefiledlg = new SaveFileDialog();
                // The filter is "*.ext| *.ext", so only files of the current type are listed.
                savefiledlg.Filter = "*" + this.fm.dfm.saveAsType + "| *" + this.fm.dfm.saveAsType;
                savefiledlg.AddExtension = true;
                savefiledlg.Title = this.fm.dfm.curFAnalysis.Text + this.fm.ds.sysytemsurpluslang("saveas", this.fm.dfm.systemLanguage) + " ";
                savefiledlg.FileName = Path.GetFileNameWithoutExtension(this.fm.dfm.curFAnalysis.dcl.fileFullName);
                if (DialogResult.OK == savefiledlg.ShowDialog())
                {
                    // When fileExsit returns false, the chosen name is dropped and the path box
                    // keeps its old text.
                    if (!this.fm.aFunction.fileExsit(savefiledlg.FileName))
                    {
                        return;
                    }
                    this.textBox_savePath.Text = savefiledlg.FileName;
                }
            }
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
                // BMP cannot carry temperature data, so "No" is forced and "Yes" disabled. With no
                // stored BMP folder, the general save folder is shown.
                this.fm.dfm.saveAsType = ".bmp";
                //BMP
                this.radioButton_tmpeDataNo.Checked = true;
                this.radioButton_tmpeDataNo.Enabled = true;
                this.radioButton_tmpeDataYes.Enabled = false;
                this.radioButton_scaleNo.Enabled = true;
                this.radioButton_scaleYes.Enabled = true;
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
                this.radioButton_tmpeDataYes.Enabled = true;
                this.radioButton_tmpeDataNo.Enabled = true;
                this.radioButton_scaleNo.Enabled = true;
                this.radioButton_scaleYes.Enabled = true;
                // Unlike BMP, a null jpgPath leaves the path box unchanged.
                if (this.jpgPath != null)
                {
                    this.textBox_savePath.Text = this.jpgPath;
                }
            }
        }

        private void checkBox_saveAsShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton_scaleYes_CheckedChanged(object sender, EventArgs e)
        {
            // Scale and temperature data exclude each other, so choosing scale forces temperature
            // data off.
            if (this.radioButton_scaleYes.Checked)
            {
                this.radioButton_tmpeDataYes.Enabled = false;
                this.radioButton_tmpeDataNo.Checked = true;
            }
        }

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
                // The device format always carries temperature data and never the scale.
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

        private void radioButton_scaleNo_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                // Temperature data is re-enabled only for JPG, since the BMP and SAT handlers fix
                // it themselves.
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
            // A value of 0 means the path passed validation; the OK handler checks this value.
            this.validatPathFlag = this.fm.epv.validatingDirectoryExist(this.textBox_savePath);
        }
        int validatPathFlag = -1;

        private String jpgPath;
        private String bmpPath;
        private String satPath;



        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaveAs));
            this.groupBox_obj = new System.Windows.Forms.GroupBox();
            this.radioButton_imageAll = new System.Windows.Forms.RadioButton();
            this.radioButton_imageSingle = new System.Windows.Forms.RadioButton();
            this.groupBox_tempSave = new System.Windows.Forms.GroupBox();
            this.radioButton_tmpeDataNo = new System.Windows.Forms.RadioButton();
            this.radioButton_tmpeDataYes = new System.Windows.Forms.RadioButton();
            this.groupBox_saveType = new System.Windows.Forms.GroupBox();
            this.radioButton_typeSAT = new System.Windows.Forms.RadioButton();
            this.radioButton_typeBMP = new System.Windows.Forms.RadioButton();
            this.radioButton_typeJPG = new System.Windows.Forms.RadioButton();
            this.textBox_savePath = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_savePath = new System.Windows.Forms.Button();
            this.checkBox_saveAsShow = new System.Windows.Forms.CheckBox();
            this.panel_save = new System.Windows.Forms.Panel();
            this.groupBox_scale = new System.Windows.Forms.GroupBox();
            this.radioButton_scaleNo = new System.Windows.Forms.RadioButton();
            this.radioButton_scaleYes = new System.Windows.Forms.RadioButton();
            this.label_savePath = new System.Windows.Forms.Label();
            this.groupBox_obj.SuspendLayout();
            this.groupBox_tempSave.SuspendLayout();
            this.groupBox_saveType.SuspendLayout();
            this.panel_save.SuspendLayout();
            this.groupBox_scale.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_obj
            // 
            this.groupBox_obj.Controls.Add(this.radioButton_imageAll);
            this.groupBox_obj.Controls.Add(this.radioButton_imageSingle);
            this.groupBox_obj.Location = new System.Drawing.Point(26, 15);
            this.groupBox_obj.Name = "groupBox_obj";
            this.groupBox_obj.Size = new System.Drawing.Size(302, 52);
            this.groupBox_obj.TabIndex = 0;
            this.groupBox_obj.TabStop = false;
            this.groupBox_obj.Text = "保存对象";
            // 
            // radioButton_imageAll
            // 
            this.radioButton_imageAll.AutoSize = true;
            this.radioButton_imageAll.Location = new System.Drawing.Point(167, 22);
            this.radioButton_imageAll.Name = "radioButton_imageAll";
            this.radioButton_imageAll.Size = new System.Drawing.Size(71, 16);
            this.radioButton_imageAll.TabIndex = 1;
            this.radioButton_imageAll.Text = "全部图像";
            this.radioButton_imageAll.UseVisualStyleBackColor = true;
            // 
            // radioButton_imageSingle
            // 
            this.radioButton_imageSingle.AutoSize = true;
            this.radioButton_imageSingle.Checked = true;
            this.radioButton_imageSingle.Location = new System.Drawing.Point(45, 22);
            this.radioButton_imageSingle.Name = "radioButton_imageSingle";
            this.radioButton_imageSingle.Size = new System.Drawing.Size(71, 16);
            this.radioButton_imageSingle.TabIndex = 0;
            this.radioButton_imageSingle.TabStop = true;
            this.radioButton_imageSingle.Text = "当前图像";
            this.radioButton_imageSingle.UseVisualStyleBackColor = true;
            // 
            // groupBox_tempSave
            // 
            this.groupBox_tempSave.Controls.Add(this.radioButton_tmpeDataNo);
            this.groupBox_tempSave.Controls.Add(this.radioButton_tmpeDataYes);
            this.groupBox_tempSave.Location = new System.Drawing.Point(26, 195);
            this.groupBox_tempSave.Name = "groupBox_tempSave";
            this.groupBox_tempSave.Size = new System.Drawing.Size(302, 52);
            this.groupBox_tempSave.TabIndex = 1;
            this.groupBox_tempSave.TabStop = false;
            this.groupBox_tempSave.Text = "保存温度数据";
            // 
            // radioButton_tmpeDataNo
            // 
            this.radioButton_tmpeDataNo.AutoSize = true;
            this.radioButton_tmpeDataNo.Location = new System.Drawing.Point(167, 22);
            this.radioButton_tmpeDataNo.Name = "radioButton_tmpeDataNo";
            this.radioButton_tmpeDataNo.Size = new System.Drawing.Size(35, 16);
            this.radioButton_tmpeDataNo.TabIndex = 1;
            this.radioButton_tmpeDataNo.Text = "否";
            this.radioButton_tmpeDataNo.UseVisualStyleBackColor = true;
            // 
            // radioButton_tmpeDataYes
            // 
            this.radioButton_tmpeDataYes.AutoSize = true;
            this.radioButton_tmpeDataYes.Checked = true;
            this.radioButton_tmpeDataYes.Location = new System.Drawing.Point(45, 22);
            this.radioButton_tmpeDataYes.Name = "radioButton_tmpeDataYes";
            this.radioButton_tmpeDataYes.Size = new System.Drawing.Size(35, 16);
            this.radioButton_tmpeDataYes.TabIndex = 0;
            this.radioButton_tmpeDataYes.TabStop = true;
            this.radioButton_tmpeDataYes.Text = "是";
            this.radioButton_tmpeDataYes.UseVisualStyleBackColor = true;
            // 
            // groupBox_saveType
            // 
            this.groupBox_saveType.Controls.Add(this.radioButton_typeSAT);
            this.groupBox_saveType.Controls.Add(this.radioButton_typeBMP);
            this.groupBox_saveType.Controls.Add(this.radioButton_typeJPG);
            this.groupBox_saveType.Location = new System.Drawing.Point(26, 75);
            this.groupBox_saveType.Name = "groupBox_saveType";
            this.groupBox_saveType.Size = new System.Drawing.Size(302, 52);
            this.groupBox_saveType.TabIndex = 2;
            this.groupBox_saveType.TabStop = false;
            this.groupBox_saveType.Text = "保存类型";
            // 
            // radioButton_typeSAT
            // 
            this.radioButton_typeSAT.AutoSize = true;
            this.radioButton_typeSAT.Location = new System.Drawing.Point(201, 22);
            this.radioButton_typeSAT.Name = "radioButton_typeSAT";
            this.radioButton_typeSAT.Size = new System.Drawing.Size(41, 16);
            this.radioButton_typeSAT.TabIndex = 2;
            this.radioButton_typeSAT.Text = "SAT";
            this.radioButton_typeSAT.UseVisualStyleBackColor = true;
            this.radioButton_typeSAT.CheckedChanged += new System.EventHandler(this.radioButton_typeSat_CheckedChanged);
            // 
            // radioButton_typeBMP
            // 
            this.radioButton_typeBMP.AutoSize = true;
            this.radioButton_typeBMP.Location = new System.Drawing.Point(121, 22);
            this.radioButton_typeBMP.Name = "radioButton_typeBMP";
            this.radioButton_typeBMP.Size = new System.Drawing.Size(41, 16);
            this.radioButton_typeBMP.TabIndex = 1;
            this.radioButton_typeBMP.Text = "BMP";
            this.radioButton_typeBMP.UseVisualStyleBackColor = true;
            this.radioButton_typeBMP.CheckedChanged += new System.EventHandler(this.radioButton_typeBMP_CheckedChanged);
            // 
            // radioButton_typeJPG
            // 
            this.radioButton_typeJPG.AutoSize = true;
            this.radioButton_typeJPG.Checked = true;
            this.radioButton_typeJPG.Location = new System.Drawing.Point(45, 22);
            this.radioButton_typeJPG.Name = "radioButton_typeJPG";
            this.radioButton_typeJPG.Size = new System.Drawing.Size(41, 16);
            this.radioButton_typeJPG.TabIndex = 0;
            this.radioButton_typeJPG.TabStop = true;
            this.radioButton_typeJPG.Text = "JPG";
            this.radioButton_typeJPG.UseVisualStyleBackColor = true;
            this.radioButton_typeJPG.CheckedChanged += new System.EventHandler(this.radioButton_typeJPG_CheckedChanged);
            // 
            // textBox_savePath
            // 
            this.textBox_savePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_savePath.Location = new System.Drawing.Point(26, 38);
            this.textBox_savePath.Name = "textBox_savePath";
            this.textBox_savePath.Size = new System.Drawing.Size(227, 21);
            this.textBox_savePath.TabIndex = 3;
            this.textBox_savePath.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_savePath_Validating);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(178, 73);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(259, 73);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 5;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_savePath
            // 
            this.button_savePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_savePath.Location = new System.Drawing.Point(259, 37);
            this.button_savePath.Name = "button_savePath";
            this.button_savePath.Size = new System.Drawing.Size(75, 23);
            this.button_savePath.TabIndex = 6;
            this.button_savePath.Text = "浏览";
            this.button_savePath.UseVisualStyleBackColor = true;
            this.button_savePath.Click += new System.EventHandler(this.button_savePath_Click);
            // 
            // checkBox_saveAsShow
            // 
            this.checkBox_saveAsShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_saveAsShow.AutoSize = true;
            this.checkBox_saveAsShow.Checked = true;
            this.checkBox_saveAsShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_saveAsShow.Location = new System.Drawing.Point(26, 80);
            this.checkBox_saveAsShow.Name = "checkBox_saveAsShow";
            this.checkBox_saveAsShow.Size = new System.Drawing.Size(96, 16);
            this.checkBox_saveAsShow.TabIndex = 7;
            this.checkBox_saveAsShow.Text = "显示此对话框";
            this.checkBox_saveAsShow.UseVisualStyleBackColor = true;
            this.checkBox_saveAsShow.CheckedChanged += new System.EventHandler(this.checkBox_saveAsShow_CheckedChanged);
            // 
            // panel_save
            // 
            this.panel_save.Controls.Add(this.label_savePath);
            this.panel_save.Controls.Add(this.button_savePath);
            this.panel_save.Controls.Add(this.checkBox_saveAsShow);
            this.panel_save.Controls.Add(this.textBox_savePath);
            this.panel_save.Controls.Add(this.button_OK);
            this.panel_save.Controls.Add(this.button_cancel);
            this.panel_save.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_save.Location = new System.Drawing.Point(0, 253);
            this.panel_save.Name = "panel_save";
            this.panel_save.Size = new System.Drawing.Size(356, 109);
            this.panel_save.TabIndex = 8;
            // 
            // groupBox_scale
            // 
            this.groupBox_scale.Controls.Add(this.radioButton_scaleNo);
            this.groupBox_scale.Controls.Add(this.radioButton_scaleYes);
            this.groupBox_scale.Location = new System.Drawing.Point(26, 135);
            this.groupBox_scale.Name = "groupBox_scale";
            this.groupBox_scale.Size = new System.Drawing.Size(302, 52);
            this.groupBox_scale.TabIndex = 9;
            this.groupBox_scale.TabStop = false;
            this.groupBox_scale.Text = "保存刻度";
            // 
            // radioButton_scaleNo
            // 
            this.radioButton_scaleNo.AutoSize = true;
            this.radioButton_scaleNo.Checked = true;
            this.radioButton_scaleNo.Location = new System.Drawing.Point(167, 22);
            this.radioButton_scaleNo.Name = "radioButton_scaleNo";
            this.radioButton_scaleNo.Size = new System.Drawing.Size(35, 16);
            this.radioButton_scaleNo.TabIndex = 1;
            this.radioButton_scaleNo.TabStop = true;
            this.radioButton_scaleNo.Text = "否";
            this.radioButton_scaleNo.UseVisualStyleBackColor = true;
            this.radioButton_scaleNo.CheckedChanged += new System.EventHandler(this.radioButton_scaleNo_CheckedChanged);
            // 
            // radioButton_scaleYes
            // 
            this.radioButton_scaleYes.AutoSize = true;
            this.radioButton_scaleYes.Location = new System.Drawing.Point(45, 22);
            this.radioButton_scaleYes.Name = "radioButton_scaleYes";
            this.radioButton_scaleYes.Size = new System.Drawing.Size(35, 16);
            this.radioButton_scaleYes.TabIndex = 0;
            this.radioButton_scaleYes.Text = "是";
            this.radioButton_scaleYes.UseVisualStyleBackColor = true;
            this.radioButton_scaleYes.CheckedChanged += new System.EventHandler(this.radioButton_scaleYes_CheckedChanged);
            // 
            // label_savePath
            // 
            this.label_savePath.AutoSize = true;
            this.label_savePath.Location = new System.Drawing.Point(27, 15);
            this.label_savePath.Name = "label_savePath";
            this.label_savePath.Size = new System.Drawing.Size(53, 12);
            this.label_savePath.TabIndex = 8;
            this.label_savePath.Text = "保存路径";
            // 
            // FormSaveAs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(356, 362);
            this.Controls.Add(this.groupBox_scale);
            this.Controls.Add(this.panel_save);
            this.Controls.Add(this.groupBox_saveType);
            this.Controls.Add(this.groupBox_tempSave);
            this.Controls.Add(this.groupBox_obj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSaveAs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormSaveAs";
            this.groupBox_obj.ResumeLayout(false);
            this.groupBox_obj.PerformLayout();
            this.groupBox_tempSave.ResumeLayout(false);
            this.groupBox_tempSave.PerformLayout();
            this.groupBox_saveType.ResumeLayout(false);
            this.groupBox_saveType.PerformLayout();
            this.panel_save.ResumeLayout(false);
            this.panel_save.PerformLayout();
            this.groupBox_scale.ResumeLayout(false);
            this.groupBox_scale.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
