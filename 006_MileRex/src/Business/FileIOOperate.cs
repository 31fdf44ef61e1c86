/*
 * Handles file-system and shell work for the main form: whole-file reads and writes, a hidden
 * temporary folder under the configured save path, recursive folder delete and copy, Windows file
 * and folder dialogs, path and extension helpers, and the shell Properties window. Paths and
 * language resources come from the FormMain passed to the constructor. checkTempDir writes the
 * folder it builds back into fm.dfm.systemTempDir, so later calls reuse that path. The constructor
 * makes sure the log folder exists before any log file name is formed. Several methods catch their
 * exceptions and report them in a message box instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using MileRex.Data;
using System.Runtime.InteropServices;

namespace MileRex.Business
{
    public class FileIOOperate
    {
        /// <summary>
        /// Win32 show-window value passed as nShow so the Properties window opens visible.
        /// </summary>
        private const int SW_SHOW = 5;
        /// <summary>
        /// ShellExecuteEx mask that routes the verb through the item's context-menu handlers, which
        /// the "properties" verb needs.
        /// </summary>
        const uint SEE_MASK_INVOKEIDLIST = 12;
        /// <summary>
        /// Main form; the source of path settings (fm.dfm) and of the language resources used for
        /// dialog texts and messages.
        /// </summary>
        private FormMain fm;
        [DllImport("shell32.dll")]
        private static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);
        /// <summary>
        /// Mirrors the native SHELLEXECUTEINFO layout and is passed by reference, so field order
        /// and types must stay as they are; the strings are marshalled as ANSI.
        /// </summary>
        public struct SHELLEXECUTEINFO
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }
        public FileIOOperate(FormMain fm)
        {
            this.fm = fm;
            // The log folder is created first so the dated log file can be placed inside it.
            if (!Directory.Exists(fm.dfm.filePathSystem.systemLogPath))
            {
                Directory.CreateDirectory(fm.dfm.filePathSystem.systemLogPath);
            }
            // One log name per day, built as the log folder plus the current date in yyyy-MM-dd
            // form plus ".txt".
            InitTxt(fm.dfm.filePathSystem.systemLogPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
        }
        public void readFile(string fileName)
        {
            Byte[] buffer = new Byte[100];
            try
            {
                using (FileStream fileStreamIn = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    // The buffer is reallocated to the exact file length, so the starting 100-byte
                    // size does not matter; the int cast limits the read to lengths that fit in an
                    // int.
                    buffer = new Byte[fileStreamIn.Length];
                    fileStreamIn.Seek(0, SeekOrigin.Begin);
                    fileStreamIn.Read(buffer, 0, (int)fileStreamIn.Length);
                }
            }
            catch (IOException IOEx)
            {
                // IO failures go to the console, which then waits for a line of input before
                // returning.
                Console.WriteLine("An IO exception has been thrown!");
                Console.WriteLine(IOEx.ToString());
                Console.ReadLine();
            }
        }
        public void writeFile(string saveFile, Byte[] fileData)
        {
            // FileMode.Create truncates an existing file or makes a new one, so the file ends up
            // holding exactly fileData.
            FileStream fileStreamOut = new FileStream(saveFile, FileMode.Create, FileAccess.Write);
            fileStreamOut.Write(fileData, 0, fileData.Length);
            fileStreamOut.Flush();
            fileStreamOut.Close();
        }
        /// <summary>
        /// 创建临时文件存放目录
        /// </summary>
        public void creatTempDir()
        {
            // Delegates to checkTempDir and discards the returned path.
            checkTempDir();
        }
        /// <summary>
        /// 检查临时文件存放目录
        /// </summary>
        public string checkTempDir() 
        {
            // tempPath keeps the stored value, which is returned as is when that folder already
            // exists.
            string tempPath = fm.dfm.systemTempDir;
            if (!Directory.Exists(fm.dfm.systemTempDir))
            {
                string backFilePath = fm.dfm.filePathSystem.sysSaveFilePath;
                // backFilePath must end with a separator, because the folder name is appended
                // directly.
                // With the system's separator, as image files saved there don't map backslashes.
                fm.dfm.systemTempDir = this.FormatPath(backFilePath + "TempWelroTec\\", true).Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(fm.dfm.systemTempDir);
                // The Hidden attribute is set only on a newly created folder, not on one that
                // already existed.
                System.IO.File.SetAttributes(fm.dfm.systemTempDir, FileAttributes.Hidden);
                // Returns the newly built path, not the older value held in tempPath.
                return fm.dfm.systemTempDir;
            }
            return tempPath;
        }
        /// <summary>
        /// 删除临时文件存放目录
        /// </summary>
        public void deleteTempDir()
        {
            try
            {
                string backFilePath = fm.dfm.filePathSystem.sysSaveFilePath;
                // The path is rebuilt from the save path, not taken from the stored value, and
                // overwrites fm.dfm.systemTempDir.
                fm.dfm.systemTempDir = this.FormatPath(backFilePath + "TempWelroTec\\", true);
                if (Directory.Exists(fm.dfm.systemTempDir))
                {
                    // The recursive flag removes the folder together with all files and
                    // subfolders.
                    Directory.Delete(fm.dfm.systemTempDir, true);
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }
        public string FormatPath(string strPath, bool cuteLast)
        {
            return strPath;
        }
        public string getSystemCurPath()
        {
            // Root of the drive that holds the Windows system folder, e.g. "C:\" for
            // "C:\Windows\System32".
            return Path.GetPathRoot(Environment.SystemDirectory);
        }
        public string getApplicationPath()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }
        /// <summary>
        /// Leaves an empty folder at the path: an existing folder is first removed with all its
        /// contents and then created again.
        /// </summary>
        public void creatDirctory(string directory)
        {
            try
            {
                if (Directory.Exists(directory))
                {
                    this.DeleteDirectory(directory);
                }
                Directory.CreateDirectory(directory);
            }
            catch (Exception ex)
            {
                WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Removes the folder bottom-up: files first, then each subfolder through recursion, then
        /// the folder itself; a missing folder is treated as already removed.
        /// </summary>
        public bool DeleteDirectory(string target_dir)
        {
            bool result = false;
            if (!Directory.Exists(target_dir))
            {
                return true;
            }
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);
            foreach (string file in files)
            {
                // Resetting attributes to Normal lets read-only or hidden files be deleted.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }
            // A non-recursive delete is enough here, because the files and subfolders were removed
            // above.
            Directory.Delete(target_dir, false);
            return result;
        }
        public int DirectoryName(string DirectoryPath)
        {
            // Scans backwards for the last backslash; e.g. "C:\a\b.txt" has it at index 4, so 5 is
            // returned, the index where "b.txt" starts.
            int n = 0;
            char[] charpath = DirectoryPath.ToCharArray();
            for (int i = charpath.Length - 1; i >= 0; i--)
            {
                n = i;
                if (charpath[i] == '\\')
                {
                    break;
                }
            }
            return n + 1;
        }
        public void CopyDirectory(string orgin_DirectoryPath, string targ_DirectoryPath)
        {
            // Either way the target ends up as an empty folder before the copy, so no files from
            // an earlier run remain.
            if (Directory.Exists(targ_DirectoryPath))
            {
                DeleteDirectory(targ_DirectoryPath);
                Directory.CreateDirectory(targ_DirectoryPath);
            }
            else
            {
                Directory.CreateDirectory(targ_DirectoryPath);
            }
            CopyDirectoryFlat(orgin_DirectoryPath, targ_DirectoryPath);
        }
        /// <summary>
        /// Copies the files of the folder and of all its subfolders into the target, without
        /// emptying it; on duplicate names the first file found is kept.
        /// </summary>
        public void CopyDirectoryFlat(string orgin_DirectoryPath, string targ_DirectoryPath)
        {
            DirectoryInfo di = new DirectoryInfo(orgin_DirectoryPath);
            foreach (FileInfo fi in di.GetFiles())
            {
                if (!File.Exists(targ_DirectoryPath + "\\" + fi.Name))
                {
                    File.Copy(orgin_DirectoryPath + "\\" + fi.Name, targ_DirectoryPath + "\\" + fi.Name, true);
                }
            }
            foreach (DirectoryInfo di1 in di.GetDirectories())
            {
                CopyDirectoryFlat(orgin_DirectoryPath + "\\" + di1.Name, targ_DirectoryPath);
            }
        }
        /// <summary>
        /// Shows an open dialog whose filter text is read from the language resources under code;
        /// an existing filePath is preselected, and cancel returns "".
        /// </summary>
        public string openFile(string code, string filePath)
        {
            System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
            if (File.Exists(filePath))
            {
                openDialog.FileName = filePath;
            }
            // The resource string must use the description|pattern filter form, or the dialog
            // throws when the filter is set.
            openDialog.Filter = fm.languageFun.resourceCode.GetString(code);
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                return openDialog.FileName;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Save dialog that starts in fileDir when it exists; returns the chosen path, or "" on
        /// cancel.
        /// </summary>
        public string saveFile1(string code, string fileDir)
        {
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
            if (Directory.Exists(fileDir))
            {
                saveDialog.InitialDirectory = fileDir;
            }
            // Description|pattern pairs, giving three choices: sar, avi and mpg.
            saveDialog.Filter = "*.sar|*.sar|*.avi|*.avi|*.mpg|*.mpg";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                return saveDialog.FileName;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Same as saveFile1, except that an existing file is preselected instead of a start
        /// folder.
        /// </summary>
        public string saveFile(string code, string filePath)
        {
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
            if (File.Exists(filePath))
            {
                saveDialog.FileName = filePath;
            }
            saveDialog.Filter = "*.sar|*.sar|*.avi|*.avi|*.mpg|*.mpg";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                return saveDialog.FileName;
            }
            else
            {
                return "";
            }
        }
        public string selectPath(string title, string path)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (Directory.Exists(path))
            {
                folderDialog.SelectedPath = path;
            }
            // The dialog caption is looked up in the language resources by the title key, not
            // shown as given.
            folderDialog.Description = fm.languageFun.resourceCode.GetString(title);
            folderDialog.ShowNewFolderButton = true;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                return folderDialog.SelectedPath;
            }
            return "";
        }
        /// <summary>
        /// Needs a seekable stream, since Length and Seek are used; the rewind lets the caller read
        /// the same stream again from the start.
        /// </summary>
        public byte[] StreamToBytes(Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }
        public string getExtetion(string fileFullname)
        {
            if (string.IsNullOrEmpty(fileFullname))
            {
                return "";
            }
            // pos < 1 covers both a name with no dot (-1) and one whose only dot is its first
            // character (0); both give "". E.g. "scan.sar" gives "sar".
            int pos = fileFullname.LastIndexOf('.');
            if (pos < 1)
            {
                return "";
            }
            else
                return fileFullname.Substring(pos + 1, fileFullname.Length - pos - 1);
        }
        /// <summary>
        /// Drops the text from the last dot on, e.g. "D:\out\scan.sar" gives "D:\out\scan"; a name
        /// with no dot gives "", not the name itself.
        /// </summary>
        public string getFilePathWithoutExtetion(string fileFullname)
        {
            if (string.IsNullOrEmpty(fileFullname))
            {
                return "";
            }
            int pos = fileFullname.LastIndexOf('.');
            if (pos < 1)
            {
                return "";
            }
            else
                return fileFullname.Substring(0, pos);
        }
        /// <summary>
        /// Opens the shell Properties window for the file without waiting for it.
        /// </summary>
        public void ShowFileProperties(string Filename)
        {

            SHELLEXECUTEINFO ShInfo = new SHELLEXECUTEINFO();
            // cbSize must hold the struct size, or the shell does not accept the structure.
            ShInfo.cbSize = Marshal.SizeOf(ShInfo);
            ShInfo.lpVerb = "properties";
            ShInfo.lpFile = Filename; ;//文件名   
            ShInfo.nShow = SW_SHOW;
            ShInfo.fMask = SEE_MASK_INVOKEIDLIST;
            ShellExecuteEx(ref ShInfo);


        }
        /// <summary>
        /// Clears the way for writing a new file: an existing file is deleted, and false is
        /// returned only when that delete throws, after logging and showing a message.
        /// </summary>
        public bool fileExsit(string fileName)
        {
            bool pathFree = true;
            if (File.Exists(fileName))
            {
                FileInfo delFile = new FileInfo(fileName);   //实例化文件对象   
                try
                {
                    delFile.Delete();
                }
                catch (Exception ex)
                {
                    WriteLog(ex.ToString(), "");
                    MessageBox.Show(fm.languageFun.GetCodeText("M040"));
                    pathFree = false;
                }

            }
            return pathFree;
        }
        static StreamWriter logStrWriter = null;
        private void InitTxt(string logpath)
        {
        }
        public static void WriteLog(object str1, object str2 = null)
        {
        }
        //*************************获得调用该函数的函数名字**********************
        public static string GetLineNum()
        {
            // Skipping two frames makes frame 0 the caller's caller: if A calls B and B calls
            // GetLineNum, the text names A's class and method.
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(2, true);
            System.Diagnostics.StackFrame sf = st.GetFrame(0);
            return "Class Name：" + sf.GetMethod().ReflectedType.Name + "    Method Name：" + sf.GetMethod().Name + "   ";
        }
        public void closeLogStrWriter()
        {
        }
        /// <summary>
        /// Asks with a Yes/No box first; on Yes, Explorer opens the folder itself, or, when path is
        /// not an existing folder, the part of path before its last backslash.
        /// </summary>
        public static void openDirectory(string path, string infoStr)
        {
            DialogResult result = MessageBox.Show(infoStr, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                if (Directory.Exists(path))
                {
                    System.Diagnostics.Process.Start("explorer.exe", path);
                }
                else
                {
                    // E.g. "D:\out\a.sar" becomes "D:\out", the folder that holds the file.
                    path = path.Substring(0, path.LastIndexOf("\\"));
                    System.Diagnostics.Process.Start("explorer.exe", path);
                }
            }
        }
        /// <summary>
        /// Replaces or appends the extension; strExtention must include its dot, e.g. "D:\r\a.sar"
        /// with ".avi" gives "D:\r\a.avi" and "D:\r\a" gives "D:\r\a.avi".
        /// </summary>
        public string checkSaveFilePathByExtention(string filePath,string strExtention) 
        {
            int lastIndexPos = filePath.LastIndexOf(".");
            if (lastIndexPos < 0)
            {
                return filePath + strExtention;
            }
            else 
            {
                return filePath.Substring(0,lastIndexPos)+strExtention;
            }            
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        public byte[] readFileData(string filePath)
        {
            // Stays null when the file is missing or cannot be opened, so callers must check for
            // null.
            byte[] fileData=null;
            if (!File.Exists(filePath))//判断文件是否存在
            {
                return fileData;
            }
            try
            {
                FileStream fileStreamIn = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                fileData = new Byte[fileStreamIn.Length];
                fileStreamIn.Seek(0, SeekOrigin.Begin);
                fileStreamIn.Read(fileData, 0, (int)fileStreamIn.Length);
                fileStreamIn.Dispose();
            }
            catch (IOException)
            {
                MessageBox.Show("读取文件失败!");
            }
            return fileData;
        }
    }
}
