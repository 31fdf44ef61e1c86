/*
 * Declares Win32 constants and P/Invoke bindings to user32 and gdi32 for key states, cursor
 * position, window styles, layered-window transparency, scroll codes and window capture. Only
 * GetWindow adds logic. It asks a window to paint itself into an off-screen GDI bitmap, copies
 * that into a managed Bitmap, optionally saves it, and frees the native handles. The other members
 * are thin declarations that behave as the Windows API functions they bind.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.FrameWork
{
    class SystemAPI
    {
        #region - Keyboard / Hook Constants

        /// <summary>
        /// Virtual-key codes and hook and message identifiers from the Windows API, exposed for
        /// callers of GetKeyState and similar calls.
        /// </summary>
        public const int LLKHF_ALTDOWN = 32;
        public const int VK_CAPITAL = 20;

        public const int VK_ESCAPE = 27;

        public const int VK_F4 = 115;

        public const int VK_LCONTROL = 162;

        public const int VK_NUMLOCK = 144;

        public const int VK_RCONTROL = 163;

        public const int VK_SHIFT = 16;

        public const int VK_TAB = 9;

        public const int WH_KEYBOARD = 13;

        public const int WH_KEYBOARD_LL = 13;

        public const int WH_MOUSE = 7;

        public const int WH_MOUSE_LL = 14;

        public const int WM_KEYDOWN = 256;

        public const int WM_KEYUP = 257;

        public const int VK_LEFT = 0x25;
        public const int VK_UP = 0x26;
        public const int VK_RIGHT = 0x27;
        public const int VK_DOWN = 0x28;

        #endregion

        #region - Cursor Pos

        /// <summary>
        /// SetCursorPos takes screen coordinates. GetCursorPos fills the System.Drawing.Point by
        /// reference, which works because that struct holds two ints like the native POINT.
        /// </summary>
        [DllImport("user32", EntryPoint="SetCursorPos")]
        public static extern int SetCursorPos(int x, int y);

        [DllImport("user32", EntryPoint="GetCursorPos")]
        public static extern bool GetCursorPos(ref Point pt);

        #endregion

        #region - Caps/Ctrl/Alt-Key Call

        /// <summary>
        /// The returned short has its high bit set while the key is down, so a negative value means
        /// pressed. Its low bit reports toggle keys such as Caps Lock or Num Lock.
        /// </summary>
        [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, EntryPoint="GetKeyState")]
        public static extern short GetKeyState(int vKey);

        #endregion

        #region - PrintScreen

        /// <summary>
        /// PostMessage queues the message and returns without waiting for it to be handled. lParam
        /// is marshalled as a pointer to a Unicode string.
        /// </summary>
        [DllImport("user32.dll ", CharSet = CharSet.Unicode)]
        public static extern IntPtr PostMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);
        
        /// <summary>
        /// Scroll-bar command values. Several names share a number because the horizontal and
        /// vertical codes coincide; for example, SB_LINEUP and SB_LINELEFT are both 0.
        /// </summary>
        private const int WM_SCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;

        private const int SB_LINEUP = 0;
        private const int SB_LINELEFT = 0;
        private const int SB_LINEDOWN = 1;
        private const int SB_LINERIGHT = 1;
        private const int SB_PAGEUP = 2;
        private const int SB_PAGELEFT = 2;
        private const int SB_PAGEDOWN = 3;
        private const int SB_PAGERIGTH = 3;
        private const int SB_PAGETOP = 6;
        private const int SB_LEFT = 6;
        private const int SB_PAGEBOTTOM = 7;
        private const int SB_RIGHT = 7;
        private const int SB_ENDSCROLL = 8;

        // Costant
        public const uint WS_EX_LAYERED = 524288;
        /// <summary>
        /// WS_EX_LAYERED must be set in the GWL_EXSTYLE slot before SetLayeredWindowAttributes with
        /// LWA_ALPHA applies bAlpha, which runs from 0 (transparent) to 255 (opaque).
        /// </summary>
        public const int WS_EX_TRANSPARENT = 32;
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;
        public const int LWA_ALPHA = 0x2;
        
        /// <summary>
        /// Add a style without losing the others by reading the current value first, for example
        /// GetWindowLong(h, GWL_EXSTYLE) | WS_EX_LAYERED passed back to SetWindowLong.
        /// </summary>
        [DllImport("user32", EntryPoint="SetWindowLong")]
        public static extern uint SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);

        [DllImport("user32", EntryPoint="GetWindowLong")]
        public static extern uint GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32", EntryPoint = "SetLayeredWindowAttributes")]
        public static extern int SetLayeredWindowAttributes(IntPtr hwnd, int crKey, int bAlpha, int dwFlags);

        /// <summary>
        /// Each device context or bitmap created through these calls is a GDI handle that has to be
        /// freed with DeleteDC or DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateDC")]
        public static extern IntPtr CreateDC(
           string lpszDriver,
           string lpszDevice,
           string lpszOutput,
           IntPtr lpInitData
           );
        [DllImport("gdi32.dll")]
        public static extern int BitBlt(
          IntPtr hdcDest,
          int nXDest,
          int nYDest,
          int nWidth,
          int nHeight,
          IntPtr hdcSrc,
          int nXSrc,
          int nYSrc,
          uint dwRop
          );
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(
            IntPtr hdc
        );

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(
          IntPtr hdc,
          int nWidth,
          int nHeight
        );

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(
            IntPtr hdc,
            IntPtr hgdiobj
        );

        [DllImport("gdi32.dll")]
        public static extern int DeleteDC(
          IntPtr hdc
        );

        /// <summary>
        /// Asks the window to draw itself into the given device context, so its image does not
        /// depend on what currently covers it on screen.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool PrintWindow(
            IntPtr hwnd, // window handle 
            IntPtr hdcBlt, // handle to DC - memory device context that stores the image to be printed
            UInt32 nFlags        //此参数指定了绘图方式，PW_CLIENTONLY 表示只绘制窗口中的客户区域。
        );

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(
            IntPtr hwnd // window handle  
        );

        /// <summary>
        /// ReleaseDC pairs with GetWindowDC, and DeleteObject frees the bitmap. Both are private,
        /// so GetWindow is the only caller that uses them here.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Captures hWnd into a bitmap of the given size. The returned Bitmap is a managed copy, so
        /// the native bitmap can be deleted afterwards, and the caller owns the copy.
        /// </summary>
        public static Bitmap GetWindow(Size size, IntPtr hWnd, string fileName)
        {
            IntPtr hdc = SystemAPI.GetWindowDC(hWnd);
            Control c = Control.FromHandle(hWnd);
            // The bitmap is made compatible with the window's device context so its colour format
            // matches. Selecting it into the memory context makes PrintWindow draw into it.
            IntPtr m_hBitmap = SystemAPI.CreateCompatibleBitmap(hdc, size.Width, size.Height);
            IntPtr m_hDC = SystemAPI.CreateCompatibleDC(hdc);
            // Keeps the object previously selected so it can be restored. This unselects the
            // bitmap before the bitmap is deleted.
            IntPtr m_hOld = SelectObject(m_hDC, m_hBitmap);
            SystemAPI.PrintWindow(hWnd, m_hDC, 0);
            Bitmap bitmap = Bitmap.FromHbitmap(m_hBitmap);

            // An empty string skips saving. Any other name is written to disk before the GDI
            // handles are released.
            if (fileName != "")
            {
                bitmap.Save(fileName);
            }
            // Cleanup runs in this order: release the window's device context, restore the
            // original object, delete the now-unselected bitmap, then delete the memory context.
            SystemAPI.ReleaseDC(hWnd, hdc);
            SelectObject(m_hDC, m_hOld);
            DeleteObject(m_hBitmap);
            SystemAPI.DeleteDC(m_hDC);

            return bitmap;
        }


        #endregion
    }
}
