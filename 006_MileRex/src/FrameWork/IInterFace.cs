/*
 * Declares shell interop: the SHFILEINFO structure that SHGetFileInfo fills, a few of its uFlags
 * bits, and imports of ExtractIcon and SHGetFileInfo from Shell32.dll. Callers pass a SHFILEINFO
 * by ref, give its marshalled size as cbFileInfo and OR the chosen flags into uFlags.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using MileRex.Component;
using System.Security.Cryptography;
using MileRex.Data;
using Microsoft.Win32;
namespace MileRex.FrameWork
{
    class IInterFace
    {

        /// <summary>
        /// 定义要返回的文件信息的结构
        /// </summary>
        public struct SHFILEINFO
            {                                                   
            public IntPtr hIcon;               //返回的图标句柄
            public int iIcon;                  //图标的系统索引号
            public uint dwAttributes;          //文件属性
                                               //文件的显示名(如果文件不在当前目录下，则返回全路径名)
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
                                               //文件的类型名
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };
        /// <summary>
        /// uFlags bits of SHGetFileInfo.
        /// </summary>
        public enum FileInfoFlags : uint
        {
            /// <summary>
            /// SHGFI_LARGEICON is zero and adds no bit, so a large icon is what the call gives
            /// whenever SHGFI_SMALLICON is left out.
            /// </summary>
            SHGFI_LARGEICON = 0x000000000,
            SHGFI_SMALLICON = 0x000000001,
            /// <summary>
            /// SHGFI_ICON asks for an icon handle in hIcon, which the caller owns and must release
            /// with DestroyIcon.
            /// </summary>
            SHGFI_ICON = 0x000000100,
            /// <summary>
            /// SHGFI_SYSICONINDEX fills iIcon with the index into the system image list.
            /// </summary>
            SHGFI_SYSICONINDEX = 0x000004000
        }
        /// <summary>
        /// Takes an instance handle, a file path and a zero-based icon index, and returns the icon
        /// handle declared as an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Shell32.dll", EntryPoint = "ExtractIcon")]
        public static extern int ExtractIcon(IntPtr h, string strx, int ii);
        /// <summary>
        /// 给定文件路径，返回文件隶属于的系统应用程序信息，比如打开的应用程序图标。
        /// </summary>
        /// <param name="pszPath">文件路径</param>
        /// <param name="dwFileAttributes">文件的属性</param>
        /// <param name="psfi">文件的信息</param>
        /// <param name="cbFileInfo">缓冲的大小</param>
        /// <param name="uFlags">标志位</param>
        [System.Runtime.InteropServices.DllImport("Shell32.dll", EntryPoint = "SHGetFileInfo")]
        public static extern int SHGetFileInfo(
                                            string pszPath,                                            
                                            uint dwFileAttributes,
                                            ref SHFILEINFO psfi,
                                            uint cbFileInfo,
                                            uint uFlags
                                            );
    }
    
}
