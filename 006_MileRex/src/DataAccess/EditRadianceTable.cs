using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.DataAccess
{
    /// <summary>
    /// 辐射率表编辑: the emissivity table (emission database) behind the emissivity grids. It
    /// keeps the table last read, binds grids to it, and adds, changes and deletes entries.
    /// Numbers are stored with '#' as decimal mark and shown with the system's mark.
    /// </summary>
    public class EditRadianceTable
    {
        private const char storedMark = '#';

        private FormMain fm;
        private DataTable table;

        public EditRadianceTable(FormMain fm)
        {
            this.fm = fm;
        }

        private char decimalMark
        {
            get { return fm.aFunction.checkAsComma() ? ',' : '.'; }
        }

        /// <summary>
        /// Reads the table again; without the database the table is empty.
        /// </summary>
        public void getEmissivityData()
        {
            DataSet dataSet = fm.ds.getSuitableRadiance(fm, storedMark, decimalMark);
            table = dataSet != null && dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Shows the table as stored now in the grid.
        /// </summary>
        public void dataBind(DataGridView dgv)
        {
            getEmissivityData();
            dgv.DataSource = table;
        }

        /// <summary>
        /// After a language change the table is read again, so grids bound next show it anew.
        /// </summary>
        public void updataEditRadianceTable()
        {
            getEmissivityData();
        }

        /// <summary>
        /// The highest EmissionCode in the table; 0 when it holds none.
        /// </summary>
        public int getDataSourceMaxIndex()
        {
            if (table == null)
            {
                getEmissivityData();
            }
            int max = 0;
            if (!table.Columns.Contains("EmissionCode"))
            {
                return max;
            }
            foreach (DataRow row in table.Rows)
            {
                if (!(row["EmissionCode"] is DBNull))
                {
                    max = Math.Max(max, Convert.ToInt32(row["EmissionCode"]));
                }
            }
            return max;
        }

        /// <summary>
        /// Adds the entry as the user's own (owner "U").
        /// </summary>
        public void addDataEmissionTable(RadianceInfo ri)
        {
            execute("INSERT INTO Emission (Name, Type, Temperature1, Temperature2, Ems1, Ems2, DefaultEms, Owner) VALUES (?, ?, ?, ?, ?, ?, ?, 'U')",
                ri.Name, ri.Type, toStored(ri.Temperature1), toStored(ri.Temperature2), toStored(ri.Ems1), toStored(ri.Ems2), toStored(ri.DefaultEms));
        }

        /// <summary>
        /// Writes the entry over the one with its EmissionCode.
        /// </summary>
        public void UpdateEmissionTable(RadianceInfo ri)
        {
            execute("UPDATE Emission SET Name = ?, Type = ?, Temperature1 = ?, Temperature2 = ?, Ems1 = ?, Ems2 = ?, DefaultEms = ? WHERE EmissionCode = ?",
                ri.Name, ri.Type, toStored(ri.Temperature1), toStored(ri.Temperature2), toStored(ri.Ems1), toStored(ri.Ems2), toStored(ri.DefaultEms), ri.EmissionCode);
        }

        /// <summary>
        /// Deletes the entry with its EmissionCode.
        /// </summary>
        public void DelectEmission(RadianceInfo ri)
        {
            execute("DELETE FROM Emission WHERE EmissionCode = ?", ri.EmissionCode);
        }

        private string toStored(string value)
        {
            return value == null ? null : value.Replace(decimalMark, storedMark);
        }

        private void execute(string sql, params object[] values)
        {
            OleDbConnection conn = Connection.getEmissionConnection();
            if (conn == null)
            {
                return;
            }
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value ?? (object)DBNull.Value);
                }
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
