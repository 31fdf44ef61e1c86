/*
 * Sets the real-size scale for one analysis chart and labels the chart with its length or area.
 * The form lists the charts of fAnalysis in a combo box and loads lens rows from the emission
 * database into a grid drop-down. It also shows the distance, the unit pixel side in mm and the
 * lens name held in fAnalysis.dcl. On Save it writes those values back to dcl, measures the chart
 * in pixels with getChartAreas and converts the result to cm or cm2. It then sends the text as the
 * chart's description through LanlaBex and requests a repaint.
 */
using System;
using System.Windows.Forms;
using MileRex.Data;
using System.Data.OleDb;
using System.Data;
using MileRex.FrameWork;
using MileRex.DataAccess;
using MileRex.Analysis;
using System.Drawing;
using MileRex.CustomerControls;
using MileRex.Language;
using MileRex.Business;

namespace MileRex
{
    public partial class FormSetDistancePara : Form
    {
        public FormMain fm;
        private FormAnalysis fAnalysis;
        private DataSet dataSet;
        /// <summary>
        /// "-1" marks no chart; a selection in the combo box replaces it with the chosen item's
        /// _sn.
        /// </summary>
        private string chartSn = "-1";

        /// <summary>
        /// Order matters: argumentInit fills the text boxes first, then dataBindObject selects the
        /// chart, which can raise SelectedIndexChanged and run argumentInit again. dataBind loads
        /// the lens rows last.
        /// </summary>
        public FormSetDistancePara(FormAnalysis fAnalysis,string chartSn)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.fm = fAnalysis.fm;
            this.chartSn = chartSn;
            argumentInit();
            dataBindObject();
            dataBind();
            fm.aFunction.setSystemICON(this);
            InitFormSetDistancePara initLanguage = new InitFormSetDistancePara(this);
            initLanguage.setForm();
        }

        public void dataBindObject()
        {
            fm.aFunction.dataBindComBox(fAnalysis, comboBox_objectName);
            // Selects the first item whose _sn equals chartSn. When none matches, the combo box
            // keeps no selection and Save reports the missing object.
            for (int i = 0; i < comboBox_objectName.Items.Count;i++ )
            {
                ListItem item = (ListItem)comboBox_objectName.Items[i];
                if (chartSn == item._sn)
                {
                    comboBox_objectName.SelectedIndex = i;
                    break;
                }
            }
        }

        public void dataBind()
        {
            // Returns without binding when the query failed or returned no table.
            dataSet = getRealAreas();
            if (dataSet == null || dataSet.Tables.Count == 0)
            {
                return;
            }
            comboBoxDataGridView_LensData.DataGridView.DataSource = dataSet.Tables[0];
            comboBoxDataGridView_LensData.DataGridView.Columns[0].Visible = false;
            comboBoxDataGridView_LensData.DataGridView.Columns[1].Selected = false;
            comboBoxDataGridView_LensData.DataGridView.RowHeadersVisible = false;
            // Column 0 is hidden above, so the width counts only the other columns, at 100 pixels
            // each plus 5; 9 columns give 805. The height allows 23 pixels per data row plus one
            // row for the header; 4 rows give 115.
            comboBoxDataGridView_LensData.DropDownWidth = (comboBoxDataGridView_LensData.DataGridView.Columns.Count - 1) * 100 + 5;
            comboBoxDataGridView_LensData.DropDownHeight = (comboBoxDataGridView_LensData.DataGridView.Rows.Count+1) * 23;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // The area text must also parse as a float, or Convert.ToSingle below throws.
            if (comboBox_objectName.Text == "" || textBox_areas.Text == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage("objectIsNull", fm.dfm.systemLanguage));
                return;
            }
            // The chosen values are kept in fAnalysis.dcl, which argumentInit reads whenever it
            // runs.
            fAnalysis.dcl.selectDistance = textBox_distance.Text;
            fAnalysis.dcl.selectAreas = Convert.ToSingle(textBox_areas.Text);
            fAnalysis.dcl.selectLensName = textBox_lensName.Text;
            
            ChartInfo chart = fAnalysis.dg.chartInfoDic[chartSn];         

            int areaPixels = getChartAreas();
 
            float areas = 0;
            // A line (chart_id 2) is scaled once by the side in mm and divided by 10, any other
            // shape by its square and divided by 100, then rounded to one decimal. For example, a
            // 150-pixel line with side 0.4 gives 6 cm, and 1000 pixels with side 0.3 give 0.9 cm2.
            if ((int)chart.chart_id == 2) 
            {
                areas = Convert.ToSingle(Math.Round((double)(areaPixels * fAnalysis.dcl.selectAreas / 10), 1));
            }
            else
            {
                areas = Convert.ToSingle(Math.Round((double)(areaPixels * fAnalysis.dcl.selectAreas * fAnalysis.dcl.selectAreas / 100), 1));
            }

            // Only a real chart gets a label. The text is stored in selectAreas and appended as a
            // new line to chartDescription. The length of the combined text goes to setDesPoint
            // before SetGraphMapStrInfo sends the text and NeedPaint redraws the analysis form.
            if (chartSn != "-1")
            {
                string selectArea;
                if ((int)chart.chart_id == 2)
                {
                    selectArea = "长度：" + areas.ToString()+" cm";
                }
                else
                {
                    selectArea = "面积：" + areas.ToString()+" cm2";
                }
          

                chart.selectAreas = selectArea;
                string desContend = chart.chartDescription + "\r\n" + selectArea;
                // Recomputes the chart's analysis parameters from its byte mask in chartByteDic
                // before the description is positioned.
                ChartAnalysis.GetAnalysisParaTest(ref chart, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
                fAnalysis.dwg.setDesPoint(chart, desContend.Length);
                LanlaBex.SetGraphMapStrInfo(this.fAnalysis.formIndex, chart.sn, desContend.ToString(), chart.DesLoc.X, chart.DesLoc.Y);
                LanlaBex.NeedPaint(this.fAnalysis.formIndex);
            }
            Close();
        }

        /// <summary>
        /// Returns a pixel measure chosen by chart_id: 2 gives a length, 4 a rectangle area, 3 a
        /// circle area and 5 a count of marked mask bytes; any other id gives 0. Ids 2 and 4 read
        /// point[0], point[1] and point[2].
        /// </summary>
        public int getChartAreas()
        {
            int areaPixels = 0;
            int width = 0, height = 0;
			ChartInfo chart =  fAnalysis.dg.chartInfoDic[chartSn];
			switch ((int)chart.chart_id)
			{
				case 2:
					width = Math.Abs(chart.point[0].X - chart.point[1].X);
					height = Math.Abs(chart.point[0].Y - chart.point[2].Y);
					// Euclidean length plus 0.5, converted to int: width 90 and height 120 give
					// 150.
					areaPixels = Convert.ToInt32(Math.Sqrt(width*width+height*height) + 0.5);
					break;
				case 4:
					width = Math.Abs(chart.point[0].X - chart.point[1].X);
					height = Math.Abs(chart.point[0].Y - chart.point[2].Y);
                    areaPixels = width * height;
					break;
				case 3:
					// The radius is half the horizontal span, truncated by integer division. A
					// span of 21 gives r 10, and (int)(π*100) gives 314.
					short r = (short)(Math.Abs(chart.point[1].X - chart.point[0].X) / 2);
                    areaPixels =(int)(Math.PI * r * r);
					break;
                case 5:
                    // Counts the mask bytes equal to 1; no other value is counted.
                    for (int i = 0; i < fAnalysis.ca.chartByteDic[chartSn].Length; i++) 
                    {
                        if (fAnalysis.ca.chartByteDic[chartSn][i] == 1) 
                        {
                            areaPixels++;
                        }
                    }
                    break;
			}
            return areaPixels;
        }

        private void button_cancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds nine bound columns at indices 0–8 and hides the lens name column (0) and the
        /// owner column (8).
        /// </summary>
        private void setDgStyle()
        {
            comboBoxDataGridView_LensData.DataGridView.Columns.Clear();
            DataGridViewTextBoxColumn col_LensName = new DataGridViewTextBoxColumn();
            creatCol(col_LensName, "LensName", "dgv_showEmissivity_Name", "镜头名称", 0);
            DataGridViewTextBoxColumn col_Type = new DataGridViewTextBoxColumn();
            creatCol(col_Type, "Type", "dgv_showEmissivity_Type", "类型", 1);
            DataGridViewTextBoxColumn col_Temperature1 = new DataGridViewTextBoxColumn();
            creatCol(col_Temperature1, "Temperature1", "dgv_showEmissivity_Temperature1", "起始温度段", 2);
            DataGridViewTextBoxColumn col_Temperature2 = new DataGridViewTextBoxColumn();
            creatCol(col_Temperature2, "Temperature2", "dgv_showEmissivity_Temperature2", "结束温度段", 3);
            DataGridViewTextBoxColumn col_Ems1 = new DataGridViewTextBoxColumn();
            creatCol(col_Ems1, "Ems1", "dgv_showEmissivity_Ems1", "起始辐射率", 4);
            DataGridViewTextBoxColumn col_Ems2 = new DataGridViewTextBoxColumn();
            creatCol(col_Ems2, "Ems2", "dgv_showEmissivity_Ems2", "结束辐射率", 5);
            DataGridViewTextBoxColumn col_DefaultEms = new DataGridViewTextBoxColumn();
            creatCol(col_DefaultEms, "DefaultEms", "dgv_showEmissivity_DefaultEms", "默认辐射率", 6);
            DataGridViewTextBoxColumn col_EmissionCode = new DataGridViewTextBoxColumn();
            creatCol(col_EmissionCode, "EmissionCode", "dgv_showEmissivity_EmissionCode", "辐射率编号", 7);

            comboBoxDataGridView_LensData.DataGridView.Columns[0].Visible = false;

            DataGridViewTextBoxColumn col_Owner = new DataGridViewTextBoxColumn();
            creatCol(col_Owner, "Owner", "dgv_showEmissivity_Owner", "所有者", 8);

            comboBoxDataGridView_LensData.DataGridView.Columns[8].Visible = false;

            comboBoxDataGridView_LensData.DataGridView.RowHeadersWidth = 10;
            comboBoxDataGridView_LensData.DataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 9);
			
        }
        /// <summary>
        /// Inserts at colIndex, so columns must be added in ascending index order; an index beyond
        /// the current count makes Insert throw. Each column gets a width and minimum width of 100
        /// pixels.
        /// </summary>
        public void creatCol(DataGridViewTextBoxColumn col, string DataPropertyName, string colName, string HeaderText, int colIndex)
        {
            col.DataPropertyName = DataPropertyName;
            col.Name = colName;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.HeaderText = HeaderText;
            col.Width = 100;
            col.MinimumWidth = 100;
            comboBoxDataGridView_LensData.DataGridView.Columns.Insert(colIndex, col);
        }

        /// <summary>
        /// Runs the stored procedure named by sql_search_LensViewResult over OLE DB. Returns null
        /// when no connection is available or any step throws; the finally block closes the
        /// connection on every path.
        /// </summary>
        public DataSet getRealAreas()
        {
            string sql_search_LensViewResult = "sql_search_LensViewResult";
            OleDbConnection conn1 = MileRex.DataAccess.Connection.getEmissionConnection();
            if (conn1 == null)
            {
                return null;
            }
            DataSet myDataSet;
            try
            {
                conn1.Open();
                OleDbCommand SelectCommand = new OleDbCommand(sql_search_LensViewResult, conn1);
                SelectCommand.CommandType = CommandType.StoredProcedure;
                OleDbDataAdapter SearchAdapter = new OleDbDataAdapter(SelectCommand);
                myDataSet = new DataSet();
                SearchAdapter.Fill(myDataSet);
                conn1.Close();
            }
            catch
            {
                myDataSet = null;
            }
            finally
            {
                conn1.Close();
            }
            return myDataSet;
        }

        /// <summary>
        /// 根据ComboBox的下拉选项改变标签区域值
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">改变参数</param>
        private void comboBox_objectName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try 
            {
                // Takes the chart's _sn from the selected ListItem and reloads the text boxes. Any
                // exception, such as an item of another type, is shown in a message box.
                ListItem item = (ListItem)((ComboBox)sender).SelectedItem;
                chartSn = item._sn;
                argumentInit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private void argumentInit()
        {
            // Hands the grid drop-down the three read-only text boxes, then fills them from
            // fAnalysis.dcl, so the values shown do not depend on which chart is selected. The
            // form title becomes dcl.fileName.
            comboBoxDataGridView_LensData.TextBox_lensName = textBox_lensName;
            comboBoxDataGridView_LensData.TexBox_distance = textBox_distance;
            comboBoxDataGridView_LensData.TextBox_areas = textBox_areas;
            textBox_distance.Text = fAnalysis.dcl.selectDistance;
            textBox_areas.Text = fAnalysis.dcl.selectAreas.ToString();
            textBox_lensName.Text = fAnalysis.dcl.selectLensName;
            this.Text = fAnalysis.dcl.fileName;
        }
    }
}
