namespace Crownwood.DotNetMagic.Forms
{
    using Crownwood.DotNetMagic.Common;
    using Crownwood.DotNetMagic.Win32;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public class WindowChrome : Form
    {
        // Detect if the application is themed when the class is loaded, can
        // be used internally to avoid the call to CreateParams property 
        // thereby causing the control handle to be created
        private static bool _themedApp;
        private bool _active;
        private bool _trackingMouse;
        private bool _applyCustomChrome = false;
        private IntPtr _screenDC;

        // Static constructor
        static WindowChrome()
        {
            try
            {
                _themedApp = VisualStyleInformation.IsEnabledByUser && !string.IsNullOrEmpty(VisualStyleInformation.ColorScheme);
            }
            catch
            {
            }
        }

        public WindowChrome()
        {
            // Optimize redraw
            SetStyle(ControlStyles.ResizeRedraw | 
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            // Cache a DC we can use for compatibile work
            _screenDC = Gdi32.CreateCompatibleDC(IntPtr.Zero);
        }

        protected internal bool ApplyCustomChrome
        {
            get {return _applyCustomChrome;}

            set
            {
                if (_applyCustomChrome != value)
                {
                    _applyCustomChrome = value;

                    if (_applyCustomChrome)
                    {
                        // If we are on XP/2003 and using Control Panel Visual Styles then
                        // we want to remove that theme so we can set the non-client area and
                        // so stop Windows from overwriting our non-client drawing.
                        try
                        {
                            // For some reason we have to disable our custom chrome before we can
                            // enable the new theme.
                            _applyCustomChrome = false;

                            // Is the system using visual styles?
                            if (Uxtheme.IsAppThemed() && Uxtheme.IsThemeActive())
                            {
                                // By making this call we stop any caption icon/text from being draw automatically
                                // by the system. This means we have to draw the icon/text ourselves
                                Uxtheme.SetWindowTheme(Handle, string.Empty, string.Empty);

                                // Enable our custom chrome
                                _applyCustomChrome = true;

                                // Allow derived class to perform initialization
                                WindowChromeStart();
                            }
                        }
                        catch
                        {
                            // Failed to disable theming for this window
                        }
                    }
                    else
                    {
                        try
                        {
                            // Need to restore the original theme for the window
                            Uxtheme.SetWindowTheme(Handle, null, null);

                            // Allow derived class to perform wind down
                            WindowChromeEnd();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        protected bool WindowActive
        {
            get {return _active;}
        }

        protected void ForceNonClientRecalc()
        {
            if (ApplyCustomChrome)
            {
                // Map to Win32 constants
                uint flags = 
                    Constants.SWP_FRAMECHANGED |
                    Constants.SWP_NOACTIVATE |
                    Constants.SWP_NOMOVE |
                    Constants.SWP_NOOWNERZORDER |
                    Constants.SWP_NOREPOSITION |
                    Constants.SWP_NOSIZE |
                    Constants.SWP_NOZORDER;

                User32.SetWindowPos(Handle, IntPtr.Zero, 0, 0, 0, 0, flags);
            }
        }

        internal void SendSysCommand(SysCommand sysCommand)
        {
            const int WM_SYSCOMMAND = 0x112;
            User32.SendMessage(Handle, WM_SYSCOMMAND, (uint)sysCommand, 0);
        }

        protected Point ScreenToWindow(Point screenPt)
        {
            Point windowPt = PointToClient(screenPt);
            Padding winBorders = RealWindowBorders();

            // Adjust for chrome real-estate
            windowPt.Offset(winBorders.Left, winBorders.Top);

            return windowPt;
        }

        protected void InvalidateNonClient()
        {
            // Only do this on an existing window
            if (!IsDisposed && !Disposing && IsHandleCreated)
            {
                // Map to Win32 constants
                uint flags = 
                    Constants.SWP_FRAMECHANGED | 
                    Constants.SWP_NOACTIVATE |
                    Constants.SWP_NOMOVE |
                    Constants.SWP_NOOWNERZORDER |
                    Constants.SWP_NOREPOSITION |
                    Constants.SWP_NOSIZE | 
                    Constants.SWP_NOZORDER;

                User32.SetWindowPos(Handle, IntPtr.Zero, 0, 0, 0, 0, flags);

                // Invalidate the window frame and force an immediate redraw
                uint redrawFlags = 
                    Constants.RDW_INVALIDATE |
                    Constants.RDW_FRAME |
                    Constants.RDW_UPDATENOW;

                User32.RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, redrawFlags);
            }
        }

        protected System.Drawing.Rectangle RealWindowRectangle()
        {
            RECT wr = new RECT();
            User32.GetWindowRect(Handle, ref wr);

            return new System.Drawing.Rectangle(0, 0, wr.right - wr.left, wr.bottom - wr.top);
        }

        protected internal Padding RealWindowBorders()
        {
            // Get window rational to the actual window dimensions
            // and then use to work out external borders around client
            RECT actualBorders = new RECT();
            actualBorders.left = 0;
            actualBorders.right = 0;
            actualBorders.top = 0;
            actualBorders.bottom = 0;

            // Calculate the real non-client area we need to remove
            User32.AdjustWindowRectEx(ref actualBorders, CreateParams.Style, false, CreateParams.ExStyle);

            return new Padding(-actualBorders.left,-actualBorders.top,actualBorders.right,actualBorders.bottom);
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_SETTEXT = 0x000C;
            const int WM_HELP = 0x0053;
            const int WM_NCUAHDRAWCAPTION = 0x00AE;
            const int WM_SYSCOMMAND = 0x0112;
            const int WM_INITMENU = 0x0116;

            bool pass = false;
            int msg = m.Msg;

            // If we are themed but not the MDI child, then we need to take over the formatting of 
            // the client because we are ignoring the Window Manager non-client painting 
            if (msg == Constants.WM_NCCALCSIZE && _themedApp && ((MdiParent == null) || ApplyCustomChrome))
                pass = OnWM_NCCALCSIZE(ref m);

            if (ApplyCustomChrome && !IsDisposed && !Disposing)
            {
                // Intercept non-client messages
                switch(msg)
                {
                    case Constants.WM_NCPAINT:
                        pass = OnWM_NCPAINT(ref m);
                        break;
                    case Constants.WM_NCHITTEST:
                        pass = OnWM_NCHITTEST(ref m);
                        break;
                    case Constants.WM_NCACTIVATE:
                        pass = OnWM_NCACTIVATE(ref m);
                        break;
                    case Constants.WM_NCMOUSEMOVE:
                        pass = OnWM_NCMOUSEMOVE(ref m);
                        break;
                    case Constants.WM_NCMOUSELEAVE:
                        pass = OnWM_NCMOUSELEAVE(ref m);
                        break;
                    case Constants.WM_NCLBUTTONDOWN:
                        pass = OnWM_NCLBUTTONDOWN(ref m);
                        break;
                    case Constants.WM_MOUSEMOVE:
                        pass = OnWM_MOUSEMOVE(ref m);
                        break;
                    case Constants.WM_LBUTTONUP:
                        pass = OnWM_LBUTTONUP(ref m);
                        break;
                    case WM_NCUAHDRAWCAPTION:
                        pass = true;
                        break;
                    case WM_SETTEXT:
                    case WM_HELP:
                    case WM_SYSCOMMAND:
                    case WM_INITMENU:
                        pass = OnPaintNonClient(ref m);
                        break;
                }
            }

            // Should we let the base class process?
            if (!pass)
            {
                // Perform base class processing
                base.WndProc(ref m);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Possible bug in Windows where if a window is closed when it is active
            // and the parent window is flashing then the user can experience repainting
            // errors in the parent window. Setting this property seems to cure the problem.
            try 
            {
                User32.DisableProcessWindowsGhosting();
            }
            catch
            {
            }

            base.OnHandleCreated(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            _active = true;
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            _active = false;
            base.OnDeactivate(e);
        }

        protected virtual bool OnWM_NCCALCSIZE(ref Message m)
        {                            
            // Work out the real size of the chrome
            Padding chromeBorders = (FormBorderStyle == FormBorderStyle.None ? Padding.Empty : RealWindowBorders());

            // Make minimum chrome smaller to help sizing
            if (m.WParam == IntPtr.Zero)
            {
                RECT rect = (RECT)m.GetLParam(typeof(RECT));

                // Parameters defines a window rectangle so adjust
                rect.left += chromeBorders.Left;
                rect.top += chromeBorders.Top;
                rect.right -= chromeBorders.Right;
                rect.bottom -= chromeBorders.Bottom;

                Marshal.StructureToPtr(rect, m.LParam, false);
            }
            else            
            {
                NCCALCSIZE_PARAMS calcParams = (NCCALCSIZE_PARAMS)m.GetLParam(typeof(NCCALCSIZE_PARAMS));

                // Parameters defines a window rectangle so adjust
                calcParams.rectProposed.left += chromeBorders.Left;
                calcParams.rectProposed.top += chromeBorders.Top;
                calcParams.rectProposed.right -= chromeBorders.Right;
                calcParams.rectProposed.bottom -= chromeBorders.Bottom;

                Marshal.StructureToPtr(calcParams, m.LParam, false);
            }
            
            return true;
        }

        protected virtual bool OnWM_NCPAINT(ref Message m)
        {
            OnNonClientPaint(m.HWnd);

            m.Result = (IntPtr)1;

            return true;
        }

        protected virtual bool OnWM_NCHITTEST(ref Message m)
        {
            // Convert mouse to window point
            int i = m.LParam.ToInt32();
            Point pt = new Point(i);

            // Convert to window coordinates
            Point windowPt = ScreenToWindow(pt);

            // Return appropriate test result
            m.Result = WindowChromeHitTest(windowPt);

            return true;
        }

        protected virtual bool OnWM_NCACTIVATE(ref Message m)
        {
            _active = (m.WParam == ((IntPtr)1));

            InvalidateNonClient();

            // must be TRUE to allow activation to happen or will revert
            m.Result = (IntPtr)1;

            return true;
        }

        protected virtual bool OnPaintNonClient(ref Message m)
        {
            // Must allow default message handling first
            DefWndProc(ref m);

            InvalidateNonClient();

            return true;
        }

        protected virtual bool OnWM_NCMOUSEMOVE(ref Message m)
        {
            // Convert mouse to window point
            int i = m.LParam.ToInt32();
            Point pt = new Point(i);

            // Convert to window coordinates
            Point windowPt = ScreenToWindow(pt);

            // Pass onto the derived class
            WindowChromeNonClientMouseMove(windowPt);
            
            if (!_trackingMouse)
            {
                // Define the TME_LEAVE structure
                TRACKMOUSEEVENTS tme = new TRACKMOUSEEVENTS();
                tme.cbSize = (uint)Marshal.SizeOf(typeof(TRACKMOUSEEVENTS));
                tme.dwHoverTime = 100;
                tme.dwFlags = Constants.TME_LEAVE | Constants.TME_NONCLIENT;
                tme.hWnd = this.Handle;

                // Make the call the WM_MOUSELEAVE gets generated
                User32.TrackMouseEvent(ref tme);

                // Mark we are now tracking the mouse leaving the window
                _trackingMouse = true;
            }

            m.Result = IntPtr.Zero;

            return true;
        }

        protected virtual bool OnWM_MOUSEMOVE(ref Message m)
        {
            // Convert mouse to window point
            int i = m.LParam.ToInt32();
            Point pt = new Point(i);

            // Pass onto the derived class
            return WindowChromeClientMouseMove(pt);
        }

        protected virtual bool OnWM_NCLBUTTONDOWN(ref Message m)
        {
            // Convert mouse to window point
            int i = m.LParam.ToInt32();
            Point pt = new Point(i);

            // Convert to window coordinates
            Point windowPt = ScreenToWindow(pt);            
            return WindowChromeLeftMouseDown(windowPt);
        }
        
        protected virtual bool OnWM_LBUTTONUP(ref Message m)
        {
            // Convert mouse to window point
            int i = m.LParam.ToInt32();
            Point pt = new Point(i);

            return WindowChromeLeftMouseUp(pt);
        }
        
        protected virtual bool OnWM_NCMOUSELEAVE(ref Message m)
        {
            // Need to know when the mouse move off of the window chrome
            _trackingMouse = false;

            // Pass onto derived class
            WindowChromeMouseLeave();

            m.Result = IntPtr.Zero;

            InvalidateNonClient();

            return true;
        }

        protected virtual void OnNonClientPaint(IntPtr hWnd)
        {
            Rectangle wr = RealWindowRectangle();

            // Ignore very small form styles, resulting calcalus for pattern drawing fail!
            if ((wr.Width > 0) && (wr.Height > 0))
            {
                // Obtain the WindowDC as we want to draw on the non-client area.
                IntPtr hOriginalDC = User32.GetWindowDC(Handle);
                if (hOriginalDC != IntPtr.Zero)
                {
                    try
                    {
                        // Create a compatable bitmap so we can draw without flicker
                        IntPtr hBufferBitmap = Gdi32.CreateCompatibleBitmap(hOriginalDC, Width, Height);
                        if (hBufferBitmap != IntPtr.Zero)
                        {
                            IntPtr hOldBitmap = IntPtr.Zero;
                            try
                            {
                                // Need to remove any chrome width from the real size
                                Padding external = RealWindowBorders();
                                Rectangle client = new Rectangle(external.Left, external.Top, 
                                                                 Width - external.Horizontal, 
                                                                 Height - external.Vertical);

                                // When minimized the location offset is set to enormous values, we cannot handle
                                bool minimized = IsMinimized;
                                if (minimized || 
                                    (client.Width > 0) && (client.Height > 0))
                                {
                                    // Define the real client area as a clip region
                                    if (!minimized)
                                        Gdi32.ExcludeClipRect(hOriginalDC, client.Left, client.Top,
                                                                           client.Right, client.Bottom);

                                    // Draw into a memory bitmap
                                    hOldBitmap = Gdi32.SelectObject(_screenDC, hBufferBitmap);

                                    // Pass this DC into a Graphics class for our own painting
                                    using (Graphics g = Graphics.FromHdc(_screenDC))
                                    {
                                        if (WindowState == FormWindowState.Minimized)
                                            WindowChromePaint(g, wr);
                                        else
                                        {
                                            // Apply any existing region to the graphics object
                                            Region clipRegion;
                                            if (Region == null)
                                                clipRegion = new Region(wr);
                                            else
                                                clipRegion = Region.Clone();

                                            using(new UseClipping(g, clipRegion))
                                            {
                                                // Draw the non-client area
                                                WindowChromePaint(g, wr);
                                            }

                                            // Cleanup after graphics object
                                            clipRegion.Dispose();
                                        }
                                    }

                                    // Draw our memory DC into the real Window DC
                                    Gdi32.BitBlt(hOriginalDC, 0, 0, Width, Height, _screenDC, 0, 0, Constants.SRCCOPY);
                                }
                            }
                            finally
                            {
                                // Put back the DC's own bitmap, so the buffer can be deleted
                                if (hOldBitmap != IntPtr.Zero)
                                    Gdi32.SelectObject(_screenDC, hOldBitmap);

                                // Get rid of the bitmap
                                Gdi32.DeleteObject(hBufferBitmap);
                            }
                        }
                    }
                    finally
                    {
                        // Free the window DC
                        User32.ReleaseDC(Handle, hOriginalDC);
                    }
                }
            }
        }

        protected virtual void WindowChromeStart()
        {
        }

        protected virtual void WindowChromeEnd()
        {
        }

        protected virtual IntPtr WindowChromeHitTest(Point pt)
        {
            // Always claim to hit the client area
            return (IntPtr)1;
        }

        protected virtual void WindowChromePaint(Graphics g, Rectangle bounds)
        {
        }

        protected virtual void WindowChromeNonClientMouseMove(Point pt)
        {
        }

        protected virtual bool WindowChromeClientMouseMove(Point pt)
        {
            return false;
        }

        protected virtual bool WindowChromeLeftMouseDown(Point pt)
        {
            return false;
        }

        protected virtual bool WindowChromeLeftMouseUp(Point pt)
        {
            return false;
        }

        protected virtual void WindowChromeMouseLeave()
        {
        }

        private bool IsMinimized
        {
            get
            {
                uint style = User32.GetWindowLong(Handle, Constants.GWL_STYLE);
                style &= Constants.WS_MINIMIZE;
                return (style != 0);
            }
        }
    }
}
