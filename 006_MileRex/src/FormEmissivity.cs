/*
 * Shows an emissivity table in a grid and lets the user either pick a value from it or, in edit
 * mode, add, update or delete rows. The constructor builds nine fixed columns with setDgStyle,
 * then binds the table returned by fm.ds.getSuitableRadiance in showData. Clicking a cell records
 * its row and column. Double-clicking an emissivity cell, or pressing Save or Apply outside edit
 * mode, copies a value into the assigned targets and into emissivityData. In edit mode the
 * Validating handlers record error codes that valiateData sums, and editEmissionData passes this
 * form to the fm.ds add, update or delete method and then reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    public partial class FormEmissivity : Form
    {
        /// <summary>
        /// Last table set returned by getSuitableRadiance; it is replaced only when that call
        /// returns non-null.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Same data-access object as fm.ds, used here for translated headers and messages.
        /// </summary>
        private DataAccess.DataSql ds;

        /// <summary>
        /// Supplies data access, settings (dfm), validators (epv) and edition checks used
        /// throughout the form.
        /// </summary>
        public FormMain fm;
        private FormParameter fParameter;

        /// <summary>
        /// Result codes from fm.epv.validatingRadiance for the three emissivity boxes. They change
        /// only when each box raises Validating, and valiateData treats a non-zero sum as an error.
        /// </summary>
        private int returntb_ems1; 
        private int returntb_ems2; 
        private int returntb_default;
        private int ErrCount;
        private FormOptions fos;
        TextBox inputTB;
        /// <summary>
        /// Row of the current cell, recorded by dgv_showEmissivity_Click; it starts at 0.
        /// </summary>
        private int selectRowIndex;
        /// <summary>
        /// 设置定义双击单元格时产生的值
        /// </summary>
        private bool doubleClickFlag = false;

        /// <summary>
        /// Result codes from validateFloat for the two temperature boxes; a non-zero sum makes
        /// valiateData return -3.
        /// </summary>
        private int valTemp1, valTemp2;

        private string _emissivityData;
        /// <summary>
        /// Target whose T_tBoxRadiance receives a picked value. When it is set,
        /// checkEmissDataOutput writes only to it and returns before the other targets or
        /// _emissivityData are touched.
        /// </summary>
        public FormParameter FParameter
        {
            get { return fParameter; }
            set { fParameter = value; }
        }
        /// <summary>
        /// Target whose textBox_op_record_emissivity receives a picked value.
        /// </summary>
        public FormOptions _fos
        {
            get { return fos; }
            set { fos = value; }
        }

        /// <summary>
        /// Plain text box target; it can be set together with fos, and both then receive the same
        /// value.
        /// </summary>
        public TextBox _inputTB
        {
            get { return inputTB; }
            set { inputTB = value; }
        }

        /// <summary>
        /// Last picked value; it stays null until a double-click or a non-edit editEmissionData
        /// call writes it.
        /// </summary>
        public string emissivityData
        {
            get { return _emissivityData; }
            set { _emissivityData = value; }
        }

        /// <summary>
        /// A 辐射率Textbox中输入的值
        /// </summary>
        string initEmis = "";
        /// <summary>
        /// Starts at 5, so Save or Apply outside edit mode before any click reads column 5 of row
        /// 0.
        /// </summary>
        private int selectColIndex=5;
        private string emis = "";
        /// <summary>
        /// These strings are lookup keys for ds.sysytemsurpluslang or ds.MessageLanguage, not
        /// display text; emissivityindex is used unchanged as the hidden column's header.
        /// </summary>
        string entervalue = "entervalue";
        string stringincorrect = "stringincorrect";
        string name = "name";
        string type = "type";
        string startemprang = "startemprang";
        string endtemprang = "endtemprang";
        string startemissivity = "startemissivity";
        string endemissivity = "endemissivity";
        string defaultemissivity = "defaultemissivity";
        string emissivityindex = "emissivityindex";
        string owner = "owner";
        string emptyEmissivity = "emptyEmissivity";
        /// <summary>
        /// Needs fm.ds to be ready before construction, because setDgStyle and showData use it at
        /// once.
        /// </summary>
        public FormEmissivity(FormMain fm)
        {
            InitializeComponent();
            
            this.fm = fm;

            ds = fm.ds;
            if (this.fParameter != null)
            {
                initEmis = this.fParameter.T_tBoxRadiance.Text;
            }
            if (fos != null)
            {
                initEmis = fos.textBox_op_record_emissivity.Text;
            }
            

            // Raised here and lowered in FormEmissivity_FormClosed, so fm.dfm can tell whether
            // this form is open.
            this.fm.dfm.emissionInitFlag = true;

            // Columns must exist before showData binds the table, since each column maps to a
            // table field through its DataPropertyName.
            this.setDgStyle();
            this.showData();

            // Further form setup runs only after the grid has been populated.
            InitFormEmissivity iForm = new InitFormEmissivity(this);
            iForm.setForm();

            // Edit mode is offered only when EditionIcon(2) returns true; otherwise the form can
            // only pick values.
            if (!this.fm.editionMan.EditionIcon(2))
            {
                this.checkBox_edit.Visible = false;
            } 
            
            
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Reloads the grid from fm.ds.getSuitableRadiance; it runs at startup and after each add,
        /// update or delete.
        /// </summary>
        public void showData()
        {
            // The separator argument follows the comma setting reported by checkAsComma; '#' is
            // passed in both cases.
            if (this.fm.aFunction.checkAsComma())
            {
                dataSet = fm.ds.getSuitableRadiance(fm,'#',',');
            }
            else
            {
                dataSet = fm.ds.getSuitableRadiance(fm,'#','.');
            }

            // On a null result the grid keeps its previous data source and settings.
            if (dataSet == null)
            {
                return;
            }
            dgv_showEmissivity.DataSource = dataSet.Tables[0];
            dgv_showEmissivity.AllowUserToResizeColumns = true;
            dgv_showEmissivity.RowHeadersVisible = false;
            dgv_showEmissivity.Rows[2].ReadOnly = true;
            dgv_showEmissivity.AllowUserToAddRows = false;
            // The whole grid is read-only; changes go through the text boxes below it, not through
            // the cells.
            dgv_showEmissivity.ReadOnly = true;
        }

        /// <summary>
        /// Rebuilds nine fixed columns at indices 0 to 8. Other methods read cells by these
        /// indices, for example 6 for the default emissivity, 7 for the code and 8 for the owner.
        /// </summary>
        private void setDgStyle()
        {
            dgv_showEmissivity.Columns.Clear();
            dgv_showEmissivity.AllowUserToAddRows = false;
            dgv_showEmissivity.BorderStyle = BorderStyle.Fixed3D;

            string tempLabel = "(°C)";
            // The headers show °F only when tempFormat is exactly "f"; any other value gives °C.
            if ("f" == fm.dfm.tempFormat)
            {
                tempLabel = "(°F)";
            }

            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            creatCol(col0, "Name", "dgv_showEmissivity_Name", ds.sysytemsurpluslang(name,fm.dfm.systemLanguage), 0);
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            creatCol(col1, "Type", "dgv_showEmissivity_Type", ds.sysytemsurpluslang(type, fm.dfm.systemLanguage), 1);
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            creatCol(col2, "Temperature1", "dgv_showEmissivity_Temperature1", ds.sysytemsurpluslang(startemprang, fm.dfm.systemLanguage)+tempLabel, 2);
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            creatCol(col3, "Temperature2", "dgv_showEmissivity_Temperature2", ds.sysytemsurpluslang(endtemprang, fm.dfm.systemLanguage) + tempLabel, 3);
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            creatCol(col4, "Ems1", "dgv_showEmissivity_Ems1", ds.sysytemsurpluslang(startemissivity, fm.dfm.systemLanguage), 4);
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            creatCol(col5, "Ems2", "dgv_showEmissivity_Ems2", ds.sysytemsurpluslang(endemissivity, fm.dfm.systemLanguage), 5);
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            creatCol(col6, "DefaultEms", "dgv_showEmissivity_DefaultEms", ds.sysytemsurpluslang(defaultemissivity, fm.dfm.systemLanguage), 6);
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            creatCol(col7, "EmissionCode", "dgv_showEmissivity_EmissionCode", emissivityindex, 7);
            // Columns 7 and 8 stay bound but hidden; showSelectData and checkEmisDataImport still
            // read their values by index.
            this.dgv_showEmissivity.Columns[7].Visible = false;

            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            creatCol(col8, "Owner", "dgv_showEmissivity_Owner",ds.sysytemsurpluslang(owner,fm.dfm.systemLanguage), 8);
            this.dgv_showEmissivity.Columns[8].Visible = false;
            

            dgv_showEmissivity.RowHeadersWidth = 10;
            dgv_showEmissivity.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 9);
        }

        /// <summary>
        /// Inserts the column at colIndex, so columns must be added in ascending order from 0 for
        /// each index to be valid. Each column gets a width and minimum width of 100.
        /// </summary>
        public void creatCol(DataGridViewTextBoxColumn col, string DataPropertyName, string colName, string HeaderText,int colIndex)
        {
            col.DataPropertyName = DataPropertyName;
            col.Name = colName;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.HeaderText = HeaderText;
            col.Width = 100;
            col.MinimumWidth = 100;
            dgv_showEmissivity.Columns.Insert(colIndex, col);
        }

        private void btn_Cancel_Emissivity_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Insert_Emissivity_Click(object sender, EventArgs e)//插入
        {
            fm.ds.addDataEmissionTable(fm,this);
            showData();
        }

        private void btn_Update_Emissivity_Click(object sender, EventArgs e)
        {
            fm.ds.BtnUpdateEmissionTable(this);
            showData();
        }

        private void btn_Delete_Emissivity_Click(object sender, EventArgs e)
        {
            fm.ds.BtnDelectEmissionTable(this);
            showData();
        }

        /// <summary>
        /// Picks an emissivity cell's value into the targets. It does nothing when all three
        /// targets are set, and it ignores clicks on the header row, whose RowIndex is -1.
        /// </summary>
        private void dgv_showEmissivity_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fParameter != null && fos != null && inputTB != null)
            {
                return;
            }
            if (e.RowIndex < 0) { return; }
            //start-end-default
            if (dgv_showEmissivity.Columns[e.ColumnIndex].HeaderText == ds.sysytemsurpluslang(startemissivity, fm.dfm.systemLanguage)
                || dgv_showEmissivity.Columns[e.ColumnIndex].HeaderText == ds.sysytemsurpluslang(endemissivity, fm.dfm.systemLanguage)
                || dgv_showEmissivity.Columns[e.ColumnIndex].HeaderText == ds.sysytemsurpluslang(defaultemissivity, fm.dfm.systemLanguage))
            {

                emis = dgv_showEmissivity[e.ColumnIndex, e.RowIndex].Value.ToString();

                this.checkEmissDataOutput(e, emis);
            } 
        }

        /// <summary>
        /// An empty value is replaced by "0.01" and does not set doubleClickFlag. If fParameter is
        /// set, only it is written. Otherwise fos and inputTB are each written when set, and then
        /// _emissivityData. Example: with only fos set and an empty default cell, fos's box and
        /// _emissivityData both become "0.01" and doubleClickFlag keeps its old value.
        /// </summary>
        public void checkEmissDataOutput(DataGridViewCellEventArgs e,string emis)
        {
            if (this.fParameter != null)
            {

                if (!emis.Equals(string.Empty))
                {
                    fParameter.T_tBoxRadiance.Text = emis;
                    doubleClickFlag = true;
                }
                else
                {
                    fParameter.T_tBoxRadiance.Text = "0.01";
                }
                return;
            }
            if (this.fos != null)
            {
                if (!emis.Equals(string.Empty))
                {
                    fos.textBox_op_record_emissivity.Text = emis;
                    doubleClickFlag = true;
                }
                else
                {
                    fos.textBox_op_record_emissivity.Text = "0.01";
                }
            }
            if (this.inputTB != null)
            {
                if (!emis.Equals(string.Empty))
                {
                    this.inputTB.Text = emis;
                    doubleClickFlag = true;
                }
                else
                {
                    this.inputTB.Text = "0.01";
                }
            }

            if (!emis.Equals(string.Empty))
            {
                this._emissivityData = emis;
                doubleClickFlag = true;
            }
            else
            {
                this._emissivityData = "0.01";
            }

        }

        /// <summary>
        /// Checks the text being typed into an emissivity cell and cancels the edit when the text
        /// is bad. Rows whose column 8 holds "S", and empty text, are accepted as they are.
        /// Anything else must parse as a float from 0 to 1 inclusive. Example: "1.5" parses but
        /// exceeds 1, so the entervalue warning is shown and false is returned; "abc" gets the
        /// stringincorrect warning.
        /// </summary>
        public bool checkEmisDataImport(object sender, DataGridViewDataErrorEventArgs e)
        {
            bool returnbool = true;
           DataGridView dgv = (DataGridView)sender;
           if (dgv[8, e.RowIndex].Value.Equals("S"))
           {
               returnbool = true;
               return returnbool;
           }
           string str = ((DataGridView)sender).EditingControl.Text; //获取当前焦点所在的单元格中输入的字符串

            if (str == "")
            {
                returnbool = true;
                return returnbool;
            }
            bool b = RegularFun.IsFloat(str);
            string warning="warning";
            if (b)
            {
                if (Convert.ToSingle(str) >= 0 && Convert.ToSingle(str) <= 1)
                {
                    returnbool = true;
                    return returnbool;
                }
                else
                {
                    e.Cancel = true;
                    MessageBox.Show(ds.MessageLanguage(entervalue, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    returnbool = false;
                    return returnbool;
                } 
           }
            //不能创建字符数据异常给用户
            MessageBox.Show(ds.MessageLanguage(stringincorrect, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;  //取消
            returnbool= false;
            return returnbool;
        }



        /// <summary>
        /// Errors in emissivity columns get the range check in checkEmisDataImport; errors in any
        /// other column show the exception message and cancel.
        /// </summary>
        private void dgv_showEmissivity_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (dgv_showEmissivity.Columns[e.ColumnIndex].HeaderText == ds.sysytemsurpluslang(startemissivity, fm.dfm.systemLanguage)
                || dgv_showEmissivity.Columns[e.ColumnIndex].HeaderText == ds.sysytemsurpluslang(endemissivity, fm.dfm.systemLanguage)
                || dgv_showEmissivity.Columns[e.ColumnIndex].HeaderText == ds.sysytemsurpluslang(defaultemissivity, fm.dfm.systemLanguage))
            {
                checkEmisDataImport(sender,e);
            }
            else
            {
                MessageBox.Show(e.Exception.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;  //取消
            }
        }

        private void FormEmissivity_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.fm.dfm.emissionInitFlag = false;
        }

        private bool IsEdit = true;
        private void button_edit_Click(object sender, EventArgs e)
        {
            if (IsEdit)
            {
                dgv_showEmissivity.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                IsEdit = false;
            }
            else
            {
                dgv_showEmissivity.SelectionMode = DataGridViewSelectionMode.CellSelect;

            }
        }


        /// <summary>
        /// Checking switches to row selection, enables the boxes and selects Add, whose
        /// CheckedChanged handler clears them. Unchecking disables the boxes and clears all three
        /// radio buttons, so getChoiseFlag then returns 0 and valiateData skips its checks.
        /// </summary>
        private void checkBox_edit_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_edit.Checked)
            {
                dgv_showEmissivity.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                tb_name.Enabled = true;
                tb_type.Enabled = true;
                tb_temp1.Enabled = true;
                tb_temp2.Enabled = true;
                tb_ems1.Enabled = true;
                tb_ems2.Enabled = true;
                tb_default.Enabled = true;

                this.radioButton_addData.Checked = true;

                this.radioButton_addData.Visible = true;
                this.radioButton_upDateData.Visible = true;
                this.radioButton_deleteData.Visible = true;
            }
            else
            {
                dgv_showEmissivity.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.tb_name.Enabled = false;
                this.tb_type.Enabled = false;
                this.tb_temp1.Enabled = false;
                this.tb_temp2.Enabled = false;
                this.tb_ems1.Enabled = false;
                this.tb_ems2.Enabled = false;
                this.tb_default.Enabled = false;

                this.radioButton_addData.Visible = false;
                this.radioButton_upDateData.Visible = false;
                this.radioButton_deleteData.Visible = false;
                this.radioButton_addData.Checked = false;
                this.radioButton_upDateData.Checked = false;
                this.radioButton_deleteData.Checked = false;

               
            }

        }

        /// <summary>
        /// Validates, then runs editEmissionData unless a double-click has already delivered a
        /// value, and closes. A failed validation keeps the form open.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            if (valiateData(e) != 0)
                return;

            if (doubleClickFlag == false)
            {
                editEmissionData();                 
            }
            this.Close();               
        }

        /// <summary>
        /// Returns 0 when input is accepted, -1 for validator errors, -2 for an empty emissivity
        /// box and -3 for bad temperatures. Only Add and Update are checked; Delete and non-edit
        /// mode always return 0.
        /// </summary>
        private int valiateData(EventArgs e)
        {
            if (radioButton_addData.Checked || radioButton_upDateData.Checked)
            {
                // The codes come from each box's last Validating event, so a box that was typed
                // into but never left still holds its earlier code.
                ErrCount = returntb_ems1 + returntb_ems2 + returntb_default;
                if (ErrCount != 0)
                {
                    fm.epv.getDataErroShow(e);
                    return -1;
                }

                if ("" == tb_ems1.Text || "" == tb_ems2.Text || "" == tb_default.Text)
                {
                    string warning="warning";
                    MessageBox.Show(ds.MessageLanguage(emptyEmissivity, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -2;
                }
                // Each focus move raises Validating on the box being left, which refreshes
                // valTemp1 and valTemp2 before they are summed.
                tb_temp1.Focus();
                tb_temp2.Focus();
                tb_ems1.Focus();
                int t1 = valTemp1 + valTemp2;
                if (t1 != 0)
                {
                    MessageBox.Show(ds.MessageLanguage("inputError", fm.dfm.systemLanguage), ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }
                // The end temperature is checked with 10000 and the start temperature in the
                // argument positions where the Validating handlers pass 10000 and -10000.
                // Convert.ToSingle needs tb_temp1 to hold a number and relies on the valTemp1
                // check above.
                if (fm.epv.validateFloat(tb_temp2, 10000, Convert.ToSingle(tb_temp1.Text)) != 0)
                {
                    MessageBox.Show(ds.MessageLanguage("inputError", fm.dfm.systemLanguage), ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }
            }
            return 0;
        }

        /// <summary>
        /// Works like Save without closing: after validation it always runs editEmissionData, then
        /// clears doubleClickFlag so a later Save applies again.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            if (valiateData(e) != 0)
                return;
            editEmissionData();
            doubleClickFlag = false;
        }

        /// <summary>
        /// Returns 1 for Add, 2 for Update, 3 for Delete and 0 when none is checked;
        /// editEmissionData switches on this value.
        /// </summary>
        public short getChoiseFlag()
        {
            short choiseCondition = 0;
            if (radioButton_addData.Checked)
            {
                choiseCondition = 1;
            } 
            else if (radioButton_upDateData.Checked)
            {
                choiseCondition = 2;
            }
            else if (radioButton_deleteData.Checked)
            {
                choiseCondition = 3;
            }
            return choiseCondition;
        }

        /// <summary>
        /// 编辑辐射率表 并选择值
        /// </summary>
        public void editEmissionData()
        {
            // In edit mode the value from getChoiseFlag selects the fm.ds call, each given this
            // form and followed by a reload; Delete also empties the boxes. With no radio button
            // checked nothing happens.
            if (checkBox_edit.Checked)
            {
                short addFlag = this.getChoiseFlag();//获取添加更改还是删除数据 1,add,2update,3delete,other null
                switch (addFlag)
                {
                    case 1://add emission data
                        fm.ds.addDataEmissionTable(fm,this);
                        this.showData();
                        break;
                    case 2://update emissiondata
                        fm.ds.BtnUpdateEmissionTable(this);
                        this.showData();
                        break;
                    case 3:// delete emission data
                        fm.ds.BtnDelectEmissionTable(this);
                        this.clearTextBoxData();
                        this.showData();
                        break;
                    default:
                        break;
                }

            }
            else
            {
                // Outside edit mode, the selected cell's value is handed back. When the selected
                // column is outside 4..6, column 6 of the selected row is used instead.
                if (fos != null)
                {
                    if (selectColIndex > 3 && selectColIndex < 7)
                    {
                        fos.textBox_op_record_emissivity.Text = dgv_showEmissivity[selectColIndex, selectRowIndex].Value.ToString();
                    }
                    else
                    {
                        fos.textBox_op_record_emissivity.Text = dgv_showEmissivity[6, selectRowIndex].Value.ToString();
                    }
                }
                if (this.fParameter != null)
                {
                    if (selectColIndex > 3 && selectColIndex < 7)
                    {
                        this.fParameter.T_tBoxRadiance.Text = dgv_showEmissivity[selectColIndex,
                        selectRowIndex].Value.ToString();
                    }
                    else
                    {
                        this.fParameter.T_tBoxRadiance.Text = dgv_showEmissivity[6, selectRowIndex].Value.ToString();
                    }
                }
                if (this.inputTB != null)
                {
                    if (selectColIndex > 3 && selectColIndex < 7)
                    {
                        this.inputTB.Text = dgv_showEmissivity[selectColIndex,
                        selectRowIndex].Value.ToString();
                    }
                    else
                    {
                        this.inputTB.Text = dgv_showEmissivity[6, selectRowIndex].Value.ToString();
                    }
                }
                // emissivityData is set on every non-edit call, even when no target form or text
                // box is assigned.
                if (selectColIndex > 3 && selectColIndex < 7)
                {
                    this.emissivityData = dgv_showEmissivity[selectColIndex,selectRowIndex].Value.ToString();
                }
                else
                {
                    this.emissivityData = dgv_showEmissivity[6,selectRowIndex].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Empties all eight edit boxes, including the hidden emission code box.
        /// </summary>
        public void clearTextBoxData()
        {
            this.tb_name.Text = "";
            this.tb_type.Text = "";
            this.tb_temp1.Text = "";
            this.tb_temp2.Text = "";

            this.tb_ems1.Text = "";
            this.tb_ems2.Text = "";
            this.tb_default.Text = "";
            this.tb_emissioncode.Text = "";
        }

        /// <summary>
        /// Records the current cell for later picks and, in edit mode, copies its row into the
        /// boxes. When there is no current cell, the previous indices stay as they were.
        /// </summary>
        private void dgv_showEmissivity_Click(object sender, EventArgs e)
        {

            if (((DataGridView)sender).CurrentCell == null)
            {
                return;
            }
            else
            {
                this.selectRowIndex = ((DataGridView)sender).CurrentCell.RowIndex;
                this.selectColIndex = ((DataGridView)sender).CurrentCell.ColumnIndex;
                this.showSelectData();
            }
        }

        /// <summary>
        /// Choosing Add starts from empty boxes, while Update and Delete load the selected row,
        /// including its hidden code in tb_emissioncode.
        /// </summary>
        private void radioButton_addData_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_addData.Checked)
                clearTextBoxData();
        }

        private void radioButton_upDateData_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_upDateData.Checked)
                this.showSelectData();
        }

        private void radioButton_deleteData_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_deleteData.Checked)
                this.showSelectData();
        }

        /// <summary>
        /// Acts only in edit mode. Rows whose column 8 holds "S" are skipped and the boxes keep
        /// what they held; otherwise columns 0 to 7 fill the boxes in order.
        /// </summary>
        public void showSelectData()
        {
            if (checkBox_edit.Checked)
            {
                if (dgv_showEmissivity[8,this.selectRowIndex].Value.ToString() == "S")
                {
                    return;
                }
                this.tb_name.Text = dgv_showEmissivity[0, selectRowIndex].Value.ToString();
                this.tb_type.Text = dgv_showEmissivity[1, selectRowIndex].Value.ToString();
                this.tb_temp1.Text = dgv_showEmissivity[2, selectRowIndex].Value.ToString();
                this.tb_temp2.Text = dgv_showEmissivity[3, selectRowIndex].Value.ToString();

                this.tb_ems1.Text = dgv_showEmissivity[4, selectRowIndex].Value.ToString();
                this.tb_ems2.Text = dgv_showEmissivity[5, selectRowIndex].Value.ToString();
                this.tb_default.Text = dgv_showEmissivity[6, selectRowIndex].Value.ToString();
                this.tb_emissioncode.Text = dgv_showEmissivity[7, selectRowIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Each emissivity box stores its validator result with a limit of 1 and does not cancel
        /// the event; the codes are acted on only in valiateData.
        /// </summary>
        private void tb_ems1_Validating(object sender, CancelEventArgs e)
        {
            returntb_ems1 = fm.epv.validatingRadiance(tb_ems1, 1);
        }

        private void tb_ems2_Validating(object sender, CancelEventArgs e)
        {
            returntb_ems2 = fm.epv.validatingRadiance(tb_ems2, 1);
        }

        private void tb_default_Validating(object sender, CancelEventArgs e)
        {
            returntb_default = fm.epv.validatingRadiance(tb_default, 1);
        }

        /// <summary>
        /// Each temperature box is checked against 10000 and -10000, and the result is kept for
        /// valiateData.
        /// </summary>
        private void tb_temp1_Validating(object sender, CancelEventArgs e)
        {
            valTemp1 = fm.epv.validateFloat(tb_temp1, 10000, -10000);
        }

        private void tb_temp2_Validating(object sender, CancelEventArgs e)
        {
            valTemp2 = fm.epv.validateFloat(tb_temp2, 10000, -10000);
        }
    }

     

}
