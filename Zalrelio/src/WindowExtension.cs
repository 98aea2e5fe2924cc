/*
 * Starts or stops caption flashing for a WPF window by filling a FLASHWINFO and passing it with
 * the window's handle to FlashWindowEx.
 */
using Zalrelio.Win32;
using System;
using System.Windows;
using System.Windows.Interop;

namespace Zalrelio
{
	public static class WindowExtension
	{
		public static void Flash(this Window window)
		{
			if (window == null)
				throw new ArgumentNullException("window");

			// cbSize must hold the structure's size. An inactive window flashes until it comes to
			// the foreground. An active one gets FLASHW_STOP with a count of 5. A dwTimeout of 0
			// uses the cursor blink rate.
			SafeNativeMethods.FLASHWINFO info = new SafeNativeMethods.FLASHWINFO
			{
				cbSize = (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(typeof(SafeNativeMethods.FLASHWINFO)),
				hwnd = new WindowInteropHelper(window).Handle,
				dwFlags = (UInt32)(SafeNativeMethods.FlashFlags.FLASHW_CAPTION |
					(window.IsActive ? SafeNativeMethods.FlashFlags.FLASHW_STOP : SafeNativeMethods.FlashFlags.FLASHW_TIMERNOFG)),
				uCount = (UInt32)(window.IsActive ? 5 : 0),
				dwTimeout = 0
			};

			SafeNativeMethods.FlashWindowEx(ref info);
		}

		public static void CancelFlash(this Window window)
		{
			if (window == null)
				throw new ArgumentNullException("window");

			SafeNativeMethods.FLASHWINFO info = new SafeNativeMethods.FLASHWINFO
			{
				cbSize = (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(typeof(SafeNativeMethods.FLASHWINFO)),
				hwnd = new WindowInteropHelper(window).Handle,
				dwFlags = (UInt32)SafeNativeMethods.FlashFlags.FLASHW_STOP,
				uCount = 0,
				dwTimeout = 0
			};

			SafeNativeMethods.FlashWindowEx(ref info);
		}
	}
}
