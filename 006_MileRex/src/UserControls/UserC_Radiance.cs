/*
 * Shows the radiance table in an editable grid hosted by FormRadiance_L0654 and writes row changes
 * back through fm.editRadiance. The constructor binds the grid and records how many rows the data
 * source supplied. Rows whose hidden Owner cell is "S" become read-only when clicked, and the E
 * and D links ignore them. Editing follows a cycle on the E link: clicking "Modified" unlocks the
 * row, ending a cell edit turns the link into "save", and clicking "save" validates the row, calls
 * SaveInfo to insert or update it, then turns the link back. The D link deletes a stored row
 * through DeleteInfo, or only removes the grid row for one not yet saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;

namespace MileRex.UserControls
{
    /// <summary>
    /// Cell positions are read through EnumRadianceDataGrid casts, so those enum values must match
    /// the column order added in InitializeComponent: Name, Type, Temperature1, Temperature2, Ems1,
    /// Ems2, DefaultEms, EmissionCode, Owner, E, D.
    /// </summary>
    public class UserC_Radiance : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owning main form, taken from fRadiance; it supplies data access (editRadiance), settings
        /// (dfm), language text and the temperature unit.
        /// </summary>
        FormMain fm;
        /// <summary>
        /// Host form; its selectRowIndex and selectColIndex are written on every click that lands
        /// on a cell.
        /// </summary>
        FormRadiance_L0654 fRadiance;
        public float selectRadiance;
        /// <summary>
        /// Row count at bind time, including the new-row placeholder when adding is allowed, so
        /// rowCount - 1 is the first index of rows that exist only in the grid. Saving a new row
        /// raises it and a successful delete lowers it, which keeps that boundary in step.
        /// </summary>
        int rowCount;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgv_showEmissivity_L0587;
        public System.Windows.Forms.Label label_tempUnit_L0586;
        public System.Windows.Forms.Label label_unit;
        private System.Windows.Forms.Panel panel_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Name_L20060;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Type_L20061;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Temperature1_L20062;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Temperature2_L20063;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Ems1_L20064;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Ems2_L20065;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_DefaultEms_L20066;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_EmissionCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_showEmissivity_Owner;
        /// <summary>
        /// Link column whose text alternates between the localized "Modified" and "save" words; the
        /// click handler tells the two states apart by comparing the cell text.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn E;
        /// <summary>
        /// Link column that deletes the clicked row after an OK/Cancel confirmation.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn D;

        /// <summary>
        /// Initializes a new instance of UserC_Radiance.
        /// </summary>
        public UserC_Radiance(FormRadiance_L0654 fRadiance)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // The host keeps a reference back to this control through UC_radiance, and fm comes
            // from the host, so the host must already have its fm set.
            this.fRadiance = fRadiance;
            fm = fRadiance.fm;
            this.Parent = this.fRadiance;
            this.fRadiance.UC_radiance = this;

            
            // Binding has to come before rowCount is read, because the count marks where saved
            // rows end.
            fm.editRadiance.dataBind(dgv_showEmissivity_L0587);

            rowCount = dgv_showEmissivity_L0587.RowCount;

            // Runs after rowCount is taken, so turning off the add row in the STD edition does not
            // change the recorded count.
            resizeDataGrid();

            this.label_unit.Text = fm.convertTemp.showUnit();


            // Column texts are replaced with localized words; the E handler later compares cell
            // text against resourceCode "Modified" and "save", so these texts must match those
            // resources.
            E.Text = fm.languageFun.GetCodeText("Modified");
            D.Text = fm.languageFun.GetFormText("L0143");
            fm.languageFun.setControlLanguage(this);
        }

        public void resizeDataGrid()
        {

            // In the STD edition the grid becomes view-only in practice: both link columns are
            // hidden and no new rows can be added.
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {

                this.dgv_showEmissivity_L0587.Columns[E.Name].Visible = false;
                this.dgv_showEmissivity_L0587.Columns[D.Name].Visible = false;
                this.dgv_showEmissivity_L0587.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Records the clicked cell on the host form and locks rows whose Owner is "S". A click
        /// with no current cell does nothing.
        /// </summary>
        private void dgv_showEmissivity_Click(object sender, EventArgs e)
        {
            if (((DataGridView)sender).CurrentCell == null)
            {
                return;
            }

            this.fRadiance.selectRowIndex = ((DataGridView)sender).CurrentCell.RowIndex;
            this.fRadiance.selectColIndex = ((DataGridView)sender).CurrentCell.ColumnIndex;

            // The null check comes first because a new row has no Owner value, and calling
            // ToString on a missing value would throw.
            if (dgv_showEmissivity_L0587["dgv_showEmissivity_Owner", fRadiance.selectRowIndex].Value != null
                && dgv_showEmissivity_L0587["dgv_showEmissivity_Owner", fRadiance.selectRowIndex].Value.ToString() == "S")
            {
                this.dgv_showEmissivity_L0587.Rows[this.fRadiance.selectRowIndex].ReadOnly = true;
            }
        }

        #region 字段列添加函数
        /// <summary>
        /// 动态的添加 DataGridView 的文本列 字段 用于建立新的 卫星大气衰减系数信息
        /// </summary>
        /// <param name="col">文本字段列DataGridViewTextBoxColumn 对象 用于防止宿主指针的引用</param>
        /// <param name="DataPropertyName">字段名</param>
        /// <param name="colName">该字段再程序中的名字</param>
        /// <param name="HeaderText">该字段再前台的显示名字 可以根据语言变化而变化</param>
        /// <param name="colIndex">该字段在DataGridView 中的存储的索引</param>
        public void creatCol(DataGridViewTextBoxColumn col, string DataPropertyName, string colName, string HeaderText, int colIndex)
        {
            col.DataPropertyName = DataPropertyName;
            col.Name = colName;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.HeaderText = HeaderText;
            col.Width = 100;
            col.MinimumWidth = 100;
            dgv_showEmissivity_L0587.Columns.Insert(colIndex, col);
        }
        #endregion

        #region 内部事件
        /// <summary>
        /// 1、保存，验证输入的有效性 ， 将用户输入的有效字段进行处理
        /// 2、保存卫星辐射率信息
        /// 
        /// 3、恢复“保存”按键的形式，恢复为 “修改”
        /// 
        /// “修改”按钮的操作 操作  将该行设为可编辑
        /// “删除”按钮的操作 操作  确认后删除该行信息
        /// </summary>
        /// <param name="sender">触发事件的源</param>
        /// <param name="e">事件附属的参数集合</param>
        private void dgv_showEmissivity_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = ((DataGridView)sender);


            if (e.RowIndex < 0)
            {
                return;
            }

            // System rows ("S") never reach the link actions; they only get a tooltip on the
            // clicked column.
            if (dgv_showEmissivity_L0587["dgv_showEmissivity_Owner", e.RowIndex].Value.ToString() != "S")
            {
                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    #region 删除按钮操作
                    case "D":
                        {
                            dgv.CurrentRow.Selected = true;

                            DialogResult result;
                            result = MessageBox.Show(fm.languageFun.resourceCode.GetString("areYouDel"), fm.languageFun.resourceCode.GetString("Info"), MessageBoxButtons.OKCancel);
                            if (result == DialogResult.OK)
                            {
                                // Rows at or past rowCount - 1 were never stored, so only the grid
                                // row is removed. Example: 5 saved rows plus the placeholder give
                                // rowCount 6, so row index 5 or higher is removed locally, while
                                // index 4 goes through DeleteInfo.
                                if (e.RowIndex >= rowCount - 1)
                                {
                                    dgv_showEmissivity_L0587.Rows.RemoveAt(e.RowIndex);
                                }
                                else
                                {
                                    DeleteInfo();
                                }
                            }

                            break;
                        }
                    #endregion
                    #region 编辑按钮操作
                    case "E":
                        {
                            // With UseColumnTextForLinkValue still on, the cell reports the column
                            // text ("Modified"). Turning it off makes the cell show its own Value,
                            // which CellEndEdit later sets to "save".
                            DataGridViewLinkCell dglk = dgv[e.ColumnIndex, e.RowIndex] as DataGridViewLinkCell;
                            if (dglk.Value.ToString() == fm.languageFun.resourceCode.GetString("Modified"))
                            {
                                dgv.CurrentRow.Selected = true;
                                dgv.Rows[e.RowIndex].ReadOnly = false;
                                dglk.UseColumnTextForLinkValue = false;
                            }
                            else if (dglk.Value.ToString() == fm.languageFun.resourceCode.GetString("save"))
                            {
                                string strn;
                                int intn;

                                // A DBNull cell's ToString gives an empty string, so this check
                                // also rejects fields that were never filled in.
                                if (string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Name].Value.ToString())
                                    || string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Type].Value.ToString())
                                    || string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Temperature1].Value.ToString())
                                    || string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Temperature2].Value.ToString())
                                    || string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Ems1].Value.ToString())
                                    || string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Ems2].Value.ToString())
                                    || string.IsNullOrEmpty(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.DefaultEms].Value.ToString()))
                                {
                                    MessageBox.Show(fm.languageFun.resourceCode.GetString("satLegalData"));
                                    return;
                                }

                                string DefaultEms = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.DefaultEms].Value.ToString();
                                string Name = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Name].Value.ToString();
                                string Type = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Type].Value.ToString();
                                string Ems1 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Ems1].Value.ToString();
                                string Emns2 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Ems2].Value.ToString();
                                string Temperature1 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Temperature1].Value.ToString();
                                string Temperature2 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Temperature2].Value.ToString();

                                // strn only carries each text into RegularFun.IsFloat; a number is
                                // parsed only after every field has passed this format check.
                                strn = Ems1;
                                bool isFloatEms1 = RegularFun.IsFloat(strn);
                                strn = Emns2;
                                bool isFloatEms2 = RegularFun.IsFloat(strn);
                                strn = DefaultEms;
                                bool isFloatDefaultEms = RegularFun.IsFloat(strn);

                                strn = Temperature1;
                                bool isFloatTemperature1 = RegularFun.IsFloat(strn);
                                strn = Temperature2;
                                bool isFloatTemperature2 = RegularFun.IsFloat(strn);

                                // The temperatures are checked for format only. The three
                                // emissivity values must also pass the range test below.
                                if (!isFloatEms1 || !isFloatEms2 || !isFloatEms2 || !isFloatDefaultEms || !isFloatTemperature1 || !isFloatTemperature2)
                                {
                                    MessageBox.Show(fm.languageFun.GetCodeText("M017"));
                                    return;
                                }

                                if (Convert.ToDouble(Ems1) >= 1 || Convert.ToDouble(Emns2) >= 1 || Convert.ToDouble(DefaultEms) >= 1
                                    || Convert.ToDouble(Ems1) <= 0 || Convert.ToDouble(Emns2) <= 0 || Convert.ToDouble(DefaultEms) <= 0)
                                {
                                    MessageBox.Show(fm.languageFun.resourceCode.GetString("satLegalData"));
                                    return;
                                }
                                // Read before SaveInfo because saving a new row rebinds the grid,
                                // after which CurrentRow may no longer be the saved row.
                                bool isNewRow = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.EmissionCode].Value == DBNull.Value;
                                // SaveInfo returns 1 on success and 0 after any exception, so a
                                // positive result means the insert or update went through.
                                intn = SaveInfo();
                                if (intn > 0)
                                {
                                    dglk.UseColumnTextForLinkValue = false;
                                    MessageBox.Show(fm.languageFun.resourceCode.GetString("savedSuccessfully"));
                                    dglk.Value = fm.languageFun.resourceCode.GetString("Modified");
                                    if (isNewRow)
                                    {
                                        // The saved row now counts as stored, so a later Delete on
                                        // it goes through DeleteInfo instead of only removing the
                                        // grid row.
                                        this.rowCount++;
                                    }
                                }
                                else
                                {

                                    MessageBox.Show(fm.languageFun.resourceCode.GetString("saveFailed"));
                                }
                            }
                            break;
                        }
                    #endregion
                    default:
                        break;
                }
            }
            else
            {
                dgv.Columns[e.ColumnIndex].ToolTipText = fm.languageFun.resourceCode.GetString(" unDeleteSystemData");
            }
        }

        /// <summary>
        /// Copies the current row's cells into a RadianceInfo as strings, tagged with the system
        /// language. A row with no EmissionCode is inserted and the grid rebound; otherwise the
        /// existing record is updated by code. Every exception is swallowed and reported as 0.
        /// </summary>
        private int SaveInfo()
        {
            try
            {
                RadianceInfo ri = new RadianceInfo();

                ri.Name = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Name].Value.ToString();
                ri.Type = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Type].Value.ToString();
                ri.Temperature1 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Temperature1].Value.ToString();
                ri.Temperature2 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Temperature2].Value.ToString();
                ri.Ems1 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Ems1].Value.ToString();
                ri.Ems2 = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.Ems2].Value.ToString();
                ri.DefaultEms = dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.DefaultEms].Value.ToString();
                ri.Language = this.fm.dfm.systempLanguage.ToString();

                if (dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.EmissionCode].Value == DBNull.Value)
                {
                    // fm.dfm.emissonCode is shared state; -1 means it has not been seeded, so it
                    // is loaded once from the data source's maximum. Example: maximum 12 gives the
                    // new row code 13.
                    if (fm.dfm.emissonCode == -1)
                    {
                        fm.dfm.emissonCode = fm.editRadiance.getDataSourceMaxIndex();
                    }
                    ri.EmissionCode = fm.dfm.emissonCode + 1;
                    fm.editRadiance.addDataEmissionTable(ri);
                    // Rebinding after an insert refreshes the grid from the data source, which
                    // fills in the new row's EmissionCode.
                    fm.editRadiance.dataBind(dgv_showEmissivity_L0587);
                }
                else
                {
                    ri.EmissionCode = Convert.ToInt32(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.EmissionCode].Value);
                    fm.editRadiance.UpdateEmissionTable(ri);
                }
                return 1;
            }
            catch
            {
                return 0;
            }


        }

        /// <summary>
        /// Acts on CurrentRow, not the clicked index; the caller selects the clicked row first. A
        /// row with no EmissionCode has nothing stored, so the grid is only refreshed. Failures are
        /// logged, shown, and return 0, though the caller ignores the result.
        /// </summary>
        private int DeleteInfo()
        {
            try
            {

                if (dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.EmissionCode].Value != DBNull.Value)
                {
                    RadianceInfo ri = new RadianceInfo();

                    ri.EmissionCode = Convert.ToInt32(dgv_showEmissivity_L0587.CurrentRow.Cells[(int)EnumRadianceDataGrid.EmissionCode].Value);

                    fm.editRadiance.DelectEmission(ri);
                    // Keeps the saved/unsaved boundary in step with the row just removed from the
                    // data source.
                    this.rowCount--;

                    MessageBox.Show(fm.languageFun.resourceCode.GetString("deleteSuccessfully"));

                    fm.editRadiance.dataBind(dgv_showEmissivity_L0587);
                }
                else
                {
                    dgv_showEmissivity_L0587.Refresh();
                }
                return 1;
            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.Message);
                MessageBox.Show(fm.languageFun.resourceCode.GetString("deleteFailed"));

                return 0;
            }
        }
        #endregion

        /// <summary>
        /// After a cell edit, switches the row's E link to "save" so the next click on it stores
        /// the row. Nothing changes when there is no current cell, the row is system-owned, or
        /// every cell in the row is still empty, such as a placeholder row left blank.
        /// </summary>
        private void dgv_showEmissivity_L0587_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Point p = ((DataGridView)sender).CurrentCellAddress;
            if (p.X == -1 && p.Y == -1)
            {
                return;
            }
            else
            {
                if (dgv_showEmissivity_L0587["dgv_showEmissivity_Owner", p.Y].Value != null
                    && dgv_showEmissivity_L0587["dgv_showEmissivity_Owner", p.Y].Value.ToString()=="S")
                {
                    return ;
                }

                bool hasValue = false;
                // Checks all columns, including hidden ones, and stops at the first non-empty
                // cell.
                for (int i = 0; i < dgv_showEmissivity_L0587.Columns.Count; i++)
                {
                    if (dgv_showEmissivity_L0587[i, p.Y].Value != null && dgv_showEmissivity_L0587[i, p.Y].Value.ToString() != "")
                    {
                        hasValue = true;
                        break;
                    }
                }
                if (!hasValue)
                {
                    return;
                }

                DataGridViewLinkCell dglk = dgv_showEmissivity_L0587[(int)EnumRadianceDataGrid.E, p.Y] as DataGridViewLinkCell;

                // Turning off column text lets the cell show its own "save" value instead of the
                // column's "Modified" text.
                dglk.UseColumnTextForLinkValue = false;
                dglk.Value = fm.languageFun.resourceCode.GetString("save");
            }
        }

        /// <summary>
        /// Disposes designer components only during explicit disposal, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with its eleven columns in the order the enum casts depend on.
        /// EmissionCode and Owner are hidden, with Owner also read-only. E and D show column text
        /// until a cell turns that off. The CellEndEdit, Click and CellContentClick handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv_showEmissivity_L0587 = new System.Windows.Forms.DataGridView();
            this.label_tempUnit_L0586 = new System.Windows.Forms.Label();
            this.label_unit = new System.Windows.Forms.Label();
            this.panel_info = new System.Windows.Forms.Panel();
            this.dgv_showEmissivity_Name_L20060 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Type_L20061 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Temperature1_L20062 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Temperature2_L20063 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Ems1_L20064 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Ems2_L20065 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_DefaultEms_L20066 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_EmissionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Owner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.E = new System.Windows.Forms.DataGridViewLinkColumn();
            this.D = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_showEmissivity_L0587)).BeginInit();
            this.panel_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_showEmissivity_L0587
            // 
            this.dgv_showEmissivity_L0587.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_showEmissivity_L0587.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_showEmissivity_L0587.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_showEmissivity_L0587.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_showEmissivity_Name_L20060,
            this.dgv_showEmissivity_Type_L20061,
            this.dgv_showEmissivity_Temperature1_L20062,
            this.dgv_showEmissivity_Temperature2_L20063,
            this.dgv_showEmissivity_Ems1_L20064,
            this.dgv_showEmissivity_Ems2_L20065,
            this.dgv_showEmissivity_DefaultEms_L20066,
            this.dgv_showEmissivity_EmissionCode,
            this.dgv_showEmissivity_Owner,
            this.E,
            this.D});
            // Editing starts on a key: under Mono a bound grid that edits on enter begins editing
            // before its first row is bound and writes the empty edit text into that row.
            this.dgv_showEmissivity_L0587.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgv_showEmissivity_L0587.Location = new System.Drawing.Point(10, 36);
            this.dgv_showEmissivity_L0587.MultiSelect = false;
            this.dgv_showEmissivity_L0587.Name = "dgv_showEmissivity_L0587";
            this.dgv_showEmissivity_L0587.RowHeadersVisible = false;
            this.dgv_showEmissivity_L0587.RowTemplate.Height = 23;
            this.dgv_showEmissivity_L0587.Size = new System.Drawing.Size(850, 400);
            this.dgv_showEmissivity_L0587.TabIndex = 1;
            this.dgv_showEmissivity_L0587.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_showEmissivity_L0587_CellEndEdit);
            this.dgv_showEmissivity_L0587.Click += new System.EventHandler(this.dgv_showEmissivity_Click);
            this.dgv_showEmissivity_L0587.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_showEmissivity_CellContentClick);
            // 
            // label_tempUnit_L0586
            // 
            this.label_tempUnit_L0586.Location = new System.Drawing.Point(7, 5);
            this.label_tempUnit_L0586.Name = "label_tempUnit_L0586";
            this.label_tempUnit_L0586.Size = new System.Drawing.Size(100, 20);
            this.label_tempUnit_L0586.TabIndex = 2;
            this.label_tempUnit_L0586.Text = "温度单位：";
            this.label_tempUnit_L0586.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_unit
            // 
            this.label_unit.AutoSize = true;
            this.label_unit.Location = new System.Drawing.Point(108, 9);
            this.label_unit.Name = "label_unit";
            this.label_unit.Size = new System.Drawing.Size(11, 12);
            this.label_unit.TabIndex = 3;
            this.label_unit.Text = "C";
            // 
            // panel_info
            // 
            this.panel_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_info.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel_info.Controls.Add(this.label_tempUnit_L0586);
            this.panel_info.Controls.Add(this.label_unit);
            this.panel_info.Location = new System.Drawing.Point(10, 3);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(850, 30);
            this.panel_info.TabIndex = 4;
            // 
            // dgv_showEmissivity_Name_L20060
            // 
            this.dgv_showEmissivity_Name_L20060.DataPropertyName = "Name";
            this.dgv_showEmissivity_Name_L20060.HeaderText = "Name";
            this.dgv_showEmissivity_Name_L20060.MinimumWidth = 100;
            this.dgv_showEmissivity_Name_L20060.Name = "dgv_showEmissivity_Name_L20060";
            // 
            // dgv_showEmissivity_Type_L20061
            // 
            this.dgv_showEmissivity_Type_L20061.DataPropertyName = "Type";
            this.dgv_showEmissivity_Type_L20061.HeaderText = "Type";
            this.dgv_showEmissivity_Type_L20061.MinimumWidth = 100;
            this.dgv_showEmissivity_Type_L20061.Name = "dgv_showEmissivity_Type_L20061";
            // 
            // dgv_showEmissivity_Temperature1_L20062
            // 
            this.dgv_showEmissivity_Temperature1_L20062.DataPropertyName = "Temperature1";
            this.dgv_showEmissivity_Temperature1_L20062.HeaderText = "Temperature1";
            this.dgv_showEmissivity_Temperature1_L20062.MinimumWidth = 100;
            this.dgv_showEmissivity_Temperature1_L20062.Name = "dgv_showEmissivity_Temperature1_L20062";
            // 
            // dgv_showEmissivity_Temperature2_L20063
            // 
            this.dgv_showEmissivity_Temperature2_L20063.DataPropertyName = "Temperature2";
            this.dgv_showEmissivity_Temperature2_L20063.HeaderText = "Temperature2";
            this.dgv_showEmissivity_Temperature2_L20063.MinimumWidth = 100;
            this.dgv_showEmissivity_Temperature2_L20063.Name = "dgv_showEmissivity_Temperature2_L20063";
            // 
            // dgv_showEmissivity_Ems1_L20064
            // 
            this.dgv_showEmissivity_Ems1_L20064.DataPropertyName = "Ems1";
            this.dgv_showEmissivity_Ems1_L20064.HeaderText = "Ems1";
            this.dgv_showEmissivity_Ems1_L20064.MinimumWidth = 100;
            this.dgv_showEmissivity_Ems1_L20064.Name = "dgv_showEmissivity_Ems1_L20064";
            // 
            // dgv_showEmissivity_Ems2_L20065
            // 
            this.dgv_showEmissivity_Ems2_L20065.DataPropertyName = "Ems2";
            this.dgv_showEmissivity_Ems2_L20065.HeaderText = "Ems2";
            this.dgv_showEmissivity_Ems2_L20065.MinimumWidth = 100;
            this.dgv_showEmissivity_Ems2_L20065.Name = "dgv_showEmissivity_Ems2_L20065";
            // 
            // dgv_showEmissivity_DefaultEms_L20066
            // 
            this.dgv_showEmissivity_DefaultEms_L20066.DataPropertyName = "DefaultEms";
            this.dgv_showEmissivity_DefaultEms_L20066.HeaderText = "DefaultEms";
            this.dgv_showEmissivity_DefaultEms_L20066.MinimumWidth = 100;
            this.dgv_showEmissivity_DefaultEms_L20066.Name = "dgv_showEmissivity_DefaultEms_L20066";
            // 
            // dgv_showEmissivity_EmissionCode
            // 
            this.dgv_showEmissivity_EmissionCode.DataPropertyName = "EmissionCode";
            this.dgv_showEmissivity_EmissionCode.HeaderText = "EmissionCode";
            this.dgv_showEmissivity_EmissionCode.MinimumWidth = 100;
            this.dgv_showEmissivity_EmissionCode.Name = "dgv_showEmissivity_EmissionCode";
            this.dgv_showEmissivity_EmissionCode.Visible = false;
            // 
            // dgv_showEmissivity_Owner
            // 
            this.dgv_showEmissivity_Owner.DataPropertyName = "Owner";
            this.dgv_showEmissivity_Owner.HeaderText = "Owner";
            this.dgv_showEmissivity_Owner.MinimumWidth = 100;
            this.dgv_showEmissivity_Owner.Name = "dgv_showEmissivity_Owner";
            this.dgv_showEmissivity_Owner.ReadOnly = true;
            this.dgv_showEmissivity_Owner.Visible = false;
            // 
            // E
            // 
            this.E.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.E.HeaderText = "Update";
            this.E.Name = "E";
            this.E.Text = "修改";
            this.E.ToolTipText = "修改";
            this.E.UseColumnTextForLinkValue = true;
            // 
            // D
            // 
            this.D.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.D.HeaderText = "Delete";
            this.D.Name = "D";
            this.D.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D.Text = "删除";
            this.D.ToolTipText = "删除";
            this.D.UseColumnTextForLinkValue = true;
            // 
            // UserC_Radiance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_info);
            this.Controls.Add(this.dgv_showEmissivity_L0587);
            this.Name = "UserC_Radiance";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(870, 439);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_showEmissivity_L0587)).EndInit();
            this.panel_info.ResumeLayout(false);
            this.panel_info.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
