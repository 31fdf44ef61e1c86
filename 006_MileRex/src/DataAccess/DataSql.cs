using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.DataAccess
{
    public class DataSql
    {
        /// <summary>
        /// The photos of an opened report by file, while the report is being restored.
        /// </summary>
        public Hashtable CCDformSn;

        /// <summary>
        /// The charts drawn on this image, one row per chart: sn, name, number of points and the
        /// points as "x,y;" pairs (the form ChartInfo.point_DB holds).
        /// </summary>
        private readonly DataTable chartTable = new DataTable("chart");

        public DataSql()
        {
            chartTable.Columns.Add("sn", typeof(string));
            chartTable.Columns.Add("name", typeof(string));
            chartTable.Columns.Add("point_no", typeof(short));
            chartTable.Columns.Add("points", typeof(string));
            chartTable.PrimaryKey = new DataColumn[] { chartTable.Columns["sn"] };
        }

        #region language (irlanguage.dll)

        /// <summary>
        /// Fills dl with the texts of one form in one language (CHN, ENG, ...), in the order of the
        /// database. Without the language database dl stays empty.
        /// </summary>
        public void loadLanguage(DataLanguage dl, string language, string formName)
        {
            OleDbConnection conn = Connection.getlanguageConnection();
            if (conn == null)
            {
                return;
            }
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("sql_load_language", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@formName", formName);
                cmd.Parameters.AddWithValue("@language", language);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    // Columns: text, font, size.
                    while (dr.Read())
                    {
                        DataLanguage.LanguageText text = new DataLanguage.LanguageText();
                        text.text = dr[0].ToString();
                        if (!(dr[1] is DBNull)) text.font = dr[1].ToString();
                        if (!(dr[2] is DBNull)) text.size = Convert.ToSingle(dr[2]);
                        dl.language.Add(text);
                    }
                }
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// The text of a message box in the given language; the key itself when the language
        /// database does not hold it. Without the language database, the program's code text of
        /// that key (Language/ResourceCode), in the interface language.
        /// </summary>
        public string MessageLanguage(string key, string language)
        {
            return readText("sql_load_message", key, language);
        }

        /// <summary>
        /// The text of a label, column or file filter that belongs to no form, in the given
        /// language; the key itself when the language database does not hold it. Without the
        /// database, as MessageLanguage.
        /// </summary>
        public string sysytemsurpluslang(string key, string language)
        {
            return readText("sql_load_surpluslang", key, language);
        }

        /// <summary>The program's code texts (Language/ResourceCode), read without the language database.</summary>
        private static readonly ResourceManager codeTexts = new ResourceManager("MileRex.Language.ResourceCode", typeof(DataSql).Assembly) { IgnoreCase = true };

        private string readText(string query, string key, string language)
        {
            OleDbConnection conn = Connection.getlanguageConnection();
            if (conn == null)
            {
                return codeTexts.GetString(key) ?? key;
            }
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@key", key);
                cmd.Parameters.AddWithValue("@language", language);
                object value = cmd.ExecuteScalar();
                return value == null || value is DBNull ? key : value.ToString();
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        #region emissivity table (emission.dll)

        /// <summary>
        /// The emissivity table (Name, Type, Temperature1, Temperature2, Ems1, Ems2, DefaultEms,
        /// EmissionCode, Owner), with the stored decimal mark storedMark written as decimalMark.
        /// Null without the emissivity database.
        /// </summary>
        public DataSet getSuitableRadiance(FormMain fm, char storedMark, char decimalMark)
        {
            OleDbConnection conn = Connection.getEmissionConnection();
            if (conn == null)
            {
                return null;
            }
            DataSet dataSet = new DataSet();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("sql_search_LensViewResult", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                new OleDbDataAdapter(cmd).Fill(dataSet);
            }
            finally
            {
                conn.Close();
            }
            foreach (DataTable table in dataSet.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn col in table.Columns)
                    {
                        if (col.DataType == typeof(string) && !(row[col] is DBNull))
                        {
                            row[col] = ((string)row[col]).Replace(storedMark, decimalMark);
                        }
                    }
                }
            }
            return dataSet;
        }

        /// <summary>
        /// Adds the entry typed into the dialog's boxes as the user's own.
        /// </summary>
        public void addDataEmissionTable(FormMain fm, FormEmissivity fe)
        {
            executeEmission("sql_insert_emission", emissionValues(fe));
        }

        /// <summary>
        /// Writes the dialog's boxes over the entry with the code in tb_emissioncode.
        /// </summary>
        public void BtnUpdateEmissionTable(FormEmissivity fe)
        {
            string[] values = emissionValues(fe);
            Array.Resize(ref values, values.Length + 1);
            values[values.Length - 1] = fe.tb_emissioncode.Text;
            executeEmission("sql_update_emission", values);
        }

        /// <summary>
        /// Deletes the entry with the code in tb_emissioncode.
        /// </summary>
        public void BtnDelectEmissionTable(FormEmissivity fe)
        {
            executeEmission("sql_delete_emission", fe.tb_emissioncode.Text);
        }

        // Name, Type, Temperature1, Temperature2, Ems1, Ems2, DefaultEms as typed.
        private static string[] emissionValues(FormEmissivity fe)
        {
            return new string[] { fe.tb_name.Text, fe.tb_type.Text, fe.tb_temp1.Text, fe.tb_temp2.Text, fe.tb_ems1.Text, fe.tb_ems2.Text, fe.tb_default.Text };
        }

        // Runs a saved query of the emissivity database with the values as its parameters, in order.
        private void executeEmission(string query, params string[] values)
        {
            OleDbConnection conn = Connection.getEmissionConnection();
            if (conn == null)
            {
                return;
            }
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        #region charts

        /// <summary>
        /// Stores the chart just drawn (dg.addSn): its points become point_DB. False when the chart
        /// has no points.
        /// </summary>
        public bool addChartInfo(DataGraph dg, int index)
        {
            ChartInfo chart;
            if (dg.addSn == null || !dg.chartInfoDic.TryGetValue(dg.addSn, out chart) || chart.point == null)
            {
                return false;
            }
            chart.point_no = (short)chart.point.Length;
            chart.point_DB = pointsText(chart.point);
            DataRow row = chartTable.Rows.Find(dg.addSn);
            if (row != null)
            {
                chartTable.Rows.Remove(row);
            }
            chartTable.Rows.Add(dg.addSn, chart.chart_name, chart.point_no, chart.point_DB);
            return true;
        }

        /// <summary>
        /// Stores the new points of a moved chart. False when the chart was never stored.
        /// </summary>
        public bool moveChartInfo(string sn, string name, Point[] point, short point_no)
        {
            DataRow row = chartTable.Rows.Find(sn);
            if (row == null || point == null)
            {
                return false;
            }
            if (name != "")
            {
                row["name"] = name;
            }
            row["point_no"] = point_no;
            row["points"] = pointsText(point);
            return true;
        }

        /// <summary>
        /// Removes a chart: the selected one (index -1) or the one with that chart index.
        /// </summary>
        public void deleteChartInfo(DataGraph dg, int index)
        {
            string sn = dg.selectedSn;
            if (index >= 0)
            {
                foreach (ChartInfo chart in dg.chartInfoDic.Values)
                {
                    if (chart.chartIndex == index) sn = chart.sn;
                }
            }
            DataRow row = sn == null ? null : chartTable.Rows.Find(sn);
            if (row != null)
            {
                chartTable.Rows.Remove(row);
            }
        }

        // "x,y;" for each point, e.g. "10,20;30,40;".
        private static string pointsText(Point[] point)
        {
            StringBuilder text = new StringBuilder();
            foreach (Point p in point)
            {
                text.Append(p.X).Append(',').Append(p.Y).Append(';');
            }
            return text.ToString();
        }

        #endregion

        //set the attributation of *.mdb
        public  void setDbAttrb(String filePath, Int16 mode)
        {

            FileInfo fi = new FileInfo(filePath);

            // Mode 1 clears the read-only flag so the database file can be written; mode 0 and any
            // other value leave the attributes unchanged.
            switch (mode)
            {
                case 0:
                    break;
                case 1://to edit

                    //只读void
                    {
                        // The flag is toggled with XOR, so it is only applied when the flag is
                        // already set; otherwise XOR would turn read-only on.
                        if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            fi.Attributes = fi.Attributes ^ FileAttributes.ReadOnly;
                    }
                    break;
                default:
                    break;


            }
        }

        /// <summary>
        /// Reads the stored fault mode through the saved query, and returns 0 when the query yields
        /// no rows.
        /// </summary>
        public int getfaultmode()
        {
            int mode = 0;
            OleDbDataReader dr = null;
            OleDbCommand cmd = null;
            string sql = "sql_load_faultmode";
            OleDbConnection sqlconnect = Connection.getRefDataConnection();
            try
            {
                sqlconnect.Open();
                cmd = new OleDbCommand(sql, sqlconnect);
                cmd.CommandType = CommandType.StoredProcedure;
                dr = cmd.ExecuteReader();

                try
                {
                    // If several rows come back, the last row's first column wins.
                    while (dr.Read())
                    {
                        // The cast assumes the column holds a 32-bit integer; any other type
                        // throws InvalidCastException here.
                        mode = (int)dr[0];
                    }
                }
                catch (SqlException e)
                {
                    throw new Exception(e.Message);
                }

            }
            catch (SqlException e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cmd != null)
                    cmd.Dispose();
                // The connection is closed on every path, including when an exception is rethrown.
                sqlconnect.Close();
            }
            return mode;
        }

        /// <summary>
        /// Writes the fault mode through the saved update query.
        /// </summary>
        public bool setfaultmode(int code)
        {
            bool success = true;
            OleDbConnection sqlconnect = Connection.getRefDataConnection();

            OleDbCommand cmd = null;
            string sql = "sql_update_faultmode";
            try
            {
                sqlconnect.Open();
                cmd = new OleDbCommand(sql, sqlconnect);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@mode", OleDbType.Integer);

                cmd.Parameters["@mode"].Value = code;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    // success is set just before the exception is rethrown, so this method never
                    // returns false.
                    success = false;
                    throw new Exception(e.Message);
                }
            }
            catch (SqlException e)
            {
                success = false;
                throw new Exception(e.Message);
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                sqlconnect.Close();
            }
            return success;
        }
    }
}
