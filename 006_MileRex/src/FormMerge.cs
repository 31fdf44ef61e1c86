/*
 * A dialog that collects a machine type and a grid layout for merging thermal images, then opens a
 * FormAnalysis in merge mode using the shared FormMain state. The FormMain-only constructor builds
 * the settings dialog, and the constructor that takes a bitmap shows that bitmap with a toolbar
 * for saving it. On confirm, the selected combo values go into fm.dfm as the machine type and the
 * width and height rates. The channel id is then raised, and a new FormAnalysis is registered and
 * shown. The machine-type handler keeps fm.dfm's merge image size in step with the selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.DataAccess;

namespace MileRex
{
    public class FormMerge : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel_command;
        private Panel panel_image;

        public ToolStripButton toolStripButton_save;
        public Panel panel_pictureShow;

        public ToolStrip toolStrip_command;
        public ToolStripButton toolStripButton_quit;
        private Panel panel_mergeSet;
        private ComboBox comboBox_mergeType;
        private ComboBox comboBox_machineType;
        public GroupBox groupBox_mergeSet;
        public Label label_machineType;
        public Label label_mergeType;
        public Button button_cancle;
        public Button button_save;

        /// <summary>
        /// Main form whose dfm, aFunction and proFunction state most handlers here read and write.
        /// </summary>
        public FormMain fm;       
        private FormAnalysis fAnalysis;       
        /// <summary>
        /// Bitmap passed to the preview constructor, written out by the toolbar save.
        /// </summary>
        private Bitmap saveImg;      
        private DataSql ds;      

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel_mergeSet fills the client area with the settings controls, while panel_pictureShow
        /// holds the preview image and its toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMerge));
            this.panel_command = new System.Windows.Forms.Panel();
            this.toolStrip_command = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_quit = new System.Windows.Forms.ToolStripButton();
            this.panel_image = new System.Windows.Forms.Panel();
            this.panel_pictureShow = new System.Windows.Forms.Panel();
            this.panel_mergeSet = new System.Windows.Forms.Panel();
            this.button_cancle = new System.Windows.Forms.Button();
            this.groupBox_mergeSet = new System.Windows.Forms.GroupBox();
            this.label_mergeType = new System.Windows.Forms.Label();
            this.comboBox_mergeType = new System.Windows.Forms.ComboBox();
            this.comboBox_machineType = new System.Windows.Forms.ComboBox();
            this.label_machineType = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.panel_command.SuspendLayout();
            this.toolStrip_command.SuspendLayout();
            this.panel_pictureShow.SuspendLayout();
            this.panel_mergeSet.SuspendLayout();
            this.groupBox_mergeSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_command
            // 
            this.panel_command.Controls.Add(this.toolStrip_command);
            this.panel_command.Location = new System.Drawing.Point(0, 0);
            this.panel_command.Name = "panel_command";
            this.panel_command.Size = new System.Drawing.Size(360, 26);
            this.panel_command.TabIndex = 0;
            // 
            // toolStrip_command
            // 
            this.toolStrip_command.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_command.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_save,
            this.toolStripButton_quit});
            this.toolStrip_command.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_command.Name = "toolStrip_command";
            this.toolStrip_command.Size = new System.Drawing.Size(71, 25);
            this.toolStrip_command.TabIndex = 0;
            this.toolStrip_command.Text = "toolStrip1";
            // 
            // toolStripButton_save
            // 
            this.toolStripButton_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_save.Image = global::MileRex.Properties.Resources.saveas_1;
            this.toolStripButton_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_save.Name = "toolStripButton_save";
            this.toolStripButton_save.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_save.Text = "保存";
            this.toolStripButton_save.Click += new System.EventHandler(this.toolStripButton_save_Click);
            // 
            // toolStripButton_quit
            // 
            this.toolStripButton_quit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_quit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_quit.Image")));
            this.toolStripButton_quit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_quit.Name = "toolStripButton_quit";
            this.toolStripButton_quit.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton_quit.Text = "退出";
            this.toolStripButton_quit.Click += new System.EventHandler(this.toolStripButton_quit_Click);
            // 
            // panel_image
            // 
            this.panel_image.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_image.Location = new System.Drawing.Point(0, 27);
            this.panel_image.Name = "panel_image";
            this.panel_image.Size = new System.Drawing.Size(0, 0);
            this.panel_image.TabIndex = 1;
            // 
            // panel_pictureShow
            // 
            this.panel_pictureShow.Controls.Add(this.panel_image);
            this.panel_pictureShow.Controls.Add(this.panel_command);
            this.panel_pictureShow.Location = new System.Drawing.Point(612, 330);
            this.panel_pictureShow.Name = "panel_pictureShow";
            this.panel_pictureShow.Size = new System.Drawing.Size(97, 49);
            this.panel_pictureShow.TabIndex = 2;
            // 
            // panel_mergeSet
            // 
            this.panel_mergeSet.Controls.Add(this.button_cancle);
            this.panel_mergeSet.Controls.Add(this.groupBox_mergeSet);
            this.panel_mergeSet.Controls.Add(this.button_save);
            this.panel_mergeSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_mergeSet.Location = new System.Drawing.Point(0, 0);
            this.panel_mergeSet.Name = "panel_mergeSet";
            this.panel_mergeSet.Size = new System.Drawing.Size(246, 181);
            this.panel_mergeSet.TabIndex = 3;
            // 
            // button_cancle
            // 
            this.button_cancle.Location = new System.Drawing.Point(162, 152);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 5;
            this.button_cancle.Text = "取消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // groupBox_mergeSet
            // 
            this.groupBox_mergeSet.Controls.Add(this.label_mergeType);
            this.groupBox_mergeSet.Controls.Add(this.comboBox_mergeType);
            this.groupBox_mergeSet.Controls.Add(this.comboBox_machineType);
            this.groupBox_mergeSet.Controls.Add(this.label_machineType);
            this.groupBox_mergeSet.Location = new System.Drawing.Point(8, 11);
            this.groupBox_mergeSet.Name = "groupBox_mergeSet";
            this.groupBox_mergeSet.Size = new System.Drawing.Size(229, 135);
            this.groupBox_mergeSet.TabIndex = 0;
            this.groupBox_mergeSet.TabStop = false;
            this.groupBox_mergeSet.Text = "合并设置";
            // 
            // label_mergeType
            // 
            this.label_mergeType.AutoSize = true;
            this.label_mergeType.Location = new System.Drawing.Point(17, 80);
            this.label_mergeType.Name = "label_mergeType";
            this.label_mergeType.Size = new System.Drawing.Size(53, 12);
            this.label_mergeType.TabIndex = 3;
            this.label_mergeType.Text = "合并格式";
            // 
            // comboBox_mergeType
            // 
            this.comboBox_mergeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mergeType.FormattingEnabled = true;
            this.comboBox_mergeType.Items.AddRange(new object[] {
            "1X1",
            "2X1",
            "3X1",
            "1X2",
            "2X2",
            "2X3",
            "1X3",
            "2X3",
            "3X3"});
            this.comboBox_mergeType.Location = new System.Drawing.Point(19, 97);
            this.comboBox_mergeType.Name = "comboBox_mergeType";
            this.comboBox_mergeType.Size = new System.Drawing.Size(149, 20);
            this.comboBox_mergeType.TabIndex = 2;
            // 
            // comboBox_machineType
            // 
            this.comboBox_machineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_machineType.FormattingEnabled = true;
            this.comboBox_machineType.Items.AddRange(new object[] {
            "G90",
            "S180",
            "S280",
            "S380",
            "HY6850",
            "MC602D"});
            this.comboBox_machineType.Location = new System.Drawing.Point(19, 47);
            this.comboBox_machineType.Name = "comboBox_machineType";
            this.comboBox_machineType.Size = new System.Drawing.Size(149, 20);
            this.comboBox_machineType.TabIndex = 1;
            this.comboBox_machineType.SelectedIndexChanged += new System.EventHandler(this.comboBox_machineType_SelectedIndexChanged);
            // 
            // label_machineType
            // 
            this.label_machineType.AutoSize = true;
            this.label_machineType.Location = new System.Drawing.Point(17, 31);
            this.label_machineType.Name = "label_machineType";
            this.label_machineType.Size = new System.Drawing.Size(53, 12);
            this.label_machineType.TabIndex = 0;
            this.label_machineType.Text = "文件类型";
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(70, 152);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 4;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // FormMerge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(246, 181);
            this.Controls.Add(this.panel_mergeSet);
            this.Controls.Add(this.panel_pictureShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合并热像图";
            this.panel_command.ResumeLayout(false);
            this.panel_command.PerformLayout();
            this.toolStrip_command.ResumeLayout(false);
            this.toolStrip_command.PerformLayout();
            this.panel_pictureShow.ResumeLayout(false);
            this.panel_mergeSet.ResumeLayout(false);
            this.groupBox_mergeSet.ResumeLayout(false);
            this.groupBox_mergeSet.PerformLayout();
            this.ResumeLayout(false);

        }	
        #region Instance variables

        private string machineTypeStr = "";
        /// <summary>
        /// Upper bound of both dataBindeSizeRate loops, so 4 gives 16 entries, from "1 X 1" to "4 X
        /// 4".
        /// </summary>
        private int maxSize = 4;
        DrawImage di = new DrawImage();
        #endregion
        #region  Constructors..
        /// <summary>
        /// The window is sized so the non-picture chrome is kept and the picture area becomes 640
        /// by 480 plus the command strip. Setting SelectedIndex to 1 fires the change handler,
        /// which records "S180" and updates fm's merge size because fm is already set.
        /// </summary>
        public FormMerge(FormMain fm, Bitmap img)
        {
            InitializeComponent();
            this.fm = fm;
            ds = fm.ds;
            this.Height = 480 + this.panel_command.Height + this.Height - this.panel_pictureShow.Height;
            this.Width = 640 + this.Width - this.panel_pictureShow.Width;
            this.saveImg = img;
            this.di.showImage(this.panel_image, img);
            InitFormMerge initFM = new InitFormMerge(this);
            initFM.setFormMerge();
            this.comboBox_machineType.SelectedIndex = 1;
        }

        /// <summary>
        /// fm is never assigned here, so ds stays null and the change handler only records the
        /// machine name, for a 320 by 240 picture area.
        /// </summary>
        public FormMerge(string picPath)
        {
            InitializeComponent();
            this.ds = (fm != null) ? fm.ds : null;
            this.comboBox_machineType.SelectedIndex = 1;
            this.Height = 240 + this.panel_command.Height + this.Height - this.panel_pictureShow.Height;
            this.Width = 320 + this.Width - this.panel_pictureShow.Width;
        }


        #endregion
        #region ToolsSet

        private void toolStripButton_quit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The filter text comes from fm.ds, so fm must be set. A name whose last four characters
        /// are not ".bmp" in any case gets ".bmp" appended, for example "heat" becomes "heat.bmp"
        /// while "a.BMP" is unchanged.
        /// </summary>
        private void toolStripButton_save_Click(object sender, System.EventArgs e)
        {
            string fileName = null;
            string strType;

            SaveFileDialog sfd = new SaveFileDialog();
            string tmp = "bmp";
            sfd.Filter = fm.ds.sysytemsurpluslang(tmp, fm.dfm.systemLanguage);

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = sfd.FileName;
                strType = fileName.Substring(fileName.Length - 4, 4).ToUpper();

                if (!strType.Equals(".BMP"))
                {
                    fileName += ".bmp";
                }
                this.saveImg.Save(fileName);
                this.Close();
            }
        }

        #endregion
        #region Analysis IR Image MenuItem

        /// <summary>
        /// aFunction rebinds the machine list before initMachineType selects the stored type,
        /// because the selection fires the change handler. dataBindeSizeRate replaces the
        /// designer's layout list, so index 0 here is "1 X 1".
        /// </summary>
        public FormMerge(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            fm.chartMerge = new ChartMerge(fm);
            fm.aFunction.dataBindeMachineType(comboBox_machineType);
            this.initMachineType((uint)(fm.dfm.machineType));
            this.dataBindeSizeRate();
            this.comboBox_mergeType.SelectedIndex = 0;
            InitFormMerge initFM = new InitFormMerge(this);
            initFM.setFormMergeNew();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Rebuilds the machine list from the monitor menu's item texts, and selecting index 0
        /// fires the change handler.
        /// </summary>
        public void dataBindeMachineType()
        {
            this.comboBox_machineType.Items.Clear();
            string machineType;
            foreach (MenuItem i in fm.menuItem_monitor_machine.MenuItems)
            {
                machineType = i.Text;
                this.comboBox_machineType.Items.Add(machineType);
            }
            this.comboBox_machineType.SelectedIndex = 0;
        }
        #endregion
        #region SetMerge
        /// <summary>
        /// Undo/redo is switched off for the whole setup and switched back on at the end.
        /// curChannelID is raised before it is copied to formIndexM, so the new form gets the new
        /// id. The title uses machineTypeStr as set by the change handler.
        /// </summary>
        private void button_save_Click(object sender, System.EventArgs e)
        {
            fm.proFunction.initUndoRedoValidate(false);
            switchMachine((uint)this.comboBox_machineType.SelectedIndex);
            this.sizefAnalysis(this.comboBox_mergeType.SelectedIndex);
            fm.dfm.curChannelID++;
            fm.formIndexM = fm.dfm.curChannelID;
            fm.dfm.playMode = 6; ///回报图象合并
            fAnalysis = new FormAnalysis(fm);
            fm.dfm.formsList.Add(fAnalysis);
            fm.aFunction.openReportFile(fAnalysis);
            fm.fAnalysisMerge = fAnalysis;
            fm.dfm.mergeFlag = true;
            fAnalysis.formSn = "fAnalysisMerge";
            this.fAnalysis.Text = this.machineTypeStr + "型号IR图象合并";

            InitFormAnalysis initFA = new InitFormAnalysis(fAnalysis);
            initFA.setFormTitle(this.machineTypeStr);
            
            this.Close();
            this.fAnalysis.Show();

            fm.tSBtn_S_operater_merge.Enabled = false;
            fm.menuItem_op_merge.Enabled = false;
            fm.proFunction.initUndoRedoValidate(true);
        }
        private void button_cancle_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        #region Selecte Machine Type
        /// <summary>
        /// Stores the combo index, not the text, as the machine type.
        /// </summary>
        private void switchMachine(uint machineTypeIndex)
        {
            fm.dfm.machineType = machineTypeIndex;
        }
        /// <summary>
        /// Selecting the index also fires the change handler, and the merge width and height are
        /// then computed directly.
        /// </summary>
        private void initMachineType(uint machineType)
        {
            this.comboBox_machineType.SelectedIndex = (int)machineType;
            fm.aFunction.InitFormAnalysisSize(machineType, ref fm.dfm.imageWidth_merge, ref fm.dfm.imageHeight_merge);
        }

        #endregion
        #region Handle With System.Resources.FormAnalysis...
        /// <summary>
        /// Needs a selected item, since it reads SelectedItem's text and not the index argument.
        /// </summary>
        private void sizefAnalysis(int mergeTypeIndex)
        {
            string str = comboBox_mergeType.SelectedItem.ToString();
            this.setFormSizeRate(str);
        }
        #endregion

        #endregion
        #region Specified EventHandler

        /// <summary>
        /// Without fm, only the displayed machine name is recorded.
        /// </summary>
        private void comboBox_machineType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            uint machineTypeIndex = (uint)((ComboBox)sender).SelectedIndex;
            if (fm != null)
                fm.aFunction.InitFormAnalysisSize(machineTypeIndex,
                ref fm.dfm.imageWidth_merge, ref fm.dfm.imageHeight_merge);
            this.machineTypeStr = ((ComboBox)sender).SelectedItem.ToString();
        }
        #endregion



        #region SizeOfFormAnalysis_old,old,old……

        public void dataBindeSizeRate()
        {
            string str = "1 X 1";
            this.comboBox_mergeType.Items.Clear();
            for (int i = 1; i <= maxSize; i++)
            {
                for (int j = 1; j <= maxSize; j++)
                {
                    str = i.ToString() + " X " + j.ToString();
                    this.comboBox_mergeType.Items.Add(str);
                }
            }
        }


        /// <summary>
        /// Expects spaces around the X, as dataBindeSizeRate writes it. For "2 X 3", the first
        /// space is at 1, so the width rate is "2". The last space is at 3, so " 3" parses to 3.
        /// Blank text leaves both rates unchanged.
        /// </summary>
        public void setFormSizeRate(string rate)
        {
            if (rate.Trim() == "")
                return;
            int wStartIndex = rate.IndexOf(' ');
            string wRateStr = rate.Substring(0, wStartIndex);
            fm.dfm.imageWidthRate = Convert.ToInt32(wRateStr);
            int hStartIndex = rate.LastIndexOf(' ');
            string hRateStr = rate.Substring(hStartIndex, rate.Length - hStartIndex);
            fm.dfm.imageHeightRate = Convert.ToInt32(hRateStr);
        }

        #endregion

    }
}
