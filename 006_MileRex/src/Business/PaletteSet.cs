/*
 * Builds the list of colour palettes the program can offer, loaded from .pal image files.
 * GetPaletteIDE drives the flow: GetPalettePath mirrors the .pal files from the startup Palette
 * folder into a per-user folder under ApplicationData, lists that copy and sorts it, and
 * GetUserPalettePath lists a caller-given folder unsorted. SetPalette turns both lists into
 * Palette entries, system ones first. File errors are logged and shown in a message box rather
 * than thrown, so callers receive whatever was gathered before the failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MileRex.Data;

namespace MileRex.Business
{
    public class PaletteSet
    {
        /// <summary>
        /// Root folder for the mirrored palettes, set once by the constructor from the user's
        /// ApplicationData folder.
        /// </summary>
        private String systemTempPath = "";

        public PaletteSet()
        {
            systemTempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport";
        }

        public string[] GetPalettePath()
        {
            string[] files = new string[0];
            // A missing startup folder means no system palettes, so an empty array is returned
            // before anything is copied.
            string startupPath = Application.StartupPath + "\\Palette";
            try
            {

                if (!Directory.Exists(startupPath))
                {
                    return files = new string[0];
                }
                string tempPath = systemTempPath + "\\Palette";
                // The returned paths point into the mirrored copy, not the startup folder, so the
                // Palette entries built from them refer to the copy.
                CopyDirectory(startupPath, tempPath);
                files = Directory.GetFiles(tempPath);
                if (files.Length == 0)
                {
                    return files = new string[0];
                }
            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            // Runs after a caught exception too, so it may receive the empty array or a partial
            // listing.
            files = sortPaletteFiles(files);
            return files;
        }

        /// <summary>
        /// 排序图例文件，FileNameComparer1是按小数格式
        /// </summary>
        /// <param name="paletteFiles"></param>
        /// <returns></returns>
        public string[] sortPaletteFiles(string[] paletteFiles)
        {
            // Wraps each path so FileNameComparer1 can order them, then writes the order back into
            // the same array that was passed in and returns it.
            SatFileInfo[] files = new SatFileInfo[paletteFiles.Length];

            try
            {
                int filesIndex = 0;
                foreach (string str in paletteFiles)
                {
                    files[filesIndex].FullName = str;
                    filesIndex++;
                }

                //排序
                Array.Sort(files, new FileNameComparer1());

                //添加到文件列表中
                filesIndex = 0;
                foreach (SatFileInfo file in files)
                {
                    paletteFiles[filesIndex] = file.FullName;
                    filesIndex++;
                }
            }
            catch
            {

            }

            return paletteFiles;
        }

        /// <summary>
        /// 获取用户图例调色板文件
        /// </summary>
        /// <param name="strUserPalettePath"></param>
        /// <returns></returns>
        private string[] GetUserPalettePath(string strUserPalettePath)
        {
            string[] files = new string[0];
            if (string.IsNullOrEmpty(strUserPalettePath))
            {
                return files;
            }

            try
            {
                // A folder that does not exist yields the empty array; these paths are not sorted.
                if (Directory.Exists(strUserPalettePath))
                {
                    files = Directory.GetFiles(strUserPalettePath);
                    if (files.Length == 0)
                    {
                        return files = new string[0];
                    }
                }

            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

            return files;
        }

        public List<Palette> GetPaletteIDE(string strUserPalettePath)
        {
            string[] filesSystem, filesUser;
            List<Palette> paletteIDE = new List<Palette>();
            filesSystem = GetPalettePath();
            filesUser = GetUserPalettePath(strUserPalettePath);

            // System palettes are added before user palettes, and the IsUser flag keeps them
            // apart.
            paletteIDE.AddRange(SetPalette(filesSystem,false));
            paletteIDE.AddRange(SetPalette(filesUser,true));

            return paletteIDE;
        }

        private List<Palette> SetPalette(string[] filePath, bool isUser)
        {
            List<Palette> paletteIDE = new List<Palette>();

            try
            {
                Palette pl;
                pl = new Palette();
                int pos = 0;
                foreach (string str in filePath)
                {
                    // The suffix is everything after the last dot and is compared in upper case,
                    // so "a.pal" and "b.PAL" both pass.
                    pos = str.LastIndexOf('.');
                    string suffix = str.Substring(pos + 1, str.Length - pos - 1);
                    if (suffix.ToUpper() == "PAL")
                    {
                        FileInfo fi = new FileInfo(str);

                        // Clears attributes such as read-only on the file before it is opened.
                        File.SetAttributes(str, FileAttributes.Normal);

                        FileStream fs = new FileStream(str, FileMode.Open, FileAccess.Read,FileShare.ReadWrite);
                        Byte[] data = new byte[fs.Length];
                        // The whole file is read into memory and the stream is closed before the
                        // Bitmap is built, so the image does not keep the file open.
                        fs.Read(data, 0, (int)fs.Length);

                        MemoryStream ms = new MemoryStream(data);
                        fs.Dispose();
                        fs.Close();
                        Bitmap bitmap = new Bitmap(ms);

                        pl.fileName = fileName(fi.Name);
                        pl.dataPath = str;

                        // Registers the path with FrameWork.PaletteAdd and stores the value it
                        // returns as the palette's index.
                        pl.index = FrameWork.FrameWork.PaletteAdd(str);
                        pl.image = (Bitmap)bitmap.Clone();
                        pl.IsUser = isUser;
                        // Only images at least 256 pixels tall and wider than one pixel are kept,
                        // so a 1x256 strip is rejected.
                        if (pl.image.Height >= 256 && pl.image.Width > 1)
                        {
                            paletteIDE.Add(pl);
                        }
                        bitmap.Dispose();
                    }
                    
                }

            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

            return paletteIDE;
        }

        private string fileName(string name)
        {
            // Strips the extension at the last dot, for example "Iron.pal" becomes "Iron".
            int pos = name.LastIndexOf(".");
            return name.Substring(0, pos);
        }

        public void CopyDirectory(string orgin_DirectoryPath, string targ_DirectoryPath)
        {
            // The target is always emptied and recreated, so each call yields a fresh mirror
            // holding only the current source files.
            if (Directory.Exists(targ_DirectoryPath))
            {
                Directory.Delete(targ_DirectoryPath, true);
                Directory.CreateDirectory(targ_DirectoryPath);
            }
            else
            {
                Directory.CreateDirectory(targ_DirectoryPath);
            }

            DirectoryInfo src_DirectoryInfo = new DirectoryInfo(orgin_DirectoryPath);

            FileInfo[] fileInfos = src_DirectoryInfo.GetFiles();
            DirectoryInfo[] directoryInfos = src_DirectoryInfo.GetDirectories();

            bool isPal;
            foreach (FileInfo fileInfo in fileInfos)
            {
                // The extension match is case-sensitive, so a file named "X.PAL" is not copied,
                // while SetPalette would accept it. Only top-level files are copied.
                isPal = (Path.GetExtension(fileInfo.Name).CompareTo(".pal") == 0);
                if (!File.Exists(targ_DirectoryPath + "\\" + fileInfo.Name))
                {
                    if (isPal)
                    {
                        File.Copy(orgin_DirectoryPath + "\\" + fileInfo.Name, targ_DirectoryPath + "\\" + fileInfo.Name, true);
                    }
                }
            }
        }



    }

}
