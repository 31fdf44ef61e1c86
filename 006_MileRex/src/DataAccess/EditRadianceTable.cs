using System;
using System.Data;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.DataAccess
{
    /// <summary>
    /// 辐射率表编辑: the emissivity table behind the emissivity grids, kept as the other tables of the
    /// program are, in EmissionTable.init of the settings folder (IFormatterSet); without the file
    /// the table is empty. It keeps the table last read, binds grids to it, and adds, changes and
    /// deletes entries. Numbers are stored with '#' as decimal mark and shown with the system's mark.
    /// </summary>
    public class EditRadianceTable
    {
        private const char storedMark = '#';

        private FormMain fm;
        private DataTable table;
        private bool binding;

        public EditRadianceTable(FormMain fm)
        {
            this.fm = fm;
        }

        private char decimalMark
        {
            get { return fm.aFunction.checkAsComma() ? ',' : '.'; }
        }

        private string fileName
        {
            get { return fm.dfm.filePathSystem.tempPath + "EmissionTable.init"; }
        }

        /// <summary>
        /// Reads the table again; without the file the table is empty.
        /// </summary>
        public void getEmissivityData()
        {
            table = readTable();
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
            table.AcceptChanges();
        }

        /// <summary>
        /// Shows the table as stored now in the grid. A grid that isn't read-only gets its new row as
        /// an empty row of the table, and the grid adds none of its own: Mono's bound grid, when a
        /// row is typed into its new row, takes that row out and adds one to the table in its place,
        /// which loses the next row typed and, with two rows stored, throws.
        /// </summary>
        public void dataBind(DataGridView dgv)
        {
            getEmissivityData();
            if (!dgv.ReadOnly)
            {
                table.Rows.Add(table.NewRow());
                table.DefaultView.AllowNew = false;
                dgv.RowsRemoved -= showAgain;
                dgv.RowsRemoved += showAgain;
            }
            dgv.DataBindingComplete -= showLinkColumnText;
            dgv.DataBindingComplete += showLinkColumnText;
            binding = true;
            dgv.DataSource = table;
            binding = false;
        }

        /// <summary>
        /// A row the grid drops outside a binding (a typed row deleted before it is saved) took the
        /// empty new row with it: the grid shows the table again.
        /// </summary>
        private void showAgain(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (!binding)
            {
                dataBind((DataGridView)sender);
            }
        }

        /// <summary>
        /// Mono makes the link cells of bound rows without their column's UseColumnTextForLinkValue,
        /// so they would show and hold no text: each binding of the grid gives it them.
        /// </summary>
        private void showLinkColumnText(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType != System.ComponentModel.ListChangedType.Reset)
            {
                return;
            }
            foreach (DataGridViewRow row in ((DataGridView)sender).Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell is DataGridViewLinkCell)
                    {
                        ((DataGridViewLinkCell)cell).UseColumnTextForLinkValue = ((DataGridViewLinkColumn)cell.OwningColumn).UseColumnTextForLinkValue;
                    }
                }
            }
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
            return maxCode(table);
        }

        /// <summary>
        /// Adds the entry as the user's own (owner "U"), with the code after the highest stored one.
        /// </summary>
        public void addDataEmissionTable(RadianceInfo ri)
        {
            DataTable stored = readTable();
            stored.Rows.Add(ri.Name, ri.Type, toStored(ri.Temperature1), toStored(ri.Temperature2), toStored(ri.Ems1), toStored(ri.Ems2), toStored(ri.DefaultEms), maxCode(stored) + 1, "U");
            IFormatterSet.WriteData(fileName, stored);
        }

        /// <summary>
        /// Writes the entry over the one with its EmissionCode.
        /// </summary>
        public void UpdateEmissionTable(RadianceInfo ri)
        {
            DataTable stored = readTable();
            foreach (DataRow row in stored.Rows)
            {
                if ((int)row["EmissionCode"] == ri.EmissionCode)
                {
                    row["Name"] = ri.Name;
                    row["Type"] = ri.Type;
                    row["Temperature1"] = toStored(ri.Temperature1);
                    row["Temperature2"] = toStored(ri.Temperature2);
                    row["Ems1"] = toStored(ri.Ems1);
                    row["Ems2"] = toStored(ri.Ems2);
                    row["DefaultEms"] = toStored(ri.DefaultEms);
                }
            }
            IFormatterSet.WriteData(fileName, stored);
        }

        /// <summary>
        /// Deletes the entry with its EmissionCode.
        /// </summary>
        public void DelectEmission(RadianceInfo ri)
        {
            DataTable stored = readTable();
            for (int i = stored.Rows.Count - 1; i >= 0; i--)
            {
                if ((int)stored.Rows[i]["EmissionCode"] == ri.EmissionCode)
                {
                    stored.Rows.RemoveAt(i);
                }
            }
            IFormatterSet.WriteData(fileName, stored);
        }

        /// <summary>
        /// The stored table (Name, Type, Temperature1, Temperature2, Ems1, Ems2, DefaultEms,
        /// EmissionCode, Owner); a new empty one without the file.
        /// </summary>
        private DataTable readTable()
        {
            DataTable stored = IFormatterSet.ReadData<DataTable>(fileName, null);
            if (stored != null)
            {
                return stored;
            }
            stored = new DataTable("Emission");
            foreach (string name in new string[] { "Name", "Type", "Temperature1", "Temperature2", "Ems1", "Ems2", "DefaultEms" })
            {
                stored.Columns.Add(name, typeof(string));
            }
            stored.Columns.Add("EmissionCode", typeof(int));
            stored.Columns.Add("Owner", typeof(string));
            return stored;
        }

        private static int maxCode(DataTable t)
        {
            int max = 0;
            foreach (DataRow row in t.Rows)
            {
                if (!(row["EmissionCode"] is DBNull))
                {
                    max = Math.Max(max, Convert.ToInt32(row["EmissionCode"]));
                }
            }
            return max;
        }

        private string toStored(string value)
        {
            return value == null ? null : value.Replace(decimalMark, storedMark);
        }
    }
}
