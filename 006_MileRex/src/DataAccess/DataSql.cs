using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MileRex.DataAccess
{
    public class DataSql
    {

        public DataSql()
        {


        }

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
