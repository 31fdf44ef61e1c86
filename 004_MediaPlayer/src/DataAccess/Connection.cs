/*
 * Builds Jet OLE DB connections to two password-protected database files, one in the system
 * directory and one beside the executable. Neither connection is opened here, so the caller must
 * open and close it.
 */
using MediaPlayer.Data;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;

namespace MediaPlayer.DataAccess
{
    public  class Connection
    {
        public static OleDbConnection getConnection()
        {
            string dirPath = System.Environment.SystemDirectory + "\\config.dll";
            string connectionString = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dirPath + "; Jet OLEDB:Database Password=<database-password>";
            OleDbConnection cn = new OleDbConnection(connectionString);
            return cn;
        }

        public static OleDbConnection getRefDataConnection()
        {
            string resourcePath = "\\iredd.dll";

            string exePath = Path.GetDirectoryName(Application.ExecutablePath);

            string dirPath = exePath + resourcePath;

            FileInfo fileInfo = new FileInfo(dirPath);

            // When the file is absent this method returns null instead of throwing, so callers
            // must check the result before calling Open.
            if (!fileInfo.Exists)
            {
                dirPath = null;
            }

            if (dirPath != null)
            {
                string connectionString =
                        "Provider=Microsoft.Jet.OleDb.4.0 ; " + " Data Source=" + dirPath +
                        "; Jet OLEDB:Database Password=<database-password>";

                OleDbConnection cn = new OleDbConnection(connectionString);

                return cn;
            }
            else
                return null;

        }
    }
}
