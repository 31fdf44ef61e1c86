/*
 * Dialog that lets the user choose which result fields a ReportDataGridView shows for one chosen
 * image analysis, with a separate choice for each category key in the left list, and then fills
 * that grid. The constructor takes the grid's per-category Hashtables and fills the left list of
 * category keys. It then fills the image combo from the report's panels, and selecting an image
 * picks its FormAnalysis and shows the first category's fields. Each Hashtable maps a field key to
 * its shown label and holds only ticked fields; ticks are saved into the table of the category
 * being left whenever the right list is rebuilt, and again before Apply or OK. Apply and OK hand
 * the tables back to the grid and ask the report function to insert image and chart rows for every
 * listed category, while Cancel closes without inserting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Language;
using System.Collections;

namespace MileRex.ReportView
{
    public class FormTemplateData : Form
    {
        private IContainer components = null;
        private ListView listView_irObj;
        private ListView listView_resultDisplay;
        public GroupBox groupBox_irObj;
        public GroupBox groupBox1;
        public Label label_irObj;
        
        public Button button_ok;
        public Button button_cancel;
        public Button button_apply;
        public Label label_default;
        public CheckBox checkBox_select;
        private ComboBox comboBox_chartIndex;
        public Label label_chartIndex;
        public CheckBox checkBox_showData;
        /// <summary>
        /// Maps formIndex.ToString() to its analysis; filled by initComboBox_irObj and read back
        /// with the combo's text, so both sides must use the same string form.
        /// </summary>
        private Dictionary<string, FormAnalysis> DictAnalysis = new Dictionary<string, FormAnalysis>();
        /// <summary>
        /// Category key of the current or last handled left-list item; insertDataToDataGridView
        /// overwrites it with each key while it walks the list.
        /// </summary>
        private object irObjName = "ALL";
        /// <summary>
        /// Per-category tables of ticked fields, key = field key (item Name), value = shown label;
        /// the constructor replaces these fresh instances with the grid's tables.
        /// </summary>
        private Hashtable imageValue = new Hashtable();
        private Hashtable pointValue = new Hashtable();
        private Hashtable lineValue = new Hashtable();
        private Hashtable circleValue = new Hashtable();
        private Hashtable rectangleValue = new Hashtable();
        private Hashtable polygonValue = new Hashtable();
        private Hashtable curveValue = new Hashtable();
        private ComboBox comboBox_IRObj;
        private ColumnHeader data;
        public FormMain fm = null;
        /// <summary>
        /// Analysis of the image chosen in comboBox_IRObj; it stays null when no image qualifies,
        /// and then Apply and OK insert nothing.
        /// </summary>
        private FormAnalysis fAnalysis;
        /// <summary>
        /// Supplies the dl.language label table used for every localized item text, and sets up the
        /// form through setForm.
        /// </summary>
        private InitFormTemplateData InitfTemplateData;
        /// <summary>
        /// Key of the category whose fields the right list shows; null until the first fill, which
        /// is why addItemToListView_resultDisplay only saves it when the list already has items.
        /// </summary>
        private object irObjLastName;
        private FormReportPreview fReportPreview;
        private ReportDataGridView dgv;
        /// <summary>
        /// formSn of the chosen analysis, written into dgv.Tag; a non-null grid Tag makes
        /// findStartRowIndex append a new header instead of trimming the grid.
        /// </summary>
        private string dgvTag;

        public FormReportPreview _fReportPreview
        {
            get { return fReportPreview; }
            set { fReportPreview = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; label_default, the chart-index combo and its label, and
        /// checkBox_showData start hidden, and the image combo's "1" item is replaced in
        /// initComboBox_irObj.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTemplateData));
            this.listView_irObj = new ListView();
            this.groupBox_irObj = new GroupBox();
            this.comboBox_IRObj = new ComboBox();
            this.label_irObj = new Label();
            this.groupBox1 = new GroupBox();
            this.listView_resultDisplay = new ListView();
            this.data = new ColumnHeader();
            this.checkBox_select = new CheckBox();
            this.label_default = new Label();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            this.button_apply = new Button();
            this.comboBox_chartIndex = new ComboBox();
            this.label_chartIndex = new Label();
            this.checkBox_showData = new CheckBox();
            this.groupBox_irObj.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_irObj
            // 
            this.listView_irObj.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView_irObj.FullRowSelect = true;
            this.listView_irObj.HideSelection = false;
            this.listView_irObj.Location = new Point(18, 23);
            this.listView_irObj.Name = "listView_irObj";
            this.listView_irObj.Size = new Size(156, 194);
            this.listView_irObj.TabIndex = 2;
            this.listView_irObj.UseCompatibleStateImageBehavior = false;
            this.listView_irObj.View = View.List;
            this.listView_irObj.SelectedIndexChanged += new EventHandler(this.listView_irObj_SelectedIndexChanged);
            // 
            // groupBox_irObj
            // 
            this.groupBox_irObj.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox_irObj.Controls.Add(this.comboBox_IRObj);
            this.groupBox_irObj.Controls.Add(this.label_irObj);
            this.groupBox_irObj.Controls.Add(this.listView_irObj);
            this.groupBox_irObj.Location = new Point(23, 15);
            this.groupBox_irObj.Name = "groupBox_irObj";
            this.groupBox_irObj.Size = new Size(187, 278);
            this.groupBox_irObj.TabIndex = 3;
            this.groupBox_irObj.TabStop = false;
            this.groupBox_irObj.Text = "IR Obj";
            // 
            // comboBox_IRObj
            // 
            this.comboBox_IRObj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.comboBox_IRObj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_IRObj.FormattingEnabled = true;
            this.comboBox_IRObj.Items.AddRange(new object[] { "1" });
            this.comboBox_IRObj.Location = new Point(81, 235);
            this.comboBox_IRObj.Name = "comboBox_IRObj";
            this.comboBox_IRObj.Size = new Size(93, 20);
            this.comboBox_IRObj.TabIndex = 4;
            this.comboBox_IRObj.SelectedIndexChanged += new EventHandler(this.comboBox_IRObj_SelectedIndexChanged);
            // 
            // label_irObj
            // 
            this.label_irObj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label_irObj.AutoSize = true;
            this.label_irObj.Location = new Point(16, 239);
            this.label_irObj.Name = "label_irObj";
            this.label_irObj.Size = new Size(59, 12);
            this.label_irObj.TabIndex = 3;
            this.label_irObj.Text = "IR Image:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.listView_resultDisplay);
            this.groupBox1.Controls.Add(this.checkBox_select);
            this.groupBox1.Location = new Point(231, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(217, 278);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Result Tabel Display";
            // 
            // listView_resultDisplay
            // 
            this.listView_resultDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView_resultDisplay.CheckBoxes = true;
            this.listView_resultDisplay.Columns.AddRange(new ColumnHeader[] { this.data });
            this.listView_resultDisplay.FullRowSelect = true;
            this.listView_resultDisplay.HeaderStyle = ColumnHeaderStyle.None;
            this.listView_resultDisplay.Location = new Point(26, 20);
            this.listView_resultDisplay.Name = "listView_resultDisplay";
            this.listView_resultDisplay.Size = new Size(172, 194);
            this.listView_resultDisplay.TabIndex = 2;
            this.listView_resultDisplay.UseCompatibleStateImageBehavior = false;
            this.listView_resultDisplay.View = View.Details;
            this.listView_resultDisplay.ItemCheck += new ItemCheckEventHandler(this.listView_resultDisplay_ItemCheck);
            // 
            // data
            // 
            this.data.Width = 150;
            // 
            // checkBox_select
            // 
            this.checkBox_select.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBox_select.AutoSize = true;
            this.checkBox_select.Location = new Point(26, 239);
            this.checkBox_select.Name = "checkBox_select";
            this.checkBox_select.Size = new Size(48, 16);
            this.checkBox_select.TabIndex = 3;
            this.checkBox_select.Text = "全选";
            this.checkBox_select.UseVisualStyleBackColor = true;
            this.checkBox_select.CheckedChanged += new EventHandler(this.checkBox_select_CheckedChanged);
            // 
            // label_default
            // 
            this.label_default.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label_default.AutoSize = true;
            this.label_default.BackColor = Color.LightGreen;
            this.label_default.Cursor = Cursors.Hand;
            this.label_default.ForeColor = SystemColors.ControlText;
            this.label_default.Location = new Point(229, 335);
            this.label_default.Name = "label_default";
            this.label_default.Size = new Size(29, 12);
            this.label_default.TabIndex = 5;
            this.label_default.Text = "还原";
            this.label_default.Visible = false;
            this.label_default.Click += new EventHandler(this.label_default_Click);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_ok.Location = new Point(208, 309);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new Size(75, 23);
            this.button_ok.TabIndex = 5;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_cancel.Location = new Point(289, 309);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(75, 23);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // button_apply
            // 
            this.button_apply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_apply.Location = new Point(370, 309);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new Size(75, 23);
            this.button_apply.TabIndex = 7;
            this.button_apply.Text = "应用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new EventHandler(this.button_apply_Click);
            // 
            // comboBox_chartIndex
            // 
            this.comboBox_chartIndex.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.comboBox_chartIndex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_chartIndex.FormattingEnabled = true;
            this.comboBox_chartIndex.Items.AddRange(new object[] { "1" });
            this.comboBox_chartIndex.Location = new Point(85, 306);
            this.comboBox_chartIndex.Name = "comboBox_chartIndex";
            this.comboBox_chartIndex.Size = new Size(74, 20);
            this.comboBox_chartIndex.TabIndex = 7;
            this.comboBox_chartIndex.Visible = false;
            // 
            // label_chartIndex
            // 
            this.label_chartIndex.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label_chartIndex.AutoSize = true;
            this.label_chartIndex.Location = new Point(3, 309);
            this.label_chartIndex.Name = "label_chartIndex";
            this.label_chartIndex.Size = new Size(71, 12);
            this.label_chartIndex.TabIndex = 6;
            this.label_chartIndex.Text = "chartIndex:";
            this.label_chartIndex.Visible = false;
            // 
            // checkBox_showData
            // 
            this.checkBox_showData.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBox_showData.AutoSize = true;
            this.checkBox_showData.Location = new Point(85, 331);
            this.checkBox_showData.Name = "checkBox_showData";
            this.checkBox_showData.Size = new Size(48, 16);
            this.checkBox_showData.TabIndex = 8;
            this.checkBox_showData.Text = "显示";
            this.checkBox_showData.UseVisualStyleBackColor = true;
            this.checkBox_showData.Visible = false;
            // 
            // FormTemplateData
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(474, 349);
            this.Controls.Add(this.checkBox_showData);
            this.Controls.Add(this.comboBox_chartIndex);
            this.Controls.Add(this.button_apply);
            this.Controls.Add(this.label_chartIndex);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.label_default);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_irObj);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FormTemplateData";
            this.Text = "FormTemplateData";
            this.groupBox_irObj.ResumeLayout(false);
            this.groupBox_irObj.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Order matters: the left list is filled before the image combo, because selecting the
        /// first image raises comboBox_IRObj_SelectedIndexChanged, which returns early while the
        /// left list is empty.
        /// </summary>
        public FormTemplateData(ReportDataGridView gridView)
        {
            InitializeComponent();
            this.dgv = gridView;
            fm = gridView.fm;
            fReportPreview = fm.fReport;
            // The form holds the tables the grid exposes, and insertDataToDataGridView assigns
            // them back to the grid.
            imageValue = gridView.imageValue;
            pointValue = gridView.pointValue;
            lineValue = gridView.lineValue;
            circleValue = gridView.circleValue;
            rectangleValue = gridView.rectangleValue;
            polygonValue = gridView.polygonValue;
            curveValue = gridView.curveValue;
            InitfTemplateData = new InitFormTemplateData(this);
            InitfTemplateData.setForm();
            addItemToIRObj();
            initComboBox_irObj();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// ALL and the "画点" key are always listed, the rest only when the agent is not AGENT.UIR,
        /// so under UIR Apply and OK insert only those two kinds of data.
        /// </summary>
        private void addItemToIRObj()
        {
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[1].text, "ALL"));
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[8].text, "画点"));
            if (fm.dfm.systemAgent == AGENT.UIR)
            {
                return;
            }
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[9].text, "画线"));
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[10].text, "画园"));
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[11].text, "画矩形"));
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[12].text, "画多边形"));
            listView_irObj.Items.Add(createItem(InitfTemplateData.dl.language[13].text, "curve"));
        }

        /// <summary>
        /// The item shows text but carries the key in SubItems[0].Name; every switch and Hashtable
        /// key in this class reads that Name, so the shown text can be localized without breaking
        /// lookups.
        /// </summary>
        private ListViewItem createItem(String text, String name)
        {
            ListViewItem item = new ListViewItem();
            item.SubItems[0].Text = text;
            item.SubItems[0].Name = name;
            item.ToolTipText = name;
            return item;
        }

        /// <summary>
        /// Lists only analyses whose playMode is not 6 and whose redoUndoDeleteFlag is not set, and
        /// that either pass proFunction.addFusionIr() or are not overlays. Dictionary.Add throws if
        /// two qualifying analyses share a formIndex.
        /// </summary>
        private void initComboBox_irObj()
        {
            // Drops the designer's placeholder item.
            comboBox_IRObj.Items.Clear();
            if (fm.fReport == null)
            {
                return;
            }
            foreach (var rpanel in this.fm.fReport.list_ReportPanel)
            {
                foreach (var fa in rpanel.list_FormAnalysisList)
                {
                    if (6 != fa.dcl.playMode && !fa.redoUndoDeleteFlag && (this.fm.proFunction.addFusionIr() || !fa.dcl.overLayFlag))
                    {
                        var index = fa.formIndex;
                        comboBox_IRObj.Items.Add(fa.formIndex);
                        DictAnalysis.Add(index.ToString(), fa);
                    }
                }
            }
            // Moving from no selection to index 0 raises SelectedIndexChanged, which sets
            // fAnalysis; with no qualifying image fAnalysis stays null.
            if (comboBox_IRObj.Items.Count > 0)
            {
                comboBox_IRObj.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Looks up the analysis by the combo's text, which is the formIndex string stored in
        /// DictAnalysis. Selecting the first left item normally drives
        /// listView_irObj_SelectedIndexChanged, but that handler ignores the event while nothing
        /// has focus, so on first use the item is focused and the right list is filled here
        /// directly.
        /// </summary>
        private void comboBox_IRObj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (1 > this.listView_irObj.Items.Count)
            {
                return;
            }
            fAnalysis = DictAnalysis[comboBox_IRObj.Text];
            this.listView_irObj.Items[0].Selected = true;
            this.dgvTag = fAnalysis.formSn;
            if (this.listView_irObj.FocusedItem == null)
            {
                this.listView_irObj.Items[0].Focused = true;
                addItemToListView_resultDisplay(this.listView_irObj.Items[0].SubItems[0].Name);
            }

        }

        private void listView_resultDisplay_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the right list for one category key. Ticks of the category being left are saved
        /// before clearing. After building, ticks are restored from the new category's table and
        /// that table is rewritten from the list, which drops stored keys the list no longer
        /// offers, such as "areas" when actualDistance is off. An unknown key leaves the list
        /// empty.
        /// </summary>
        private void addItemToListView_resultDisplay(Object tag)
        {
            // On the first fill the list is empty and irObjLastName is still null, so nothing is
            // saved.
            if (0 < this.listView_resultDisplay.Items.Count)
            {
                addDataToHashTable(irObjLastName);
            }
            this.listView_resultDisplay.Items.Clear();
            switch (tag.ToString())
            {
                // Example: leaving "画点" for ALL saves the ticks into pointValue, then shows the 13
                // shared fields plus fileFullName and ticks those found in imageValue.
                case "ALL":
                    addShareData();
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[19].text, "fileFullName"));
                    break;
                // This key gets its own eight fields and does not call addShareData.
                case "画点":
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[20].text, "maxTemp"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[21].text, "maxTemp_PoinX"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[22].text, "maxTemp_PoinY"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[14].text, "emissivity"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[15].text, "evn_temp"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[16].text, "distance"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[17].text, "humidity"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[18].text, "temp_adjust"));
                    break;
                case "画线":
                    addShareData();
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[24].text, "verlier_Temp"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[25].text, "verlier_PoinX"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[26].text, "verlier_PoinY"));
                    addPointItem();
                    addLineData();
                    break;
                case "画矩形":
                    addShareData();
                    addPointItem();
                    addAreasData();
                    break;
                case "画多边形":
                    addShareData();
                    break;
                case "curve":
                    addShareData();
                    break;
                case "画园":
                    addShareData();
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[27].text, "center_PoinX"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[28].text, "center_PoinY"));
                    this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[29].text, "radii"));
                    addAreasData();
                    break;
            }
            initChecked(tag);
            addDataToHashTable(tag);
            irObjLastName = tag;
        }

        /// <summary>
        /// The area item appears only when fm.dfm.actualDistance is set; addLineData applies the
        /// same rule to "linedistance".
        /// </summary>
        public void addAreasData()
        {
            if (fm.dfm.actualDistance)
            {
                this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[42].text, "areas"));
            }
        }

        public void addLineData()
        {
            if (fm.dfm.actualDistance)
            {
                this.listView_resultDisplay.Items.Add(createItem("线距", "linedistance"));
            }
        }

        /// <summary>
        /// Four fixed, unlocalized items for two X/Y positions.
        /// </summary>
        private void addPointItem()
        {
            this.listView_resultDisplay.Items.Add(createItem("X1-Pos", "XPos1"));
            this.listView_resultDisplay.Items.Add(createItem("Y1-Pos", "YPos1"));
            this.listView_resultDisplay.Items.Add(createItem("X2-Pos", "XPos2"));
            this.listView_resultDisplay.Items.Add(createItem("Y2-Pos", "YPos2"));
        }

        /// <summary>
        /// Replaces the key's table with the currently ticked items; an unknown key changes
        /// nothing. Field keys within one list are distinct, so Hashtable.Add does not collide
        /// after the Clear.
        /// </summary>
        private void addDataToHashTable(object tag)
        {
            switch (tag.ToString())
            {
                case "ALL":
                    imageValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            imageValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
                case "画点":
                    pointValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            pointValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
                case "画线":
                    lineValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            lineValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
                case "画矩形":
                    rectangleValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            rectangleValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
                case "画多边形":
                    polygonValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            polygonValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
                case "画园":
                    circleValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            circleValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
                case "curve":
                    curveValue.Clear();
                    foreach (ListViewItem item in listView_resultDisplay.Items)
                    {
                        if (item.Checked)
                        {
                            curveValue.Add(item.SubItems[0].Name.ToString(), item.SubItems[0].Text);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Thirteen fields shared by most categories: max and min temperature with their positions,
        /// the average, the five items at label indexes 14 to 18 that "画点" also uses, and shoot
        /// time.
        /// </summary>
        private void addShareData()
        {
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[30].text, "maxTemp"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[31].text, "maxTemp_PoinX"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[32].text, "maxTemp_PoinY"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[33].text, "minTemp"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[34].text, "minTemp_PoinX"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[35].text, "minTemp_PoinY"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[36].text, "averageTemp"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[14].text, "emissivity"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[15].text, "evn_temp"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[16].text, "distance"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[17].text, "humidity"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[18].text, "temp_adjust"));
            this.listView_resultDisplay.Items.Add(createItem(InitfTemplateData.dl.language[40].text, "shootTime"));
        }

        /// <summary>
        /// Ticks each right-list item whose key is in the category's table. It only sets ticks and
        /// never clears them, so it relies on a freshly built list; an unknown key leaves ht empty
        /// and nothing is ticked.
        /// </summary>
        private void initChecked(object viewTag)
        {
            Hashtable ht = new Hashtable();
            switch (viewTag.ToString())
            {
                case "ALL":
                    ht = imageValue;
                    break;
                case "画点":
                    ht = pointValue;
                    break;
                case "画线":
                    ht = lineValue;
                    break;
                case "画矩形":
                    ht = rectangleValue;
                    break;
                case "画多边形":
                    ht = polygonValue;
                    break;
                case "curve":
                    ht = curveValue;
                    break;
                case "画园":
                    ht = circleValue;
                    break;
            }
            foreach (ListViewItem item in this.listView_resultDisplay.Items)
            {
                String itemKey = item.SubItems[0].Name.ToString();
                foreach (Object key in ht.Keys)
                {
                    if (key.ToString() == itemKey)
                    {
                        item.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// The guards skip events where nothing is focused or the focused item is not selected,
        /// such as a deselection, so the right list is only rebuilt for a newly selected category.
        /// </summary>
        private void listView_irObj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ListView).FocusedItem == null)
            {
                return;
            }
            if (!(sender as ListView).FocusedItem.Selected)
            {
                return;
            }
            irObjName = (sender as ListView).FocusedItem.SubItems[0].Name;
            addItemToListView_resultDisplay(irObjName);
            // If select-all was ticked, unticking it here fires its handler, which clears every
            // tick just restored in the new list, so the stored ticks are applied again.
            this.checkBox_select.Checked = false;
            initChecked(irObjName);
        }

        /// <summary>
        /// Fills the chart combo for the category last shown, chosen by irObjLastName. The
        /// key-to-chart-id mapping matches insertDataToDataGridView: "画点" 1, "画线" 2, "画园" 3, "画矩形"
        /// 4, "画多边形" 5, curve 6; ALL disables the combo.
        /// </summary>
        public void DataBindingChartIndex(FormAnalysis fAnalysis,Object irObjName)
        {
            switch (irObjLastName.ToString())
            {
                case "ALL":
                    this.comboBox_chartIndex.Enabled = false;
                    break;
                case "画点":
                    DataBindingComboBox(fAnalysis, 1);
                    break;
                case "画线":
                    DataBindingComboBox(fAnalysis, 2);
                    break;
                case "画矩形":
                    DataBindingComboBox(fAnalysis, 4);
                    break;
                case "画多边形":
                    DataBindingComboBox(fAnalysis, 5);
                    break;
                case "curve":
                    DataBindingComboBox(fAnalysis, 6);
                    break;
                case "画园":
                    DataBindingComboBox(fAnalysis, 3);
                    break;
            }
        }

        /// <summary>
        /// Lists "ALL" and then each chart in the form's fAnalysis field whose id matches, named
        /// chart_name followed by chart_no. For example, two matching charts named P numbered 1 and
        /// 2 give ALL, P1, P2. "ALL" is always there, so index 0 is always selected; with no
        /// matching chart the combo is disabled.
        /// </summary>
        public void DataBindingComboBox(FormAnalysis fAanlysis, Int16 chartId)
        {
            comboBox_chartIndex.Items.Clear();
            String chartName = "";
            comboBox_chartIndex.Items.Add("ALL");
            int i = 0;
            foreach (ChartInfo chart in fAnalysis.dg.chartInfoDic.Values)
            {
                if ((short)chart.chart_id == chartId)
                {
                    ++i;
                    chartName = chart.chart_name + chart.chart_no;
                    comboBox_chartIndex.Items.Add(chartName);
                }
            }
            if (comboBox_chartIndex.Items.Count > 0)
            {
                comboBox_chartIndex.SelectedIndex = 0;
            }
            if (i == 0)
            {
                this.comboBox_chartIndex.Enabled = false;
            }
        }

        /// <summary>
        /// Closes without inserting any rows.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void button_ok_Click(object sender, EventArgs e)
        {
            insertDataToDataGridView();
            Close();
        }

        /// <summary>
        /// Inserts like OK but keeps the dialog open, so another image can be chosen and inserted.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            insertDataToDataGridView();
        }

        /// <summary>
        /// Does nothing when no image is chosen. Ticks of the category on screen are saved first,
        /// because otherwise they are only stored when the category changes. The tables then go
        /// back to the grid, and rows are inserted for every category in the left list, in list
        /// order, whether or not its table has entries.
        /// </summary>
        private void insertDataToDataGridView()
        {
            if (fAnalysis==null)
            {
                return;
            }
            addDataToHashTable(irObjLastName);
            dgv.imageValue = imageValue;
            dgv.pointValue = pointValue;
            dgv.polygonValue = polygonValue;
            dgv.circleValue = circleValue;
            dgv.curveValue = curveValue;
            dgv.lineValue = lineValue;
            dgv.rectangleValue = rectangleValue;
            foreach (ListViewItem item in listView_irObj.Items)
            {
                irObjName = item.SubItems[0].Name;
                switch (irObjName.ToString())
                {
                    case "ALL":
                        fReportPreview.reportFunction.insertImageDataToTabel(dgv, fAnalysis);
                        break;
                    case "画点":
                        fReportPreview.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 1);
                        break;
                    case "画线":
                        fReportPreview.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 2);
                        break;
                    case "画矩形":
                        fReportPreview.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 4);
                        break;
                    case "画多边形":
                        fReportPreview.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 5);
                        break;
                    case "curve":
                        fReportPreview.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 6);
                        break;
                    case "画园":
                        fReportPreview.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 3);
                        break;
                }
            }
            // Marks the grid with the chosen analysis's formSn.
            dgv.Tag = dgvTag;
        }

        /// <summary>
        /// Appends one row per matching chart and per chosen field: column 0 holds chart_name +
        /// chart_no + ":" + the field label, and column 1 holds getChartOneData's value, tagged
        /// with the field key. Rows follow Hashtable enumeration order, not tick order. Example:
        /// chart L numbered 1 with a field labelled Max gives "L1:Max".
        /// </summary>
        private void insertChartDataToTabel(Int16 addChartID, Hashtable addValues)
        {
            DataGridViewRow newRow;
            ChartInfo chart;
            Boolean addTitle = true;
            int rowIndex = 0;
            rowIndex = dgv.Rows.Count;
            // A title row is needed only when no row is tagged "chart" yet.
            addTitle = isAddTitle(addTitle);
            foreach (String chartKey in fAnalysis.dg.chartInfoDic.Keys)
            {
                chart = fAnalysis.dg.chartInfoDic[chartKey];
                if (addChartID == (short)chart.chart_id)
                {
                    foreach (DictionaryEntry value in addValues)
                    {
                        findStartRowIndex(ref addTitle, ref rowIndex);
                        // Appended rows are tagged with the chart key and enlarge the grid's
                        // height by the row height.
                        if (rowIndex >= dgv.Rows.Count)
                        {
                            newRow = new DataGridViewRow();
                            dgv.Rows.Insert(dgv.Rows.Count, newRow);
                            newRow.Tag = chartKey;
                            this.dgv.Height += newRow.Height;
                        }
                        dgv[0, rowIndex].Value = chart.chart_name + chart.chart_no + ":" + value.Value;
                        dgv[1, rowIndex].Value = fReportPreview.reportFunction.getChartOneData(fAnalysis, chart, value.Key);
                        dgv[1, rowIndex].Tag = value.Key;
                        rowIndex++;
                    }
                }
            }
            dgv.Tag = dgvTag;
            dgv.ReadOnly = true;
        }

        /// <summary>
        /// Does its work only while addTitle is true, so once per insertChartDataToTabel call, and
        /// leaves i at the first free data row. A grid that already has a Tag gets a header row
        /// appended at its end. A grid without one is trimmed from the bottom to a single row,
        /// which becomes the header, and the grid is then tagged so later calls take the append
        /// path.
        /// </summary>
        private void findStartRowIndex(ref Boolean addTitle, ref int i)
        {
            if (dgv.Tag!=null)
            {
                if (addTitle)
                {
                    // i equals the row count here, so the check below always appends.
                    i = dgv.Rows.Count;
                    if (i >= dgv.Rows.Count)
                    {
                        DataGridViewRow addRow = new DataGridViewRow();
                        dgv.Rows.Insert(dgv.Rows.Count, addRow);
                        addRow.Tag = "chart";
                        this.dgv.Height += addRow.Height;
                    }
                    dgv[0, i].Value = "Chart";
                    dgv[1, i].Value = "Value";
                    i++;
                    addTitle = false;
                }
            }
            if (addTitle)
            {
                i = 0;
                int count = dgv.Rows.Count;
                // Trace with 3 rows: rows 2 and 1 are removed, then the last pass writes the
                // header into row 0 and sets i to 1. With 0 rows the loop does not run and i stays
                // 0 with no header.
                for (; count > 0; count--)
                {
                    if (dgv.Rows.Count == 1)
                    {
                        dgv[0, i].Value = "Chart";
                        dgv[1, i].Value = "Value";
                        dgv.Rows[i].Tag = "chart";
                        i++;
                    }
                    else
                    {
                        DataGridViewRow row = dgv.Rows[count - 1];
                        row.Dispose();
                        dgv.Rows.Remove(row);
                        this.dgv.Height -= row.Height;
                    }
                }
                addTitle = false;
                dgv.Tag = dgvTag;
                dgv.ReadOnly = true;
            }
        }

        /// <summary>
        /// Returns false once any row is tagged "chart"; otherwise it returns the value passed in.
        /// </summary>
        private Boolean isAddTitle(Boolean addTitle)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Tag != null && row.Tag.ToString() == "chart")
                {
                    addTitle = false;
                    break;
                }
            }
            return addTitle;
        }

        /// <summary>
        /// Sets every right-list tick to the checkbox state; the tables only change at the next
        /// save.
        /// </summary>
        private void checkBox_select_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_resultDisplay.Items)
            {
                item.Checked = checkBox_select.Checked;
            }
        }

        /// <summary>
        /// Re-applies the stored ticks of the focused category; ticks added since then stay,
        /// because initChecked only sets ticks.
        /// </summary>
        private void label_default_Click(object sender, EventArgs e)
        {
            Object tag = this.listView_irObj.FocusedItem.SubItems[0].Name;
            initChecked(tag);
        }
    }
}
