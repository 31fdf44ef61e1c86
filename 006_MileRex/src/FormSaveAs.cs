/*
 * Runs the save-as dialog. It stacks a file-type panel and a save-data panel above the path row,
 * fills in a default path, and on OK has both panels write their choices into temp_SaveAs before
 * dispatching on saveStyle to a save routine. The IR, CCD and SAR routines save either the current
 * channel or, when isAll is set, each form returned by the main form's list calls, building a file
 * name per channel. temp_SaveAs is the state shared by the option panels, the dialog and the save
 * routines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MileRex.UserControls.SaveAs;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using MileRex.UserControls.UserC_Channel;
using MileRex.Language;
using MileRex.FrameWork;
using MileRex.Business;

namespace MileRex
{
    public partial class FormSaveAs : Form
    {
        UserC_FileType uc_FileType;
        UserC_SaveData uc_SaveData;

        /// <summary>
        /// Filled by uc_FileType.Apply and uc_SaveData.Apply in the OK handler and then read by
        /// every save routine.
        /// </summary>
        public DataSaveAs temp_SaveAs = null;

        public FormMain fm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_browse_L0220;
        private System.Windows.Forms.Label label_savePath_L0656;
        private System.Windows.Forms.Panel panel_save;
        private System.Windows.Forms.FlowLayoutPanel flowLayout_back;
        private System.Windows.Forms.Panel panel_bottomn;
        private System.Windows.Forms.Button button_cancel_L0406;
        private System.Windows.Forms.Button button_ok_L0405;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_line;
        public MileRex.Component.Com_TextBox com_TextBox_savePath_L0895;

        public FileType SaveStyle
        {
            get { return saveStyle; }
            // Setting the property runs FromLayout, which creates and adds a new pair of option
            // panels.
            set { saveStyle = value; FromLayout(); }
        }
        FileType saveStyle = FileType.SAT;

        /// <summary>
        /// The constructor writes the field directly, so FromLayout runs once, from initEvent.
        /// </summary>
        public FormSaveAs(FormMain fm,FileType saveStyle)
        {
            InitializeComponent();
            this.fm = fm;
            this.saveStyle = saveStyle;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        #region init

        public void initDataObject()
        {
            dataAssign();
        }

        public void dataAssign()
        {
            temp_SaveAs = new DataSaveAs();
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            // FromLayout must run first, because setCurrentState reads controls on the panels it
            // creates.
            FromLayout();
            initFormData();
            setCurrentState();
        }

        public void setCurrentState() 
        {
            // Nothing is changed when the current analysis form is disposed.
            if (fm.aFunction.checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis))
            {
                return;
            }

            // For a channel read from memory the "save all" choice is disabled and the
            // analysis-data checkbox is hidden.
            if (fm.dfm.curObject.fAnalysis != null && fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Memory)
            {
                uc_FileType.radioButton_all_L0443.Enabled = false;
                uc_SaveData.checkBox_analysisData_L0213.Visible = false;
            }
        }

        private void FromLayout()
        {
            try
            {
                uc_FileType = new UserC_FileType(this);
                this.flowLayout_back.Controls.Add(uc_FileType);
                uc_FileType.Dock = DockStyle.Top;

                uc_SaveData = new UserC_SaveData(this);
                this.flowLayout_back.Controls.Add(uc_SaveData);
                uc_SaveData.Dock = DockStyle.Top;

                // The path panel is added after the two option panels, so the top-down flow puts
                // it at the bottom.
                this.flowLayout_back.Controls.Add(this.panel_save);
            }
            catch (Exception e1)
            {
                FileIOOperate.WriteLog(e1.ToString(),"");
                System.Windows.Forms.MessageBox.Show(e1.ToString());
            }
        }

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
        #endregion

        #region event and delegate

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        private void initFormData()
        {
            try
            {
                // A path already in the box is kept.
                if (com_TextBox_savePath_L0895.Text != "")
                { return; }

                String saveAsPath = fm.aFunction.getSaveDir(SaveFileDirType.SAVEAS);
                // The name is a timestamp to hundredths of a second, e.g.
                // <folder>\<yyyyMMddHHmmssff>.jpg; IRT and IRW get no default, so the box stays
                // empty.
                switch (SaveStyle)
                {
                    case FileType.SAT:
                    case FileType.CCD:
                        com_TextBox_savePath_L0895.Text = saveAsPath + "\\" + System.DateTime.Now.ToString("yyyyMMddHHmmssff") + ".jpg";
                        break;
                    case FileType.SAR:
                        com_TextBox_savePath_L0895.Text = saveAsPath + "\\" + System.DateTime.Now.ToString("yyyyMMddHHmmssff") + ".avi";
                        break;
                }
            }
            catch (Exception e1)
            {
                FileIOOperate.WriteLog(e1.ToString(),"");
                System.Windows.Forms.MessageBox.Show(e1.ToString());
            }
        }

        /// <summary>
        /// 浏览按扭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_browse_L0220_Click(object sender, EventArgs e)
        {
            // In "save all" mode only a folder is chosen, and a trailing backslash is added so the
            // OK handler keeps the whole folder when it cuts after the last backslash.
            if (uc_FileType.radioButton_all_L0443.Checked)
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                folder.SelectedPath = Properties.Settings.Default.filePath_SaveAs;
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    com_TextBox_savePath_L0895.Text = folder.SelectedPath + "\\";
                    Properties.Settings.Default.filePath_SaveAs = folder.SelectedPath;
                    Properties.Settings.Default.Save();
                }
            }
            else
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.InitialDirectory = fm.aFunction.getSaveDir(SaveFileDirType.SAVEAS);
                // The selected item is used as both the description and the pattern of the filter.
                saveFile.Filter = uc_FileType.comboBox_fileType_L0445.SelectedItem.ToString() + "|" + uc_FileType.comboBox_fileType_L0445.SelectedItem.ToString();
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    com_TextBox_savePath_L0895.Text = saveFile.FileName;
                    Properties.Settings.Default.filePath_SaveAs = Path.GetDirectoryName(saveFile.FileName);
                    Properties.Settings.Default.Save();
                }
            }
        }
        /// <summary>
        /// 确定按扭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            try
            {
                // The panels must apply before temp_SaveAs is read below.
                uc_FileType.Apply();
                uc_SaveData.Apply();

                if (temp_SaveAs.isAll == true)
                {
                    // Everything after the last backslash is dropped: "D:\out\" stays "D:\out\",
                    // and "D:\out\a.jpg" becomes "D:\out\".
                    temp_SaveAs.saveFilePath = com_TextBox_savePath_L0895.Text.Substring(0, com_TextBox_savePath_L0895.Text.LastIndexOf('\\') + 1);
                }
                else
                {
                    temp_SaveAs.saveFilePath = com_TextBox_savePath_L0895.Text;
                }

                // Each save runs only when IsTest returns false for that entry; IRT and IRW save
                // the work windows instead of a channel.
                switch (saveStyle)
                {
                    case FileType.SAT:
                        if (!this.fm.setEdition.IsTest("fm_file_saveAsSAT", true))
                        { SaveIRFile(); }
                        break;
                    case FileType.CCD:
                        if (!this.fm.setEdition.IsTest("fm_file_saveAsCCD", true))
                        { SaveCCDFile(); }
                        break;
                    case FileType.SAR:
                        if (!this.fm.setEdition.IsTest(true))
                        { SaveSARChannel(); }
                        break;
                    case FileType.IRT:
                        if (!this.fm.setEdition.IsTest("fm_file_saveAsIRT", true))
                        { this.fm.aFunction.SaveWorkWindows(SystemMode.Report, true); }
                        break;
                    case FileType.IRW:
                        if (!this.fm.setEdition.IsTest("fm_file_saveIRW", true))
                        { this.fm.aFunction.SaveWorkWindows(SystemMode.Analysis, true); }
                        break;
                }
            }
            catch (Exception e1)
            {
                FileIOOperate.WriteLog(e1.ToString(),"");
                System.Windows.Forms.MessageBox.Show(e1.ToString());
            }
        }

        private void SaveIRFile()
        {
            if (temp_SaveAs.isAll == true)
            {
                // In "save all" mode each analysis form is saved to the chosen folder with its own
                // name.
                List<FormAnalysis> fAnalysisList = fm.aFunction.getfAnalysisList();

                string tempFilePath;

                foreach (FormAnalysis tempAnalysis in fAnalysisList)
                {
                    tempFilePath = "";
                    ChannelMode channelMode = tempAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                    // Only the listed modes are saved; a channel in any other mode is skipped
                    // without a message.
                    switch (channelMode)
                    {
                        case ChannelMode.S_AD_From_IDE_S:
                        case ChannelMode.S_Merge_From_IDE:
                        case ChannelMode.S_Splicing_From_IDE:
                        case ChannelMode.D_From_IDE_S:
                            // checkFileNameExsit returns just the file name, which SaveSAsFile
                            // appends to saveFilePath.
                            tempFilePath = checkFileNameExsit(temp_SaveAs.saveFilePath,
                                tempAnalysis.UC_C_subwin.UC_IR_subwin.dcl.filePath.nameWithoutExtention, temp_SaveAs.file_type);
                            SaveSAsFile(tempAnalysis.UC_C_subwin.UC_IR_subwin, temp_SaveAs, tempFilePath);
                            break;
                        case ChannelMode.S_AD_From_Memory:
                            // A memory channel has no source file, so the name is built from its
                            // channel id and a timestamp, e.g. "IR3_<yyyyMMddHHmmss>.jpg".
                            tempFilePath = "IR" + tempAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id + "_" +
                                System.DateTime.Now.ToString("yyyyMMddHHmmss") + "." + temp_SaveAs.file_type;
                            SaveSAsFile(tempAnalysis.UC_C_subwin.UC_IR_subwin, temp_SaveAs, tempFilePath);
                            break;
                    }
                }
            }
            else
            {
                if (fm.aFunction.checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis))
                {
                    return;
                }

                if (fm.dfm.curObject.fAnalysis != null)
                {
                    // A null file name adds nothing when concatenated, so the file is written to
                    // saveFilePath exactly as chosen in the dialog.
                    SaveSAsFile(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, temp_SaveAs, null);
                }
            }
        }

        public void SaveSAsFile1(UserC_IR_SubWin UC_IR_subwin, DataSaveAs D_saveAs, String fileName)
        {
            SaveAsStyle saveAsStyle;
            // Without palette data the temperature image is saved through the framework; with it a
            // BMP bitmap is written instead.
            if (D_saveAs.flag_palette == false)
            {
                saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.TempImageWithRuleGraph : SaveAsStyle.TempImage;
                FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin.dcl.channel_Id, temp_SaveAs.saveFilePath + fileName, (int)saveAsStyle);
            }
            else
            {
                fm.proFunction.getIrImageBitmap(UC_IR_subwin.UC_C_subwin, temp_SaveAs.saveFilePath + fileName, ImageFormat.Bmp);
            }

            String tempFilePath = temp_SaveAs.saveFilePath + fileName;
            // The extension is replaced to name the graph template, e.g. "D:\out\a.bmp" gives
            // "D:\out\a.ird".
            tempFilePath = tempFilePath.Substring(0, tempFilePath.LastIndexOf('.')) + ".ird";
            if (D_saveAs.flag_graph)
            {
                fm.proFunction.SaveGraphTemplate(UC_IR_subwin, tempFilePath);
            }
        }

        /// <summary>
        /// 存储方式1
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="D_saveAs"></param>
        /// <param name="fileName"></param>
        public void SaveSAsFile11(UserC_IR_SubWin UC_IR_subwin, DataSaveAs D_saveAs, String fileName)
        {
            SaveAsStyle saveAsStyle;

            // Here flag_temp decides between framework temperature saving and bitmap saving, and
            // flag_palette only chooses which bitmap call is used.
            if (D_saveAs.flag_palette)
            {
                if (D_saveAs.flag_temp)
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.TempImageWithRuleGraph : SaveAsStyle.TempImage;
                    FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin.dcl.channel_Id, temp_SaveAs.saveFilePath + fileName, (int)saveAsStyle);
                }
                else
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.ColorImageWithRuleGraph : SaveAsStyle.ColorImage;
                    fm.proFunction.getIrImageBitmap(UC_IR_subwin.UC_C_subwin, temp_SaveAs.saveFilePath + fileName, ImageFormat.Bmp, saveAsStyle);
                }
            }
            else
            {
                if (D_saveAs.flag_temp)
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.TempImageWithRuleGraph : SaveAsStyle.TempImage;
                    FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin.dcl.channel_Id, temp_SaveAs.saveFilePath + fileName, (int)saveAsStyle);
                }
                else
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.ColorImageWithRuleGraph : SaveAsStyle.ColorImage;
                    fm.proFunction.getChannelBitmap(UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.Size, false, temp_SaveAs.saveFilePath + fileName, saveAsStyle);
                }
            }
        }

        /// <summary>
        /// Picks a SaveAsStyle from flag_temp, flag_palette and flag_graph and writes the channel
        /// to saveFilePath plus fileName.
        /// </summary>
        public void SaveSAsFile(UserC_IR_SubWin UC_IR_subwin, DataSaveAs D_saveAs, String fileName)
        {
            // A memory channel is always saved with the graph. The shared DataSaveAs gets the
            // user's choice back at the end, so in a "save all" loop the next channel keeps it.
            bool flag_graph = D_saveAs.flag_graph;
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Memory)
            {
                D_saveAs.flag_graph = true;
            }
            SaveAsStyle saveAsStyle;
            if (D_saveAs.flag_temp)
            {
                if (D_saveAs.flag_palette)
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.ColorImageWithRuleGraph : SaveAsStyle.ColorImage;
                    // With temperature and palette data both chosen, a colour bitmap is written
                    // first and the framework call then saves the colour-temperature style to the
                    // same path.
                    fm.proFunction.getIrImageBitmap(UC_IR_subwin.UC_C_subwin, temp_SaveAs.saveFilePath + fileName, ImageFormat.Bmp, saveAsStyle);

                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.ColorTempImageWithRuleGraph : SaveAsStyle.ColorTempImage;
                    FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin.dcl.channel_Id, temp_SaveAs.saveFilePath + fileName, (int)saveAsStyle);
                }
                else
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.TempImageWithRuleGraph : SaveAsStyle.TempImage;
                    FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin.dcl.channel_Id, temp_SaveAs.saveFilePath + fileName, (int)saveAsStyle);
                }
            }
            else
            {
                if (D_saveAs.flag_palette)
                {
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.ColorImageWithRuleGraph : SaveAsStyle.ColorImage;
                    fm.proFunction.getIrImageBitmap(UC_IR_subwin.UC_C_subwin, temp_SaveAs.saveFilePath + fileName, ImageFormat.Bmp, saveAsStyle);
                }
                else
                {
                    // Without temperature or palette data the colour image is rendered from the
                    // channel at the sub-window's current size.
                    saveAsStyle = D_saveAs.flag_graph ? SaveAsStyle.ColorImageWithRuleGraph : SaveAsStyle.ColorImage;
                    fm.proFunction.getChannelBitmap(UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.Size, false, temp_SaveAs.saveFilePath + fileName, saveAsStyle);
                }
            }
            D_saveAs.flag_graph = flag_graph;
        }

        private void SaveCCDFile()
        {
            // "Save all" writes one file per form from getfVisualImageList into the chosen folder.
            if (temp_SaveAs.isAll == true)
            {
                List<FormVisualImage> fVisualImageList = fm.aFunction.getfVisualImageList();

                string tempFilePath;

                foreach (FormVisualImage tempVisualImage in fVisualImageList)
                {
                    // checkFileExsit returns the full path; an existing file gets a millisecond
                    // timestamp added to the name.
                    tempFilePath = checkFileExsit(temp_SaveAs.saveFilePath,
                        tempVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filePath.nameWithoutExtention, temp_SaveAs.file_type);
                    FrameWork.FrameWork.CCDChannelSaveAs(tempVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, tempFilePath);
                }
            }
            else
            {
                FormVisualImage fVisualImage = fm.dfm.curObject.fVisualImage;
                if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage))
                {
                    return;
                }

                // In single mode saveFilePath is the full file name taken from the path box.
                FrameWork.FrameWork.CCDChannelSaveAs(fm.dfm.curObject.fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, temp_SaveAs.saveFilePath);
            }
        }

        private void SaveSARChannel()
        {
            if (temp_SaveAs.isAll == true)
            {
                List<FormAnalysis> fAnalysisList = fm.aFunction.getfAnalysisList();
                foreach (FormAnalysis fAnalysis in fAnalysisList)
                {
                    saveChannel(fAnalysis.UC_C_subwin.UC_IR_subwin);
                }
            }
            else
            {
                if (fm.aFunction.checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis))
                {
                    return;
                }

                if (fm.dfm.curObject.fAnalysis != null)
                {
                    saveChannel(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);
                }
            }
        }

        /// <summary>
        /// Only channels in the D_From_IDE_D or S_AD_From_IDE_D modes are saved; any other mode is
        /// skipped.
        /// </summary>
        public void saveChannel(UserC_IR_SubWin UC_IR_SubWin)
        {
            if (UC_IR_SubWin.dcl.channelMode == ChannelMode.D_From_IDE_D || UC_IR_SubWin.dcl.channelMode == ChannelMode.S_AD_From_IDE_D) 
            {
                // The framework takes 2 to include the rule graph and 1 to leave it out, along
                // with the index_start to index_end range.
                int flag_graph = temp_SaveAs.flag_graph ? 2 : 1;

                FrameWork.FrameWork.SARChannelSaveAs(UC_IR_SubWin.dcl.channel_Id, temp_SaveAs.saveFilePath, flag_graph, temp_SaveAs.index_start, temp_SaveAs.index_end);
                // The panel is disabled once the channel save has been started.
                UC_IR_SubWin.UC_C_subwin.UC_PTS_fAnalysis.Enabled = false;
            }
        }

        /// <summary>
        /// With path "D:\out", name "a" and extension "jpg" this gives "D:\out\a.jpg", or
        /// "D:\out\a_&lt;yyyyMMddHHmmssfff&gt;.jpg" when that file already exists.
        /// </summary>
        public string checkFileExsit(string path, string fileName, string extention)
        {
            string tempFileName = fileName + "." + extention;
            string lastPath = path + "\\" + tempFileName;
            if (File.Exists(lastPath))
            {
                fileName = fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "." + extention;
                lastPath = path + "\\" + fileName;
            }
            return lastPath;
        }

        /// <summary>
        /// Checks for the file the same way as checkFileExsit, but returns only the file name with
        /// its extension, not the full path.
        /// </summary>
        public string checkFileNameExsit(string path, string fileName, string extention)
        {
            string tempFileName = fileName + "." + extention;
            string lastPath = path + "\\" + tempFileName;
            if (File.Exists(lastPath))
            {
                fileName = fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "." + extention;
                lastPath = path + "\\" + fileName;
            }
            else
            {
                fileName = fileName + "." + extention;
            }
            // lastPath is used only for the existence check.
            return fileName;
        }
        #endregion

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
            this.button_browse_L0220 = new System.Windows.Forms.Button();
            this.label_savePath_L0656 = new System.Windows.Forms.Label();
            this.panel_save = new System.Windows.Forms.Panel();
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.com_TextBox_savePath_L0895 = new MileRex.Component.Com_TextBox();
            this.flowLayout_back = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_save.SuspendLayout();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_browse_L0220
            // 
            this.button_browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_browse_L0220.Location = new System.Drawing.Point(297, 18);
            this.button_browse_L0220.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.button_browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
            this.button_browse_L0220.Name = "button_browse_L0220";
            this.button_browse_L0220.Size = new System.Drawing.Size(40, 25);
            this.button_browse_L0220.TabIndex = 1;
            this.button_browse_L0220.Text = "...";
            this.button_browse_L0220.UseVisualStyleBackColor = true;
            this.button_browse_L0220.Click += new System.EventHandler(this.button_browse_L0220_Click);
            // 
            // label_savePath_L0656
            // 
            this.label_savePath_L0656.AutoSize = true;
            this.label_savePath_L0656.Location = new System.Drawing.Point(10, 1);
            this.label_savePath_L0656.Name = "label_savePath_L0656";
            this.label_savePath_L0656.Size = new System.Drawing.Size(53, 12);
            this.label_savePath_L0656.TabIndex = 9;
            this.label_savePath_L0656.Text = "保存路径";
            // 
            // panel_save
            // 
            this.panel_save.Controls.Add(this.panel_bottomn);
            this.panel_save.Controls.Add(this.label_savePath_L0656);
            this.panel_save.Controls.Add(this.button_browse_L0220);
            this.panel_save.Controls.Add(this.com_TextBox_savePath_L0895);
            this.panel_save.Location = new System.Drawing.Point(0, 155);
            this.panel_save.Name = "panel_save";
            this.panel_save.Size = new System.Drawing.Size(347, 81);
            this.panel_save.TabIndex = 12;
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 51);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(347, 30);
            this.panel_bottomn.TabIndex = 12;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(262, 6);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 3;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(181, 6);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 2;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(347, 10);
            this.com_LabelWithDivider_line.TabIndex = 2;
            // 
            // com_TextBox_savePath_L0895
            // 
            this.com_TextBox_savePath_L0895.Activation_max_min = false;
            this.com_TextBox_savePath_L0895.BackColor = System.Drawing.Color.WhiteSmoke;
            this.com_TextBox_savePath_L0895.DataType = NumberType.FilePath;
            this.com_TextBox_savePath_L0895.ErrTips = "文件路径不存在！";
            this.com_TextBox_savePath_L0895.Location = new System.Drawing.Point(12, 20);
            this.com_TextBox_savePath_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_TextBox_savePath_L0895.Max = 100F;
            this.com_TextBox_savePath_L0895.Min = 0F;
            this.com_TextBox_savePath_L0895.Name = "com_TextBox_savePath_L0895";
            this.com_TextBox_savePath_L0895.ReadOnly = true;
            this.com_TextBox_savePath_L0895.Size = new System.Drawing.Size(272, 21);
            this.com_TextBox_savePath_L0895.TabIndex = 0;
            // 
            // flowLayout_back
            // 
            this.flowLayout_back.AutoSize = true;
            this.flowLayout_back.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayout_back.Location = new System.Drawing.Point(0, 0);
            this.flowLayout_back.Name = "flowLayout_back";
            this.flowLayout_back.Size = new System.Drawing.Size(347, 156);
            this.flowLayout_back.TabIndex = 13;
            this.flowLayout_back.WrapContents = false;
            // 
            // FormSaveAs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(347, 240);
            this.Controls.Add(this.panel_save);
            this.Controls.Add(this.flowLayout_back);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSaveAs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSaveAs";
            this.panel_save.ResumeLayout(false);
            this.panel_save.PerformLayout();
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
