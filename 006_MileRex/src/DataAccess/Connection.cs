/*
 * Static helpers that find the program's database and template files and return unopened
 * OleDbConnection objects for them, or null when a file is missing. getConnection resolves its
 * file through getRegisterPath, which tries a folder taken from the registry, then the current
 * directory, then the system directory. The reference-data and language files must sit beside the
 * executable. getEmissionConnection builds a per-user path from the application-data folder and a
 * dictionary name read through ConfigOperation, and seeds a missing file by copying emission.dll
 * from the executable's folder. Each connection method stores its path in the shared static
 * dbPath.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using MileRex.Business;
using Microsoft.Win32;

namespace MileRex.DataAccess
{
    public class Connection
    {
        public static string PROGRAMNAME = "MileRex";
        /// <summary>
        /// Each connection method overwrites this field, so it holds the last path found, or null.
        /// </summary>
        private static string dbPath = null; 
        public static OleDbConnection getConnection()
        {
            string dbname = @"\config.dll";

            //读取注册表中信息
            dbPath = getRegisterPath(dbname);
           
            if (dbPath == null)
            {
                return null;
            }
            else
            {
                // A Jet 4.0 OLE DB connection string for the found file; the connection is
                // returned unopened, and the caller is responsible for opening and disposing it.
                string str = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection objConn = new OleDbConnection(str);
                return objConn;
            }
        }

        public static OleDbConnection getRefDataConnection()
        {
          
            string dbname = @"\iredd.dll";

            //程序文件夹中
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            dbPath = path + dbname;
            FileInfo file = new FileInfo(dbPath);
            if (!file.Exists)
            {
                dbPath = null;
            }
            if (dbPath == null)
            {
                return null;
            }
            else
            {
                string str = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection objConn = new OleDbConnection(str);
                return objConn;
            }
        }

        /// <summary>
        /// 获取红外报告标准模板
        /// </summary>
        /// <returns></returns>
        public static string getDalroTraReportIRTPath()
        {
            // There is no existence check: the template path is built and returned whether or not
            // the file exists.
            string dbname = @"\IrReport.irt";

            // This local dbPath hides the static field, so this method leaves the field as it was.
            string dbPath = Path.GetDirectoryName(Application.ExecutablePath);
            return dbPath + dbname;
        }

        /// <summary>
        /// 获取红外辐射率数据库访问
        /// </summary>
        /// <returns></returns>
        public static OleDbConnection getEmissionConnection()
        {
            string dbname = @"\emission.dll";

            //得到appdata的目录路径
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            //得到当前使用的辐射字典
            ConfigOperation cop = new ConfigOperation(null);
            // ConfigOperation, built with null, supplies the current dictionary name, which
            // becomes a subfolder of application data; for example, name X gives <application
            // data>\X\emission.dll.
            string emissionDic = cop.getConfigDicName();
            dbPath = appData + @"\" + emissionDic + dbname;
            
            //没有辐射率architecture
            FileInfo file = new FileInfo(dbPath);
            if (!file.Exists)
            {
                // A missing per-user file is seeded from emission.dll beside the executable, so
                // every dictionary folder starts as a copy of that one file.
                string tartargetPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\emission.dll";
                //初始化当前使用的Architecture
                FileInfo file1 = new FileInfo(tartargetPath);
                if (file1.Exists)
                {
                    try
                    {
                        // The folder is created first because File.Create throws when its
                        // directory is missing.
                        if (!Directory.Exists(Path.GetDirectoryName(dbPath)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
                        }
                        // The using block closes the empty file at once so its handle doesn't
                        // block File.Copy, which then overwrites it.
                        using (File.Create(dbPath))
                        {
                        }
                        File.Copy(tartargetPath, dbPath, true);
                    }
                    catch (Exception e)
                    {
                        // Any failure in creating or copying is shown in a message box, and the
                        // method then returns null.
                        MessageBox.Show(e.ToString());
                        dbPath = null;
                    }

                }
                else // 工程文件夹中也没有architecture
                {
                    // There is no source file to copy from, so null is returned.
                    dbPath = null;
                }
            }

            if (dbPath == null)
            {
                return null;
            }
            else
            {
                string str = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection objConn = new OleDbConnection(str);
                return objConn;
            }
        }

        public static OleDbConnection getlanguageConnection()
        {

            string dbname = @"\irlanguage.dll"; 

            // The language file is looked for only beside the executable.
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            dbPath = path + dbname;
            FileInfo file = new FileInfo(dbPath);
            if (!file.Exists)
            {
                dbPath = null;
            }
            if (dbPath == null)
            {
                return null;
            }
            else
            {
                string str = "Provider=Microsoft.Jet.OleDb.4.0 ; Data Source=" + dbPath + "; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection objConn = new OleDbConnection(str);
                return objConn;
            }
        }

        /// <summary>
        /// 检查配置文件的注册信息
        /// </summary>
        /// <returns></returns>
        public static string getRegisterPath(string dbname)
        {
            // Tries a folder from the registry, then the current directory, then the system
            // directory; the first folder holding dbname wins, and the result is null if none
            // does.
            string RegPath = null;
            string dbPath = null;

            //操作系统路径
            string systemLibrary = Environment.SystemDirectory;

            string exePath = Environment.CurrentDirectory;

            //EXE文件的图标地址
            RegistryKey Root, Regkey;
            Root = Registry.ClassesRoot;
            // Only the unnamed default value of the DefaultIcon subkey under
            // HKEY_CLASSES_ROOT\sat.Document is used, though every subkey and value is walked to
            // find it.
            Regkey = Root.OpenSubKey("sat.Document");
            if (Regkey != null)
            {
                foreach (string keyPath in Regkey.GetSubKeyNames())
                {
            
                    RegistryKey key = Regkey.OpenSubKey(keyPath); 

                    foreach (string keyName in key.GetValueNames())
                    {
                        if (keyName.Equals("") && keyPath.Equals("DefaultIcon"))
                        {
                            RegPath = key.GetValue(keyName).ToString();
                            int index = RegPath.IndexOf(PROGRAMNAME);
                            // The icon value is cut right after the program name. Example:
                            // "C:\Apps\MileRex\x.exe,0" becomes "C:\Apps\MileRex". When the name
                            // is absent, or sits at position 0, the whole value is kept.
                            if ( index> 0)
                            {
                                RegPath = RegPath.Substring(0, index + PROGRAMNAME.Length);
                            }
                        }
                    }
                }
            }
            else
            {
                RegPath = null;
            }
            
            //当前路径的查找
            if(RegPath != null)
            {
                //全路径
                dbPath = RegPath + dbname;
                
                FileInfo file = new FileInfo(dbPath);
                //数据库文件不存在
                if (!file.Exists)
                {
                    dbPath = null;
                }
            }

            //程序文件夹:可能有configure------------------------------
            if (dbPath == null )
            {
                // Despite its name, exePath is Environment.CurrentDirectory, which need not be the
                // executable's folder.
                dbPath = exePath + dbname;
                FileInfo file = new FileInfo(dbPath);
                //数据库文件不存在
                if (!file.Exists)
                {
                    dbPath = null;
                }

            }

            // System32
            if (dbPath == null)
            {
                dbPath = systemLibrary + dbname;

                FileInfo file = new FileInfo(dbPath);
                //数据库文件不存在
                if (!file.Exists)
                {
                    dbPath = null;
                }
            }
            // 如果只读文件修改为正常文件
            if (dbPath != null)
            {
                // Setting Normal clears ReadOnly and every other attribute the file had, for
                // example Hidden.
                if ((File.GetAttributes(dbPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // 设置为正常
                    File.SetAttributes(dbPath, FileAttributes.Normal);
                }
            }
            // The result is null when no candidate folder held the file.
            return dbPath;
        }
    }
}
