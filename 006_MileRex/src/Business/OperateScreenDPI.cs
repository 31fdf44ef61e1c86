/*
 * Changes the primary display's resolution through the Win32 display-settings calls and saves a
 * control's on-screen pixels to a bitmap file. changeRes and setOrginal each fill a DEVMODE from
 * mode index 0 of the default display device. Each then overwrites width, height, a 60 Hz refresh
 * rate and 32 bits per pixel before applying the mode. setOrginal uses the size this instance
 * recorded when it was created. copyScreen copies the screen area under a control into a new
 * bitmap and writes it as BMP.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace MileRex.Business
{
    /// <summary>
    /// 操作界面的分辨率类
    /// </summary>
    public class OperateScreenDPI
    {
        /// <summary>
        /// 记录分辨率的变化
        /// </summary>
        private int i = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;

        /// <summary>
        /// 记录分辨率的变化
        /// </summary>
        private int j = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

        #region 导入DLL

        /// <summary>
        /// With dwFlags 0, ChangeDisplaySettings changes the mode for the current session only.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int ChangeDisplaySettings([In] ref DEVMODE lpDevMode, int dwFlags);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool EnumDisplaySettings(string lpszDeviceName, int iModeNum, ref DEVMODE lpDevMode);

        //定义DEVMODE结构体
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct DEVMODE
        {
            /// <summary>
            /// Fields must keep the native DEVMODE order and sizes because the struct is marshalled
            /// sequentially. The device and form names are fixed 32-character buffers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            public short dmOrientation;
            public short dmPaperSize;
            public short dmPaperLength;
            public short dmPaperWidth;
            public short dmScale;
            public short dmCopies;
            public short dmDefaultSource;
            public short dmPrintQuality;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;

        };
        #endregion

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hwnd);
        [DllImport("gdi32.dll")]
        public static extern ulong BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);

        
        /// <summary>
        /// 改变分辨率的方法
        /// </summary>
        /// <param name="W">宽度</param>
        /// <param name="H">长度</param>
        public static void changeRes(int W, int H)
        {
            DEVMODE dm;
            dm = new DEVMODE();
            // dmSize must be set before EnumDisplaySettings so the API knows which structure size
            // it was given.
            dm.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
            OperateScreenDPI.EnumDisplaySettings(null, 0, ref dm);
            // Only these four members are overwritten; dmFields keeps the flags
            // EnumDisplaySettings wrote, and these tell ChangeDisplaySettings which members to
            // use.
            dm.dmPelsWidth = W;
            dm.dmPelsHeight = H;
            dm.dmDisplayFrequency = 60;
            dm.dmBitsPerPel = 32;
            ChangeDisplaySettings(ref dm, 0);
        }

        //分辨率恢复原来的状态
        private void setOrginal()
        {

            DEVMODE dm;
            dm = new DEVMODE();
            dm.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
            OperateScreenDPI.EnumDisplaySettings(null, 0, ref dm);
            // i and j hold the primary screen size read when this instance was constructed, so
            // restoring returns to the size seen at that moment.
            dm.dmPelsWidth = i;
            dm.dmPelsHeight = j;
            dm.dmDisplayFrequency = 60;
            dm.dmBitsPerPel = 32;
            ChangeDisplaySettings(ref dm, 0);

        }


        /// <summary>
        /// 保存当前屏幕
        /// </summary>
        public void SaveScreen()
        {

        }

        /// <summary>
        /// 指定控件截图并保存为图片
        /// </summary>
        /// <param name="control">需要截图的控件</param>
        /// <param name="fileName">截图文件保存名称</param>
        public static void copyScreen(Control control, string fileName)
        {
            // The bitmap has the control's size, and CopyFromScreen takes the live screen pixels
            // at the control's position, so any window covering the control is captured too.
            Image image = new Bitmap(control.Width, control.Height);
            Graphics gp = Graphics.FromImage(image);
            // Location is relative to the parent's client area, so it is mapped through the parent;
            // a top-level control's Location is already in screen coordinates.
            Point point = control.Parent == null ? control.Location : control.Parent.PointToScreen(control.Location);
            gp.CopyFromScreen(point, new Point(0, 0), control.Size);
            IntPtr iptr = gp.GetHdc();
            gp.ReleaseHdc(iptr);
            // The file is written in BMP format whatever extension fileName has.
            image.Save(fileName, ImageFormat.Bmp);
        }
    }
}
