using System;
using System.Runtime.InteropServices;

namespace PnxApi2
{
    public class PnxApi
    {
        private const int SM_CXSCREEN = 0;
        private const int SM_CYSCREEN = 1;
        private const int SWP_SHOWWINDOW = 0x40;
        public const int BorderWidth = 5;
        public const int GWL_EXSTYLE = -20;
        public const int HTBOTTOM = 6;
        public const int HTBOTTOMLEFT = 7;
        public const int HTBOTTOMRIGHT = 8;
        public const int HTCAPTION = 2;
        public const int HTCLIENT = 1;
        public const int HTLEFT = 1;
        public const int HTRIGHT = 2;
        public const int HTSYSMENU = 3;
        public const int HTTOP = 3;
        public const int HTTOPLEFT = 4;
        public const int HTTOPRIGHT = 5;
        private static IntPtr HWND_TOP;
        public const int RDW_INVALIDATE = 1;
        public const int SC_CLOSE = 0xf060;
        public const int SC_MAXIMIZE = 0xf030;
        public const int SC_MINIMIZE = 0xf020;
        public const int SC_MOVE = 0xf010;
        public const int SC_RESTORE = 0xf120;
        public const int SC_SIZE = 0xf000;
        public const int SPI_GETDRAGFULLWINDOWS = 0x26;
        public const int SPI_SETDESKWALLPAPER = 20;
        public const int SPI_SETDRAGFULLWINDOWS = 0x25;
        public const int SPIF_SENDCHANGE = 2;
        public const int SPIF_SENDWININICHANGE = 2;
        public const int WM_CLOSE = 0x10;
        public const int WM_ERASEBKGND = 20;
        public const int WM_NC_HITTEST = 0x84;
        public const int WM_NC_PAINT = 0x85;
        /// <summary>
        /// Same value as WM_NC_HITTEST; both names refer to one message.
        /// </summary>
        public const int WM_NCHITTEST = 0x84;
        public const int WM_PAINT = 15;
        public const int WM_PRINTCLIENT = 0x318;
        public const int WM_SETCURSOR = 0x20;
        public const int WM_SETREDRAW = 11;
        public const int WM_SYSCOMMAND = 0x112;
        public const int WS_EX_CLIENTEDGE = 0x200;

        /// <summary>
        /// Startup is called before HWND_TOP is set. Zero is the Win32 value for placing a window
        /// at the top of the Z order.
        /// </summary>
        static PnxApi()
        {
            LanvaRia.Startup();
            HWND_TOP = IntPtr.Zero;
        }

        [DllImport("user32.dll", EntryPoint="ReleaseCapture")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint="SendMessage")]
        public static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32", EntryPoint="GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32", EntryPoint="ReleaseDC")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("user32.dll", EntryPoint="SetWindowLong")]
        public static extern uint SetWindowLong(IntPtr hWnd, int nIndex, uint dwNewLong);
        [DllImport("user32.dll", EntryPoint="GetWindowLong")]
        public static extern uint GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll", EntryPoint="GetWindowRect")]
        public static extern int GetWindowRect(IntPtr hWnd, ref Rect rect);
        [DllImport("user32.dll", EntryPoint="MoveWindow")]
        public static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);
        [DllImport("User32.dll", EntryPoint="FindWindow")]
        public static extern IntPtr FindWindow(string className, string windowName);
        [DllImport("user32.dll", EntryPoint="FindWindowEx")]
        public static extern IntPtr FindWindowEx(IntPtr hWndParent, IntPtr hWndChildAfter, string className, string windowName);
        [DllImport("user32.dll", EntryPoint="GetSystemMetrics")]
        public static extern int GetSystemMetrics(int index);
        [DllImport("user32.dll", EntryPoint="SetWindowPos")]
        public static extern void SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);
        [DllImport("user32.dll", EntryPoint="LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint="RedrawWindow")]
        public static extern bool RedrawWindow(IntPtr hWnd, ref Rect updateRect, int updateRegion, int flags);
        /// <summary>
        /// This uses the same entry point as the bool overload above; the type of the repaint
        /// argument picks the overload.
        /// </summary>
        [DllImport("user32", EntryPoint="MoveWindow")]
        public static extern int MoveWindow(IntPtr hWnd, int x, int y, int width, int height, int repaint);
        [DllImport("user32.dll", EntryPoint="SystemParametersInfo", CharSet=CharSet.Auto)]
        public static extern int SystemParametersInfo(int action, int param, ref int value, int winIni);
        /// <summary>
        /// SendMessage waits until the target window has handled WM_CLOSE, and the window may still
        /// decline to close.
        /// </summary>
        public static void SetWinClose(IntPtr hWnd)
        {
            SendMessage(hWnd, WM_CLOSE, 0, 0);
        }

        /// <summary>
        /// Returns the taskbar height in pixels, or 0 when its window rect can't be read or the
        /// taskbar is taller than wide, as when docked left or right.
        /// </summary>
        public static int GetWindowTaskBarHeight()
        {
            Rect rect = new Rect();
            // Shell_TrayWnd is the window class of the main taskbar. Example: a rect from 0,1040
            // to 1920,1080 gives 40, while a 62-wide, 1080-high taskbar gives 0.
            if (GetWindowRect(FindWindow("Shell_TrayWnd", null), ref rect) == 0 || rect.Right - rect.Left < rect.Bottom - rect.Top)
            {
                return 0;
            }
            return rect.Bottom - rect.Top;
        }

        /// <summary>
        /// This is the primary display's width in pixels, e.g. 1920 on a 1920x1080 screen; other
        /// monitors are not counted.
        /// </summary>
        public static int ScreenX
        {
            get
            {
                return GetSystemMetrics(SM_CXSCREEN);
            }
        }

        public static int ScreenY
        {
            get
            {
                return GetSystemMetrics(SM_CYSCREEN);
            }
        }
    }
}
