/*
 * Stores system file settings: the save folders for snapshot, split, fuse and diff output, plus a
 * window-size index, a scale factor and display and save flags.
 */
using System;

namespace MileRex.Data.DataSystemSubItem
{
    [Serializable()]
    public class Data_System_File
    {
        /// <summary>
        /// Repeats the initializer values for flag_Init, iFormSizeSelectedIndex and fFactor, so
        /// change both places together.
        /// </summary>
        public Data_System_File()
        {
            flag_Init = true;
            filefullPath_Snap = defaultPath;
            filefullPath_Split = defaultPath;
            filefullPath_Fuse = defaultPath;
            filefullPath_Diff = defaultPath;

            iFormSizeSelectedIndex = 1;
            fFactor = 1.0F;
        }

        public Data_System_File CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<Data_System_File>(this);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so defaultPath is already set when
        /// the constructor copies it into the four paths. Each path becomes the user's Personal
        /// (Documents) folder followed by \IrReport.
        /// </summary>
        private string defaultPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\IrReport";

        public MemoryDataDone memoryDataDone;
        public FileType fileType;
        public int iFormSizeSelectedIndex = 1; // 当前显示窗体大小
        public float fFactor = 1; // 缩放系数
        public bool flag_ContainGraph;
        public bool flag_saveAD;

        public bool flag_Init = true;

        public string filefullPath_Snap;
        public string filefullPath_Split;
        public string filefullPath_Fuse;
        public string filefullPath_Diff;

        public bool flag_showName;
        public bool flag_showMaxMin;
    }
}
