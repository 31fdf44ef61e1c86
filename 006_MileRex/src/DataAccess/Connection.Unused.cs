/*
 * Static helpers that locate database files and return unopened OleDbConnection objects for them,
 * or null when a file can't be found. getConnection finds its file through getRegisterPath, which
 * tries a folder read from the registry, then the current directory, then the system directory.
 * The reference and emission files are looked for under the user's application-data folder, and
 * the language file beside the executable. getEmissionConnection first copies emission.dll from
 * the executable's folder when the per-user file is missing. Each connection method writes its
 * result into the shared static dbPath.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Microsoft.Win32;

namespace MileRex.DataAccess
{
    public class Connection
    {
        public static string PROGRAMNAME = "MileRex";
        /// <summary>
        /// Shared by the four connection methods; each call overwrites it, so it holds only the
        /// last path found, or null.
        /// </summary>
        static string dbPath = null;

        /// <summary>
        /// 得到数据库连接，目前为硬性代码，并没有考虑Connection的获取
        /// </summary>
        /// <returns></returns>
        public static OleDbConnection getConnection()
        {
            // The leading backslash lets the name be appended straight to a folder path that has
            // no trailing separator.
            string dbname = @"\config.dll";
            dbPath = getRegisterPath(dbname);
            if (dbPath == null)
            {
                return null;
            }
            // A Jet 4.0 OLE DB connection string for the found file; the connection comes back
            // unopened, and the caller opens and disposes it.
            string conStr = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD";
            return new OleDbConnection(conStr);
        }

        /// <summary>
        /// 得到用于参考数据库的连接
        /// </summary>
        /// <returns></returns>
        public static OleDbConnection getRefDataConnection()
        {
            string dbname = @"\iredd.dll";
            // The file is looked for only in a subfolder of the user's application-data folder; if
            // it is absent, the method returns null.
            string str_DBPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport\\";
            dbPath = str_DBPath + dbname;
            FileInfo file = new FileInfo(dbPath);
            if (!file.Exists)
            {
                dbPath = null;
            }
            if (dbPath == null) return null;
            string conStr = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD";
            return new OleDbConnection(conStr);
        }

        //得到发射率链接
        public static OleDbConnection getEmissionConnection()
        {
            string dbName = @"\emission.dll";
            string str_DBPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport\\";
            dbPath = str_DBPath + dbName;
            FileInfo fileInfo = new FileInfo(dbPath);
            // A missing per-user file is recreated by copying emission.dll from the executable's
            // folder; if there is no source there either, null is returned.
            if (!fileInfo.Exists)
            {
                //复制回去;
                string orgin = Path.GetDirectoryName(Application.ExecutablePath) + "\\emission.dll";
                FileInfo orginFileInfo = new FileInfo(orgin);
                if (orginFileInfo.Exists)
                {
                    try
                    {
                        // The folder must exist first, since File.Create throws when its directory
                        // is missing.
                        if (!Directory.Exists(Path.GetDirectoryName(dbPath)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
                        }
                        // The empty file is closed at once so its handle doesn't block File.Copy,
                        // which overwrites it.
                        File.Create(dbPath).Close();
                        File.Copy(orgin, dbPath, true);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while creating or copying is shown in a message box and
                        // turns into a null result.
                        MessageBox.Show(ex.ToString());
                        dbPath = null;
                    }
                }
                else
                {
                    dbPath = null;
                }
            }
            if (dbPath == null)
            {
                return null;
            }
            string conStr = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD";
            return new OleDbConnection(conStr);
        }

        /// <summary>
        /// 得到用于多语言的数据库链接
        /// </summary>
        /// <returns></returns>
        public static OleDbConnection getlanguageConnection()
        {
            string dbname = @"\irlanguage.dll";
            string str_DBPath;
            // The language file is looked for beside the executable, not in the current directory.
            str_DBPath = System.Windows.Forms.Application.ExecutablePath;
            str_DBPath = System.IO.Path.GetDirectoryName(str_DBPath);//获取应用程序的路径
            dbPath = str_DBPath + dbname;
            FileInfo file = new FileInfo(dbPath);
            if (!file.Exists)
            {
                dbPath = null;
            }
            if (dbPath == null) return null;
            string conStr = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD";
            return new OleDbConnection(conStr);
        }

        /// <summary>
        /// 得到软件的安装目录
        /// </summary>
        /// <returns></returns>
        public static string getRegisterPath(string dbname)
        {
            // Candidate folders, in order, are one read from the registry, the current directory
            // and the system directory; the first that holds dbname wins, and null means none did.
            string RegisterPath = null, DataPath = null;
            string window_Path = Environment.SystemDirectory;
            string CurrentPath = Environment.CurrentDirectory;
            FileInfo file;
            RegistryKey regkey = Registry.ClassesRoot;
            // Under HKEY_CLASSES_ROOT, all subkeys and values of sat.Document are walked, but only
            // the unnamed default value of its DefaultIcon subkey is used.
            RegistryKey indexkey = regkey.OpenSubKey("sat.Document");
            if (indexkey != null)
            {
                foreach (String SubKeyName in indexkey.GetSubKeyNames())
                {
                    RegistryKey IndexSubKey = indexkey.OpenSubKey(SubKeyName);
                    foreach (String ValueName in IndexSubKey.GetValueNames())
                    {
                        if (ValueName.Equals("") && SubKeyName.Equals("DefaultIcon"))
                        {
                            RegisterPath = IndexSubKey.GetValue(ValueName).ToString();
                            int index = RegisterPath.IndexOf(PROGRAMNAME);
                            // Cuts the icon path right after PROGRAMNAME, e.g.
                            // "C:\Apps\MileRex\x.exe,0" becomes "C:\Apps\MileRex". An
                            // index of 0 or -1 leaves the value unchanged.
                            if (index > 0)
                            {
                                RegisterPath = RegisterPath.Substring(0, index + PROGRAMNAME.Length);
                            }
                        }
                    }
                }
            }
            else
            {
                RegisterPath = null;
            }

            if (RegisterPath != null)
            {
                DataPath = RegisterPath + dbname;
                file = new FileInfo(DataPath);
                if (!file.Exists)
                {
                    DataPath = null;
                }
            }
            if (DataPath == null)
            {
                // The current directory depends on how the program was started and need not be the
                // executable's folder.
                DataPath = CurrentPath + dbname;
                file = new FileInfo(DataPath);
                if (!file.Exists) DataPath = null;
            }
            if (DataPath == null)
            {
                DataPath = window_Path + dbname;
                file = new FileInfo(DataPath);
                if (!file.Exists) DataPath = null;
            }
            if (DataPath != null)
            {
                // Setting Normal clears ReadOnly together with every other attribute the file had,
                // such as Hidden.
                if ((File.GetAttributes(DataPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(DataPath, FileAttributes.Normal);
            }
            
            return DataPath;
        }
    }
}
