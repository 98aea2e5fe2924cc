/*
 * Captures a window's restored bounds and maximized state through the Win32 window placement API,
 * and writes them back to a window with ApplyTo. In both directions, on Windows 10 build 15063 and
 * later, the thread is switched to DPI-unaware mode around the native call, so coordinates are
 * read and written in the same units. Location and Size can be edited between capture and apply,
 * and their setters keep values that the int casts in ApplyTo can hold.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Zalrelio.Win32;

namespace Zalrelio.Windows
{
    public sealed class WindowPlacement
    {
        private bool isMaximized;
        private Point location;
        private Size size;

        public WindowPlacement(Window window)
        {
            if (window == null)
                throw new ArgumentNullException("window");

            var placement = new SafeNativeMethods.WINDOWPLACEMENT();

            // On Windows 10 Creators Update, some APIs return physical pixels in per-monitor DPI modes.
            IntPtr previousContext = IntPtr.Zero;
            // The switch returns the previous awareness context, which the finally block puts back
            // even when GetWindowPlacement fails; a zero result, as on older systems, means
            // nothing is restored.
            if (Environment.OSVersion.Version >= new Version(10, 0, 15063))
                previousContext = SafeNativeMethods.SetThreadDpiAwarenessContext(SafeNativeMethods.DPI_AWARENESS_CONTEXT_UNAWARE);
            try
            {
                if (!SafeNativeMethods.GetWindowPlacement(new WindowInteropHelper(window).Handle, placement))
                    SafeNativeMethods.ThrowLastWin32Error();
            }
            finally
            {
                if (previousContext != IntPtr.Zero)
                    SafeNativeMethods.SetThreadDpiAwarenessContext(previousContext);
            }

            // Only the maximized state is recorded; a minimized window is saved as not maximized.
            isMaximized = placement.showCmd == SafeNativeMethods.SW_SHOWMAXIMIZED;

            // rcNormalPosition holds the restored bounds even for a maximized window, e.g. left
            // 100 and right 900 give a width of 800.
            location = new Point(placement.rcNormalPosition.left, placement.rcNormalPosition.top);
            size = new Size(placement.rcNormalPosition.right - placement.rcNormalPosition.left, placement.rcNormalPosition.bottom - placement.rcNormalPosition.top);
        }

        private WindowPlacement()
        {
        }

        public bool IsMaximized
        {
            get => isMaximized;
            set => isMaximized = value;
        }

        public Point Location
        {
            get => location;
            set
            {
                // NaN and values outside the int range are rejected because ApplyTo casts the
                // coordinates to int.
                if (double.IsNaN(value.X) || value.X > int.MaxValue || value.X < int.MinValue || double.IsNaN(value.Y) || value.Y > int.MaxValue || value.Y < int.MinValue)
                    throw new ArgumentOutOfRangeException("value");

                location = value;
            }
        }

        public Size Size
        {
            get => size;
            set
            {
                // Checked against int.MaxValue for the same reason, since ApplyTo adds the
                // truncated size to the truncated location.
                if (double.IsNaN(value.Width) || value.Width > int.MaxValue || double.IsNaN(value.Height) || value.Height > int.MaxValue)
                    throw new ArgumentOutOfRangeException("value");

                size = value;
            }
        }

        public void ApplyTo(Window window)
        {
            if (window == null)
                throw new ArgumentNullException("window");

            // The casts truncate, so Location (100.7, 50) and Size (800.9, 600) give left 100, top
            // 50, right 900, bottom 650; showCmd is either maximized or normal, never minimized.
            SafeNativeMethods.WINDOWPLACEMENT placement = new SafeNativeMethods.WINDOWPLACEMENT
            {
                ptMinPosition = new SafeNativeMethods.POINT
                {
                    x = -1,
                    y = -1
                },
                ptMaxPosition = new SafeNativeMethods.POINT
                {
                    x = -1,
                    y = -1
                },
                rcNormalPosition = new SafeNativeMethods.RECT
                {
                    left = (int) location.X,
                    top = (int) location.Y,
                    right = (int) location.X + (int) size.Width,
                    bottom = (int) location.Y + (int) size.Height
                },
                showCmd = isMaximized ? SafeNativeMethods.SW_SHOWMAXIMIZED : SafeNativeMethods.SW_SHOWNORMAL
            };

            IntPtr handle = new WindowInteropHelper(window).Handle;

            // On Windows 10 Creators Update, some APIs return physical pixels in per-monitor DPI modes.
            IntPtr previousContext = IntPtr.Zero;
            // Same DPI switch as the constructor, so a placement captured there comes back in the
            // same units.
            if (Environment.OSVersion.Version >= new Version(10, 0, 15063))
                previousContext = SafeNativeMethods.SetThreadDpiAwarenessContext(SafeNativeMethods.DPI_AWARENESS_CONTEXT_UNAWARE);
            try
            {
                if (!SafeNativeMethods.SetWindowPlacement(handle, placement))
                    SafeNativeMethods.ThrowLastWin32Error();

                // Set a second time for Windows to migrate the window to the correct monitor if necessary.
                if (!SafeNativeMethods.SetWindowPlacement(handle, placement))
                    SafeNativeMethods.ThrowLastWin32Error();
            }
            finally
            {
                if (previousContext != IntPtr.Zero)
                    SafeNativeMethods.SetThreadDpiAwarenessContext(previousContext);
            }
        }
    }
}
