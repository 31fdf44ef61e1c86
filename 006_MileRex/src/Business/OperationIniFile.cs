/*
 * Reads and writes settings in an INI file through the Win32 private-profile functions and loads
 * them into the main form's data holder, fm.dfm. The constructor builds a per-agent file name,
 * stores it in the static sIni, and then loads the filter and type tables and the application
 * mode. Because sIni is static, any later caller that passes sIni uses the file of the most
 * recently constructed instance. CheckPrivatePassWord follows a key sequence through static state
 * shared by all callers.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.Business
{
    /// <summary>
    /// 对ini配置文件进行操作的类（此类通过kernel内核来实现文件的写入和读取）
    /// </summary>
    public class OperationIniFile
    {

        /// <summary>
        /// 配置文件FileFilter
        /// </summary>
        public static string sFileFilter = "FileFilter";

        /// <summary>
        /// 配置文件FileFilterSerch
        /// </summary>
        public static string sFileFilterSerch = "FileFilterSerch";

        /// <summary>
        /// 配置文件FileType
        /// </summary>
        public static string sFileType = "FileType";

        /// <summary>
        /// 配置文件位置
        /// </summary>
        public static string sIni = Application.StartupPath + @"\AngentConfig.ini";

        /// <summary>
        /// 配置文件里，AppMode的Key值
        /// </summary>
        public static string sAppMode = "AppMode";

     

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filepath);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retval, int size, string filePath); 
        /// <summary>
        /// Target for everything loaded: the tables and m_appMode are written into fm.dfm.
        /// </summary>
        private FormMain fm;

        /// <summary>
        /// 密钥(上上左右下)
        /// </summary>
        private static readonly int[] iStr = new int[] { 38, 38, 37, 39, 40 };

        /// <summary>
        /// 按钮索引
        /// </summary>
        private static int iKeyIndex = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fm">FormMain窗体</param>
        public OperationIniFile(FormMain fm)
        {
            this.fm = fm;
            // Enum.GetName returns the member name of systemAgent. If the value names no member,
            // it returns null and the file name becomes AngentConfig_.ini.
            sIni = Application.StartupPath + @"\AngentConfig_" + Enum.GetName(typeof(AGENT), fm.dfm.systemAgent) + ".ini";
            // Both loaders read sIni, so the path must be assigned before they run.
            readAngentConfig();
            readAppMode();
        }


        /// <summary>
        /// 读取App_Mode
        /// </summary>
        public void readAppMode()
        {
            // The section is 'AppMode' and the key is sAppMode. A missing entry leaves m_appMode
            // unchanged, and a non-numeric value makes Convert.ToInt32 throw. Any integer is cast
            // to ApplicationMode, even one that names no member.
            string reta = OperationIniFile.GetFileValue("AppMode", sAppMode, sIni);
            if (string.IsNullOrEmpty(reta)) { return; }
            fm.dfm.m_appMode = (ApplicationMode) Convert.ToInt32(reta);
        }


        /// <summary>
        /// 读取配置文件
        /// </summary>
        public void readAngentConfig()
        {

            // Tables load only once: while the file-type table has entries, nothing is re-read.
            // All three tables are replaced together and keyed by int.
            if (null == fm.dfm.hashtable_fileType ||  0 == fm.dfm.hashtable_fileType.Count)
            {
                fm.dfm.hashtable_fileFilter = new System.Collections.Hashtable();
                fm.dfm.hashtable_fileType = new System.Collections.Hashtable();
                fm.dfm.hashtable_fileFilterSearch = new System.Collections.Hashtable();

                string reta = "";

                // Keys '0' to '8' are read under section FileFilter and stored under their int
                // value. Absent keys are skipped, so the table can have gaps.
                for (int i = 0; i < 9; i++)
                {
                    reta = OperationIniFile.GetFileValue(i.ToString(), sFileFilter, sIni);
                    if (!string.IsNullOrEmpty(reta))
                    {
                        fm.dfm.hashtable_fileFilter.Add(i, reta);
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    reta = OperationIniFile.GetFileValue(i.ToString(), sFileFilterSerch, sIni);
                    if (!string.IsNullOrEmpty(reta))
                    {
                        fm.dfm.hashtable_fileFilterSearch.Add(i, reta);
                    }
                }



                // Besides keys 0 and 1, the search filters use the fixed keys 31, 63 and 96. Each
                // is added once, so Hashtable.Add never meets a duplicate here.
                reta = OperationIniFile.GetFileValue("31", sFileFilterSerch, sIni);
                if (!string.IsNullOrEmpty(reta))
                {
                    fm.dfm.hashtable_fileFilterSearch.Add(31, reta);
                }

                reta = OperationIniFile.GetFileValue("63", sFileFilterSerch, sIni);
                if (!string.IsNullOrEmpty(reta))
                {
                    fm.dfm.hashtable_fileFilterSearch.Add(63, reta);
                }

                reta = OperationIniFile.GetFileValue("96", sFileFilterSerch, sIni);
                if (!string.IsNullOrEmpty(reta))
                {
                    fm.dfm.hashtable_fileFilterSearch.Add(96, reta);
                }

                // File types use keys '0' to '8' under section FileType, again skipping absent
                // keys.
                for (int i = 0; i < 9; i++)
                {
                    reta = OperationIniFile.GetFileValue(i.ToString(), sFileType, sIni);
                    if (!string.IsNullOrEmpty(reta))
                    {
                        fm.dfm.hashtable_fileType.Add(i, reta);
                    }
                }
            }



        }

        /// <summary>
        /// 写ini键值
        /// </summary>
        /// <param name="sKey">键</param>
        /// <param name="sVaule">值</param>
        /// <param name="sSection">节点名</param>
        /// <param name="sFilePath">配置文件</param>
        /// <returns></returns>
        public static long SetFileValue(string sKey, string sVaule, string sSection, string sFilePath)
        {
            // The parameter order differs from the API: the wrapper takes the key first, while the
            // section goes first to WritePrivateProfileString.
            return WritePrivateProfileString(sSection, sKey, sVaule, sFilePath);
        }

        /// <summary>
        /// 读取ini值
        /// </summary>
        /// <param name="sKey">键</param>
        /// <param name="sSection">节点名</param>
        /// <param name="sFilePath">配置文件</param>
        /// <returns></returns>
        public static string GetFileValue(string sKey, string sSection, string sFilePath)
        {
            // Reads into a 1024-character buffer with an empty default, so at most 1023 characters
            // come back. A missing key and an empty value both return 0 and map to null.
            int i = -1;
            System.Text.StringBuilder tempRVal = new System.Text.StringBuilder(1024);
            i = GetPrivateProfileString(sSection, sKey, "", tempRVal, 1024, sFilePath);
            if (i <= 0) { return null; }
            return tempRVal.ToString();
        }

        /// <summary>
        /// 判断是否密钥是否正确
        /// </summary>
        /// <param name="iKey">获取到的按键值</param>
        /// <returns>True:  输入正确</returns>
        public static bool CheckPrivatePassWord(int iKey)
        {
            // Each key that matches the next entry of iStr advances iKeyIndex. A run of five
            // matches returns true and resets to 0. A wrong key resets to 0 without being tested
            // against the first entry, so Up, Up, Up drops back to the start.
            if (iKey == iStr[iKeyIndex])
            {
                iKeyIndex = iKeyIndex + 1;

                if (iKeyIndex == 5)
                {
                    iKeyIndex = 0;
                    return true;
                }
            }
            else
            {
                iKeyIndex = 0;
            }

            return false;
        }

        
    }
}
