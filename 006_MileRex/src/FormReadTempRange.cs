/*
 * Shows a dialog that lists each lens's three temperature ranges in a four-column table, lets the
 * user pick one row with a radio button, and applies that row to the device on save. The
 * constructor builds the rows from LanlaBex range data. It then pre-checks either the row saved in
 * fAnalysis.dcl.checkedTempRange or, in custom mode, the row for the lens and range read from the
 * recording. The radio handler records the chosen radio and its row's end text box. Their Tags
 * carry the lens and range indices that the save button passes to LanlaBex. getSelTempRange turns
 * the choice into a 1-based range number and also writes it to the config.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.FrameWork;
using MileRex.Data;


namespace MileRex
{
    public class FormReadTempRange : Form
    {
        FormAnalysis fAnalysis;
        DataComponent dataComponent;

        /// <summary>
        /// Last radio passed to tempChooseCheckedChanged; its Tag holds the lens index and its Name
        /// the "lens-range" key.
        /// </summary>
        private RadioButton selectRBtn;
        /// <summary>
        /// End text box from the same row as selectRBtn; its Tag holds the range index 0 to 2.
        /// </summary>
        private TextBox selectTBox;

        public FormMain fm;
        /// <summary>
        /// Name of the radio last checked; it is copied into fAnalysis.dcl.checkedTempRange only
        /// when Save is pressed.
        /// </summary>
        private String initCheckedTempRange;

        //窗体初始化
        public FormReadTempRange(FormAnalysis fAnalysis)
        {
            InitializeComponent();

            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;
            dataComponent = new DataComponent();

            //设置默认选择
            textBox_objectName.Text = fAnalysis.dcl.fileName;

            InitAnalysisTempOption();

            // The auto-switch checkbox starts hidden and is shown only in custom mode. Setting
            // Checked here fires its handler, which writes the same value back to the dcl flag.
            if (fm.dfm.customFlag)
            {
                checkBox_autoChangeRange.Visible = true;
                checkBox_autoChangeRange.Checked = fAnalysis.dcl.autoChangeRangeFlag;
            }
            //设置窗体
            InitFormReadTempRange initDgReadRange = new InitFormReadTempRange(this);
            initDgReadRange.setForm();
            // 系统图标
            fm.aFunction.setSystemICON(this);
        }

        //显示界面上的测温范围调节区域
        public void InitAnalysisTempOption()
        {
            // Row counter: the row for lens i and range j is i*3+j.
            int iTemp = 0;
            int numberOfLens = LanlaBex.GetNumberOfLens(fAnalysis.formIndex);
            short camlen = 0;
            short rangelen = 0;

            int selectIndex = -1;

            //进行自定义操作,选轻温度档操作
            if (fm.dfm.customFlag)
            {
                // The recorded lens and range are read only in play modes 1, 3 and 4. Otherwise
                // camlen stays 0, so in custom mode selectIndex becomes 0 and the first row is
                // preselected.
                if (fAnalysis.dcl.playMode == 1||fAnalysis.dcl.playMode==3||fAnalysis.dcl.playMode==4)
                {
                    LanlaBex.GetRecordCamLenRange(fAnalysis.formIndex, ref camlen, ref rangelen); //获得回放状态下的镜头号和温度挡
                }
                if (camlen != -1)
                {
                    // Uses the same numbering as iTemp: camlen 1 and rangelen 2 give row 5, the
                    // third range of lens B.
                    selectIndex = camlen * 3 + rangelen; //计算轻温度档位置，方便操作
                }

            }

            for (int i = 0; i < numberOfLens; i++)
            {
                int[] tempMin = new int[3];
                int[] tempMax = new int[3];
                LanlaBex.GetRangeOfLens(fAnalysis.formIndex, i, tempMin, tempMax);
                for (int j = 0; j < 3; j++)
                {
                    // The dataComponent arrays are indexed by range only, so each lens overwrites
                    // the previous lens's entries. The controls themselves stay reachable through
                    // the table.
                    dataComponent.tempId[j] = new Label();
                    dataComponent.tempFirst[j] = new TextBox();
                    // The names "F{lens}-{range}", "L{lens}-{range}" and "{lens}-{range}" tie a
                    // row's controls together. The radio handler rebuilds the F and L names from
                    // the radio's name, and getSelTempRange parses that name.
                    dataComponent.tempFirst[j].Name = "F" + i.ToString() + "-" + j.ToString();
                    dataComponent.tempLast[j] = new TextBox();
                    dataComponent.tempLast[j].Name = "L" + i.ToString() + "-" + j.ToString();
                    dataComponent.tempChoose[j] = new RadioButton();
                    dataComponent.tempChoose[j].Name = i.ToString() + "-" + j.ToString();
                    dataComponent.tempId[j].Text = Convert.ToChar(65 + i).ToString();
                    // The first box shows the range maximum and the second the minimum, each
                    // converted to the display temperature format.
                    dataComponent.tempFirst[j].Text = Convert.ToString(fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)tempMax[j], false));
                    dataComponent.tempLast[j].Text = Convert.ToString(fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)tempMin[j], false));
                    // The very first row's lens cell is blank; every other row shows 'A' plus the
                    // lens index.
                    if (j == 0 && i == 0)
                    {
                        dataComponent.tempId[j].Text = " ";
                        tableLayoutPanel_temp.Controls.Add(dataComponent.tempId[j], 0, iTemp);
                    }
                    else
                    {
                        dataComponent.tempId[j].Text = Convert.ToChar(65 + i).ToString();
                        tableLayoutPanel_temp.Controls.Add(dataComponent.tempId[j], 0, iTemp);
                    }

                    tableLayoutPanel_temp.Controls.Add(dataComponent.tempFirst[j], 1, iTemp);
                    tableLayoutPanel_temp.Controls.Add(dataComponent.tempLast[j], 2, iTemp);
                    tableLayoutPanel_temp.Controls.Add(dataComponent.tempChoose[j], 3, iTemp);
                    dataComponent.tempId[j].TextAlign = ContentAlignment.MiddleCenter;
                    dataComponent.tempFirst[j].Dock = DockStyle.Fill;
                    dataComponent.tempFirst[j].ReadOnly = true;
                    dataComponent.tempFirst[j].TextAlign = HorizontalAlignment.Center;
                    dataComponent.tempLast[j].Dock = DockStyle.Fill;
                    dataComponent.tempLast[j].ReadOnly = true;
                    // Read back in button_save_Click: the end box carries the range index and the
                    // radio carries the lens index.
                    dataComponent.tempLast[j].Tag = j;
                    dataComponent.tempLast[j].TextAlign = HorizontalAlignment.Center;
                    dataComponent.tempChoose[j].CheckAlign = ContentAlignment.TopCenter;
                    dataComponent.tempChoose[j].Dock = DockStyle.Fill;
                    // The handler is attached before any Checked assignment below, so preselecting
                    // a row also fills selectRBtn and selectTBox and Save works without a click.
                    dataComponent.tempChoose[j].CheckedChanged += new EventHandler(tempChooseCheckedChanged);
                    dataComponent.tempChoose[j].Tag = i;
                    //自动设置上次退出前设置的测温范围
                    if (dataComponent.tempChoose[j].Name == fAnalysis.dcl.checkedTempRange)
                    {
                        dataComponent.tempChoose[j].Checked = true;
                        this.initCheckedTempRange = fAnalysis.dcl.checkedTempRange;
                    }

                    if (fm.dfm.customFlag)
                    { //进行自定义操作,选轻温度档操作
                        if (iTemp == selectIndex)
                        {
                            dataComponent.tempChoose[j].Checked = true;
                            this.initCheckedTempRange = dataComponent.tempChoose[j].Name;
                        }
                    }

                    iTemp++;
                }
            }
        }

        //监听温度左右区域的RadioButton按钮的选中状态
        private void tempChooseCheckedChanged(Object sender, EventArgs e)
        {
            RadioButton radBtn = (RadioButton)sender;
            //获得点击的radio的标识
            this.selectRBtn = radBtn;

            if (radBtn.Checked)
            {
                // Scans the table for this row's start and end boxes and stops once both are
                // found. Only the end box is kept, because its Tag supplies the range index.
                string firstName = "F" + radBtn.Name;
                string lastName = "L" + radBtn.Name;
                bool firstFlag = false;
                bool lastFlag = false;

                this.initCheckedTempRange = radBtn.Name.ToString();

                foreach (Control control in this.tableLayoutPanel_temp.Controls)
                {
                    if (control.Name == firstName)
                    {
                        string first = control.Text;
                        firstFlag = true;
                    }
                    if (control.Name == lastName)
                    {
                        string last = control.Text;
                        lastFlag = true;
                        this.selectTBox = (TextBox)control;
                    }
                    if (firstFlag && lastFlag)
                        break;
                }
            }
        }

        //取消按钮
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //确定按钮
        private void button_save_Click(object sender, EventArgs e)
        {
            // Nothing is applied and the dialog stays open if no row was ever checked.
            if (selectRBtn == null || selectTBox == null)
                return;
            int camlen = (Int32)(selectRBtn.Tag);
            int rangelen = (Int32)(selectTBox.Tag);
            fAnalysis.dcl.checkedTempRange = this.initCheckedTempRange;

            // Machine type 8 gets one of two device control codes, chosen by whether the range
            // number is 1. Other machines pass the number to setTempRange. Either way
            // getSelTempRange also stores the number in the config.
            if (fm.dfm.machineType == 8u) // 07 mcu
            {
                if (getSelTempRange() == 1)
                    LanlaBex.DeviceControl(fAnalysis.formIndex, 5u);
                else
                    LanlaBex.DeviceControl(fAnalysis.formIndex, 6u);
            }
            else
                fm.proFunction.setTempRange(getSelTempRange());

            //增加设置自动切换的设置
            LanlaBex.Ir_Auto_RangeSetting(fAnalysis.formIndex, fAnalysis.dcl.autoChangeRangeFlag);
            //设置配置文件拣为
            LanlaBex.SetIrChannelDataLoadTable(fAnalysis.formIndex, camlen, rangelen);
            // After the range and load table are set, a repaint is requested and the scale panel
            // is redrawn before closing.
            LanlaBex.NeedPaint(fAnalysis.formIndex);
            fAnalysis.panel_scale.Refresh();
            Close();
        }


        #region 测温窗口资源
        /// <summary>
        /// Designer layout: a four-column table (lens, start, end, select) with 21 auto-sized rows
        /// sits under fixed header labels, and AutoScroll lets it scroll.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReadTempRange));
            this.panel_readTempRange = new System.Windows.Forms.Panel();
            this.textBox_objectName = new System.Windows.Forms.TextBox();
            this.label_object = new System.Windows.Forms.Label();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_tempRange = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_temp = new System.Windows.Forms.TableLayoutPanel();
            this.label_lensIndex = new System.Windows.Forms.Label();
            this.label_choise = new System.Windows.Forms.Label();
            this.label_TempBegin = new System.Windows.Forms.Label();
            this.label_TempEnd = new System.Windows.Forms.Label();
            this.checkBox_autoChangeRange = new System.Windows.Forms.CheckBox();
            this.panel_readTempRange.SuspendLayout();
            this.groupBox_tempRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_readTempRange
            // 
            this.panel_readTempRange.Controls.Add(this.checkBox_autoChangeRange);
            this.panel_readTempRange.Controls.Add(this.textBox_objectName);
            this.panel_readTempRange.Controls.Add(this.label_object);
            this.panel_readTempRange.Controls.Add(this.button_cancel);
            this.panel_readTempRange.Controls.Add(this.button_save);
            this.panel_readTempRange.Controls.Add(this.groupBox_tempRange);
            this.panel_readTempRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_readTempRange.Location = new System.Drawing.Point(0, 0);
            this.panel_readTempRange.Name = "panel_readTempRange";
            this.panel_readTempRange.Size = new System.Drawing.Size(325, 348);
            this.panel_readTempRange.TabIndex = 0;
            // 
            // textBox_objectName
            // 
            this.textBox_objectName.Location = new System.Drawing.Point(109, 21);
            this.textBox_objectName.Name = "textBox_objectName";
            this.textBox_objectName.ReadOnly = true;
            this.textBox_objectName.Size = new System.Drawing.Size(199, 21);
            this.textBox_objectName.TabIndex = 17;
            // 
            // label_object
            // 
            this.label_object.Location = new System.Drawing.Point(1, 24);
            this.label_object.Name = "label_object";
            this.label_object.Size = new System.Drawing.Size(106, 12);
            this.label_object.TabIndex = 16;
            this.label_object.Text = "选择对象";
            this.label_object.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(233, 314);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 15;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(147, 314);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 14;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_tempRange
            // 
            this.groupBox_tempRange.Controls.Add(this.tableLayoutPanel_temp);
            this.groupBox_tempRange.Controls.Add(this.label_lensIndex);
            this.groupBox_tempRange.Controls.Add(this.label_choise);
            this.groupBox_tempRange.Controls.Add(this.label_TempBegin);
            this.groupBox_tempRange.Controls.Add(this.label_TempEnd);
            this.groupBox_tempRange.Location = new System.Drawing.Point(7, 57);
            this.groupBox_tempRange.Name = "groupBox_tempRange";
            this.groupBox_tempRange.Size = new System.Drawing.Size(310, 225);
            this.groupBox_tempRange.TabIndex = 13;
            this.groupBox_tempRange.TabStop = false;
            this.groupBox_tempRange.Text = "测温范围";
            // 
            // tableLayoutPanel_temp
            // 
            this.tableLayoutPanel_temp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel_temp.AutoScroll = true;
            this.tableLayoutPanel_temp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel_temp.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_temp.ColumnCount = 4;
            this.tableLayoutPanel_temp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_temp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_temp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_temp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_temp.Location = new System.Drawing.Point(8, 54);
            this.tableLayoutPanel_temp.Name = "tableLayoutPanel_temp";
            this.tableLayoutPanel_temp.RowCount = 21;
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_temp.Size = new System.Drawing.Size(291, 162);
            this.tableLayoutPanel_temp.TabIndex = 0;
            // 
            // label_lensIndex
            // 
            this.label_lensIndex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(175)))), ((int)(((byte)(210)))));
            this.label_lensIndex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_lensIndex.Location = new System.Drawing.Point(8, 28);
            this.label_lensIndex.Name = "label_lensIndex";
            this.label_lensIndex.Size = new System.Drawing.Size(60, 26);
            this.label_lensIndex.TabIndex = 9;
            this.label_lensIndex.Text = "镜头号";
            this.label_lensIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_choise
            // 
            this.label_choise.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(175)))), ((int)(((byte)(210)))));
            this.label_choise.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_choise.Location = new System.Drawing.Point(216, 28);
            this.label_choise.Name = "label_choise";
            this.label_choise.Size = new System.Drawing.Size(83, 26);
            this.label_choise.TabIndex = 12;
            this.label_choise.Text = "选择";
            this.label_choise.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_TempBegin
            // 
            this.label_TempBegin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(175)))), ((int)(((byte)(210)))));
            this.label_TempBegin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_TempBegin.Location = new System.Drawing.Point(64, 28);
            this.label_TempBegin.Name = "label_TempBegin";
            this.label_TempBegin.Size = new System.Drawing.Size(85, 26);
            this.label_TempBegin.TabIndex = 10;
            this.label_TempBegin.Text = "起始温度";
            this.label_TempBegin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_TempEnd
            // 
            this.label_TempEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(175)))), ((int)(((byte)(210)))));
            this.label_TempEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_TempEnd.Location = new System.Drawing.Point(143, 28);
            this.label_TempEnd.Name = "label_TempEnd";
            this.label_TempEnd.Size = new System.Drawing.Size(85, 26);
            this.label_TempEnd.TabIndex = 11;
            this.label_TempEnd.Text = "结束温度";
            this.label_TempEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_autoChangeRange
            // 
            this.checkBox_autoChangeRange.AutoSize = true;
            this.checkBox_autoChangeRange.Location = new System.Drawing.Point(13, 293);
            this.checkBox_autoChangeRange.Name = "checkBox_autoChangeRange";
            this.checkBox_autoChangeRange.Size = new System.Drawing.Size(108, 16);
            this.checkBox_autoChangeRange.TabIndex = 18;
            this.checkBox_autoChangeRange.Text = "自动切换温度挡";
            this.checkBox_autoChangeRange.UseVisualStyleBackColor = true;
            this.checkBox_autoChangeRange.Visible = false;
            this.checkBox_autoChangeRange.CheckedChanged += new System.EventHandler(this.checkBox_autoChangeRange_CheckedChanged);
            // 
            // FormReadTempRange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(325, 348);
            this.Controls.Add(this.panel_readTempRange);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReadTempRange";
            this.Text = "测温范围";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormReadTempRange_FormClosed);
            this.panel_readTempRange.ResumeLayout(false);
            this.panel_readTempRange.PerformLayout();
            this.groupBox_tempRange.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Panel panel_readTempRange;
        public Label label_choise;
        public Label label_TempEnd;
        private TableLayoutPanel tableLayoutPanel_temp;
        public Label label_TempBegin;
        public Label label_lensIndex;
        public TextBox textBox_objectName;
        public GroupBox groupBox_tempRange;
        public Label label_object;
        public Button button_cancel;
        public Button button_save;
        private CheckBox checkBox_autoChangeRange;

        #endregion

        #region 关闭测温窗口
        private void FormReadTempRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the table together with the row controls that InitAnalysisTempOption added
            // to it.
            tableLayoutPanel_temp.Dispose();
        }
        #endregion

        //获得选择的通道
        private int getSelTempRange()
        {
            // Parses the "lens-range" radio name, and only lens 0 with ranges 0 to 2 yields a
            // number. For example, "0-1" gives 2, which is written to MileRex/Comm/TempRange and
            // returned, while "1-0" returns -1 without touching the config.
            string[] args = selectRBtn.Name.ToString().Split(new Char[] { '-' });
            string tag1 = args[0];
            string tag2 = args[1];
            int temp1 = Convert.ToInt32(tag1.Trim());
            if (0 < temp1) return -1;
            int range = Convert.ToInt32(tag2);
            if (2 < range) return -1;
            int rangeTemp = range + 1;
            ConfigOperation co = fm.aFunction.getConfigOp();
            co.open();
            co.configModify("MileRex/Comm/TempRange", rangeTemp.ToString(fm.cultureInfo));
            co.save();
            return rangeTemp;
        }

        private void checkBox_autoChangeRange_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written on every toggle, so it persists even if the dialog is cancelled;
            // Save passes it to Ir_Auto_RangeSetting.
            fAnalysis.dcl.autoChangeRangeFlag = checkBox_autoChangeRange.Checked;
        }
    }
}
