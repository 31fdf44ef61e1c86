/*
 * Loads two embedded tables and answers whether an edition has a given function. The edition
 * table's boolean columns are feature flags, and the reference table maps function names to column
 * names. Each table's schema resource is read before its data so that columns get their declared
 * types. checkEditionConfig separately recomputes a checksum for every edition row and compares it
 * with the value stored in column i0000.
 */
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class EditionConfig
    {
        DataTable tableEdition;
        DataTable tableEditionRef;
        System.IO.Stream manifestResourceStream;
        System.IO.Stream manifestResourceStreamRef;
        DataSet ds = new DataSet();
        DataSet dsRef = new DataSet();
        public EditionConfig()
        {
            initDataTable();
        }
        public void initDataTable()  
        {
            // The resource strings are turned back into bytes with the system default encoding and
            // wrapped in memory streams for the DataSet readers.
            manifestResourceStream = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(MileRex.Properties.Resources.TowDList1));
            manifestResourceStreamRef = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(MileRex.Properties.Resources.TowDListRef1));
            ds.ReadXmlSchema(manifestResourceStream);
            dsRef.ReadXmlSchema(manifestResourceStreamRef);
            // Data is read only after ReadXmlSchema, so the flag columns are typed and the bool
            // cast in isFunctionEnabled works; without a schema, ReadXml would make string
            // columns.
            manifestResourceStream = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(MileRex.Properties.Resources.TowDList));
            manifestResourceStreamRef = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(MileRex.Properties.Resources.TowDListRef));
            ds.ReadXml(manifestResourceStream);
            dsRef.ReadXml(manifestResourceStreamRef);
            tableEdition = ds.Tables[0];
            tableEditionRef = dsRef.Tables[0];
        }

        /// <summary>
        /// Looks up the function's row in the reference table and takes its "index" value as a
        /// column name. It then finds the edition row whose i0001 equals edition and returns that
        /// column. Returns false when either lookup finds no row.
        /// </summary>
        public bool isFunctionEnabled(string edition,string function)
        {
            string sel,selRef;
            string no = "";

            if (tableEdition == null || tableEditionRef == null)
            {
                tableEdition.Dispose();
                tableEditionRef.Dispose();
                return false;
            }
            if (tableEdition == null)
                return false;
            sel="i0001='"+edition+"'";
            selRef="name='"+function+"'";

            DataRow[] r = tableEditionRef.Select(selRef);
            if (r == null || r.Length < 1)
                return false;
            no = r[0]["index"].ToString();
            r = tableEdition.Select(sel);
            if (r == null || r.Length < 1)
                return false;
            tableEdition.Dispose();
            tableEditionRef.Dispose();
            return (bool)r[0][no];
        }
        public bool checkEditionConfig()
        {
            Stream manifestResourceStream = null;
            DataSet ds=new DataSet();

            manifestResourceStream = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(MileRex.Properties.Resources.TowDList1));
            ds.ReadXmlSchema(manifestResourceStream);
            manifestResourceStream = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(MileRex.Properties.Resources.TowDList));
            ds.ReadXml(manifestResourceStream);
            if (ds.Tables[0] == null)
            {
                MessageBox.Show("System data reading error");
                return false;
            }
            DataRow[] edition;
            int i;
            int rowCounts = 0, columnCounts = 0, indexType = 1703;

            rowCounts = ds.Tables[0].Rows.Count;
            // Rows are fetched by index values 1 through the row count, so every one of those
            // values must exist; a missing one makes edition[0] throw.
            for (int rowIndex = 1; rowIndex <= rowCounts; rowIndex++)
            {
                edition = ds.Tables[0].Select("index=" + rowIndex.ToString());
                columnCounts = ds.Tables[0].Columns.Count - 3;
                int temp = 0;
                // Columns i0002 up to i(Count-3) are summed: each true flag subtracts 3*i and each
                // false one adds 7*i.
                for (i = 2; i <= columnCounts; i++)
                {
                    string str=i.ToString();
                    str = "i" + str.PadLeft(4, '0');

                    if ((bool)edition[0][str])
                        temp = temp - 3 * i;
                    else
                        temp = temp + 7 * i;
                }
                // Example: with only i0002 and i0003, both true, on the first row, temp is -15 and
                // the check value is -15*1703*7-1703 = -180518. The multiplier drops by 103 per
                // row, so the second row uses 1600.
                temp = temp * indexType * 7 - indexType;
                indexType -= 103;
                int x = int.Parse(edition[0]["i0000"].ToString());
                if (x != temp)
                {
                    MessageBox.Show("System data is corrupted");
                    return false;
                }
            }
            return true;
        }
    }
}
