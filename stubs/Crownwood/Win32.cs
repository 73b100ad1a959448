// Stand-in for the Windows host API that WindowChrome calls (user32, gdi32, uxtheme). This machine
// has no such host, so each call answers as a Windows system without visual styles would: no
// theme, no window frame to draw, nothing to do. A WindowChrome form is then a plain form.
using System;
using System.Runtime.InteropServices;

namespace Crownwood.DotNetMagic.Win32
{
    public enum SysCommand
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NCCALCSIZE_PARAMS
    {
        public RECT rectProposed;
        public RECT rectBeforeMove;
        public RECT rectClientBeforeMove;
        public IntPtr lpPos;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKMOUSEEVENTS
    {
        public uint cbSize;
        public uint dwFlags;
        public IntPtr hWnd;
        public uint dwHoverTime;
    }

    public static class Constants
    {
        public const int GWL_STYLE = -16;
        public const uint WS_MINIMIZE = 0x20000000;
        public const uint SWP_NOSIZE = 0x0001;
        public const uint SWP_NOMOVE = 0x0002;
        public const uint SWP_NOZORDER = 0x0004;
        public const uint SWP_NOACTIVATE = 0x0010;
        public const uint SWP_FRAMECHANGED = 0x0020;
        public const uint SWP_NOOWNERZORDER = 0x0200;
        public const uint SWP_NOREPOSITION = 0x0200;
        public const uint RDW_INVALIDATE = 0x0001;
        public const uint RDW_UPDATENOW = 0x0100;
        public const uint RDW_FRAME = 0x0400;
        public const uint TME_LEAVE = 0x0002;
        public const uint TME_NONCLIENT = 0x0010;
        public const int SRCCOPY = 0x00CC0020;
        public const int WM_NCCALCSIZE = 0x0083;
        public const int WM_NCHITTEST = 0x0084;
        public const int WM_NCPAINT = 0x0085;
        public const int WM_NCACTIVATE = 0x0086;
        public const int WM_NCMOUSEMOVE = 0x00A0;
        public const int WM_NCLBUTTONDOWN = 0x00A1;
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONUP = 0x0202;
        public const int WM_NCMOUSELEAVE = 0x02A2;
    }

    public static class Uxtheme
    {
        /// <summary>
        /// Both theme checks return false here; on Windows they report whether visual styles are
        /// active.
        /// </summary>
        public static bool IsAppThemed() { return false; }
        public static bool IsThemeActive() { return false; }
        public static int SetWindowTheme(IntPtr hWnd, string subAppName, string subIdList) { return 0; }
    }

    public static class User32
    {
        public static bool SetWindowPos(IntPtr hWnd, IntPtr hWndAfter, int x, int y, int cx, int cy, uint flags) { return false; }
        public static IntPtr SendMessage(IntPtr hWnd, int msg, uint wParam, uint lParam) { return IntPtr.Zero; }
        public static bool RedrawWindow(IntPtr hWnd, IntPtr rectUpdate, IntPtr hRgnUpdate, uint flags) { return false; }
        /// <summary>
        /// Leaves rect unchanged and returns false here; Windows fills it with the window's screen
        /// bounds.
        /// </summary>
        public static bool GetWindowRect(IntPtr hWnd, ref RECT rect) { return false; }
        /// <summary>
        /// Returns true with rect unchanged here; Windows enlarges it by the frame for the given
        /// styles.
        /// </summary>
        public static bool AdjustWindowRectEx(ref RECT rect, int style, bool menu, int exStyle) { return true; }
        public static void DisableProcessWindowsGhosting() { }
        public static bool TrackMouseEvent(ref TRACKMOUSEEVENTS tme) { return false; }
        /// <summary>
        /// Gives a null DC here; Windows returns the device context of the whole window.
        /// </summary>
        public static IntPtr GetWindowDC(IntPtr hWnd) { return IntPtr.Zero; }
        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC) { return 0; }
        public static uint GetWindowLong(IntPtr hWnd, int index) { return 0; }
    }

    public static class Gdi32
    {
        public static IntPtr CreateCompatibleDC(IntPtr hDC) { return IntPtr.Zero; }
        public static IntPtr CreateCompatibleBitmap(IntPtr hDC, int width, int height) { return IntPtr.Zero; }
        public static int ExcludeClipRect(IntPtr hDC, int left, int top, int right, int bottom) { return 0; }
        public static IntPtr SelectObject(IntPtr hDC, IntPtr hObject) { return IntPtr.Zero; }
        public static bool BitBlt(IntPtr hDC, int x, int y, int width, int height, IntPtr hSrcDC, int srcX, int srcY, int rop) { return false; }
        public static bool DeleteObject(IntPtr hObject) { return false; }
    }
}
