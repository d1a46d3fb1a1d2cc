/*
 * Finds a top-level window by its exact title and brings it forward. If no window matches, it
 * kills every other process named "ZalreVex" and restarts the current application.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ZalreVex.Utils
{
    public static class WindowHelper
    {
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Same value as WindowShow.NORMAL.
        /// </summary>
        public const int SW_SHOWNORMAL = 1;
        public const int WM_NCHITTEST = 0x84;
        public const int HTTRANSPARENT = -1;

        /// <summary>
        /// nCmdShow values of ShowWindow / ShowWindowAsync.
        /// </summary>
        public enum WindowShow
        {
            HIDE = 0,
            NORMAL = 1,
            MINIMIZED = 2,
            MAXIMIZED = 3,
            RESTORE = 9
        }

        public static void bringToFront(string title)
        {
            // A null class name means the match uses the window title alone.
            IntPtr handle = FindWindow(null, title);
            if (handle == IntPtr.Zero)
            {
                //find other instances and kill them
                foreach (Process p in Process.GetProcessesByName("ZalreVex"))
                {
                    // Comparing process ids keeps the current process alive, since it also carries
                    // the name being searched.
                    if (Process.GetCurrentProcess().Id != p.Id)
                        p.Kill();
                }

                System.Windows.Forms.Application.Restart();
            }
            else
            {
                // Shows the window in its normal state first, restoring it if minimized, and then
                // gives it the foreground.
                ShowWindowAsync(handle, SW_SHOWNORMAL);
                SetForegroundWindow(handle);
            }
        }
    }
}
