using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;
using System.Text;

namespace Zalrelio.Win32
{
	/// <summary>
	/// The user32, kernel32, shell32, ole32 and comctl32 calls of this library, with the constants,
	/// structures and callbacks they marshal. Strings go to the W entry points.
	/// </summary>
	internal static class SafeNativeMethods
	{
		#region constants

		internal static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

		internal static readonly IntPtr DPI_AWARENESS_CONTEXT_UNAWARE = new IntPtr(-1);

		internal const uint ASFW_ANY = 0xFFFFFFFF;

		/// <summary>
		/// Maximum length of a restart command line, in characters, including the terminating null.
		/// </summary>
		internal const int RESTART_MAX_CMD_LINE = 1024;

		internal const uint DBT_DEVTYP_DEVICEINTERFACE = 0x00000005;

		internal const int ERROR_CLASS_ALREADY_EXISTS = 1410;

		internal const int GWL_WNDPROC = -4;

		internal const int GCL_WNDPROC = -24;

		internal const uint MWMO_INPUTAVAILABLE = 0x0004;

		internal const uint PM_REMOVE = 0x0001;

		internal const int SW_SHOWNORMAL = 1;

		internal const int SW_SHOWMAXIMIZED = 3;

		internal const int SW_RESTORE = 9;

		#endregion

		#region enums

		internal enum SHOW_WINDOW_CMD
		{
			SW_RESTORE = 9
		}

		internal enum SHARD : uint
		{
			SHARD_PATHW = 0x00000003
		}

		[Flags]
		internal enum FlashFlags : uint
		{
			FLASHW_STOP = 0x00000000,
			FLASHW_CAPTION = 0x00000001,
			FLASHW_TIMERNOFG = 0x0000000C
		}

		/// <summary>
		/// Task dialog messages, WM_USER + 102 onwards.
		/// </summary>
		internal enum TASKDIALOG_MESSAGES : uint
		{
			TDM_CLICK_BUTTON = 0x0466,
			TDM_SET_MARQUEE_PROGRESS_BAR = 0x0467,
			TDM_SET_PROGRESS_BAR_STATE = 0x0468,
			TDM_SET_PROGRESS_BAR_POS = 0x046A,
			TDM_SET_PROGRESS_BAR_MARQUEE = 0x046B,
			TDM_SET_ELEMENT_TEXT = 0x046C,
			TDM_UPDATE_ICON = 0x0474
		}

		internal enum TASKDIALOG_NOTIFICATIONS : uint
		{
			TDN_DESTROYED = 5,
			TDN_DIALOG_CONSTRUCTED = 7
		}

		internal enum TASKDIALOG_ELEMENTS : uint
		{
			TDE_CONTENT = 0,
			TDE_MAIN_INSTRUCTION = 3
		}

		internal enum TASKDIALOG_ICON_ELEMENTS : uint
		{
			TDIE_ICON_MAIN = 0
		}

		internal enum TASKDIALOG_PROGRESS_BAR_STATES : uint
		{
			PBST_NORMAL = 0x0001
		}

		#endregion

		#region callbacks

		internal delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

		internal delegate IntPtr WndProc(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

		internal delegate int TaskDialogCallbackProc(IntPtr hwnd, uint uNotification, UIntPtr wParam, IntPtr lParam, IntPtr dwRefData);

		#endregion

		#region structures

		[StructLayout(LayoutKind.Sequential)]
		internal struct POINT
		{
			public int x;
			public int y;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		/// <summary>
		/// A class, so that it goes by reference and is read back after GetWindowPlacement; it
		/// fills its own length.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal sealed class WINDOWPLACEMENT
		{
			public int length = Marshal.SizeOf(typeof(WINDOWPLACEMENT));
			public int flags;
			public int showCmd;
			public POINT ptMinPosition;
			public POINT ptMaxPosition;
			public RECT rcNormalPosition;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct FLASHWINFO
		{
			public uint cbSize;
			public IntPtr hwnd;
			public uint dwFlags;
			public uint uCount;
			public uint dwTimeout;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct SIZEL
		{
			public int cx;
			public int cy;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct FILEDESCRIPTORW
		{
			public uint dwFlags;
			public Guid clsid;
			public SIZEL sizel;
			public POINT pointl;
			public uint dwFileAttributes;
			public FILETIME ftCreationTime;
			public FILETIME ftLastAccessTime;
			public FILETIME ftLastWriteTime;
			public uint nFileSizeHigh;
			public uint nFileSizeLow;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string cFileName;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal sealed class WNDCLASS
		{
			public uint uStyle;
			public WndProc lpfnWndProc;
			public int cbClsExtra;
			public int cbWndExtra;
			public IntPtr hInstance;
			public IntPtr hIcon;
			public IntPtr hCursor;
			public IntPtr hbrBackground;
			public string lpszMenuName;
			public string lpszClassName;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct DEV_BROADCAST_HDR
		{
			public uint dbch_size;
			public uint dbch_devicetype;
			public uint dbch_reserved;
		}

		/// <summary>
		/// Blittable, so that it can be pinned. dbcc_name is the first character of the device path,
		/// which the system writes on past the end of the structure.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct DEV_BROADCAST_DEVICEINTERFACE
		{
			public uint dbcc_size;
			public uint dbcc_devicetype;
			public uint dbcc_reserved;
			public Guid dbcc_classguid;
			public ushort dbcc_name;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct MSG
		{
			public IntPtr hwnd;
			public uint message;
			public UIntPtr wParam;
			public IntPtr lParam;
			public uint time;
			public POINT pt;
		}

		/// <summary>
		/// CommCtrl.h packs this structure to one byte. A class, so that the dialog keeps one instance
		/// whose fields it changes; it fills its own size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
		internal sealed class TASKDIALOGCONFIG
		{
			public uint cbSize = (uint) Marshal.SizeOf(typeof(TASKDIALOGCONFIG));
			public IntPtr hwndParent;
			public IntPtr hInstance;
			public int dwFlags;
			public int dwCommonButtons;
			public string pszWindowTitle;
			public IntPtr hMainIcon;
			public string pszMainInstruction;
			public string pszContent;
			public uint cButtons;
			public IntPtr pButtons;
			public int nDefaultButton;
			public uint cRadioButtons;
			public IntPtr pRadioButtons;
			public int nDefaultRadioButton;
			public string pszVerificationText;
			public string pszExpandedInformation;
			public string pszExpandedControlText;
			public string pszCollapsedControlText;
			public IntPtr hFooterIcon;
			public string pszFooter;
			public TaskDialogCallbackProc pfCallback;
			public IntPtr lpCallbackData;
			public uint cxWidth;
		}

		#endregion

		#region helpers

		internal static void ThrowLastWin32Error()
		{
			throw new Win32Exception(Marshal.GetLastWin32Error());
		}

		/// <summary>
		/// SetWindowLongPtr exists only in 64-bit user32; a 32-bit process calls SetWindowLong.
		/// </summary>
		internal static IntPtr SetWindowLongPtr(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
		{
			if (IntPtr.Size == 8)
				return SetWindowLongPtr64(hWnd, nIndex, dwNewLong);

			return new IntPtr(SetWindowLong32(hWnd, nIndex, dwNewLong.ToInt32()));
		}

		internal static IntPtr SetClassLongPtr(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
		{
			if (IntPtr.Size == 8)
				return SetClassLongPtr64(hWnd, nIndex, dwNewLong);

			return new IntPtr(SetClassLong32(hWnd, nIndex, dwNewLong.ToInt32()));
		}

		#endregion

		#region user32

		[DllImport("user32.dll")]
		internal static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool IsWindowEnabled(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool IsWindowVisible(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool IsIconic(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool ShowWindow(IntPtr hWnd, SHOW_WINDOW_CMD nCmdShow);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool AllowSetForegroundWindow(uint dwProcessId);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

		[DllImport("user32.dll")]
		internal static extern IntPtr GetActiveWindow();

		[DllImport("user32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool MessageBeep(uint uType);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr SendMessage(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool PostMessage(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		internal static extern IntPtr SetThreadDpiAwarenessContext(IntPtr dpiContext);

		[DllImport("user32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool GetWindowPlacement(IntPtr hWnd, [In, Out] WINDOWPLACEMENT lpwndpl);

		[DllImport("user32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool SetWindowPlacement(IntPtr hWnd, [In] WINDOWPLACEMENT lpwndpl);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		internal static extern uint RegisterClipboardFormat(string lpszFormat);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool GetClassInfo(IntPtr hInstance, string lpClassName, [In, Out] WNDCLASS lpWndClass);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern ushort RegisterClass(WNDCLASS lpWndClass);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool UnregisterClass(string lpClassName, IntPtr hInstance);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern IntPtr CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight, IntPtr hWndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool DestroyWindow(IntPtr hWnd);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr DefWindowProc(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW")]
		private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

		[DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
		private static extern int SetWindowLong32(IntPtr hWnd, int nIndex, int dwNewLong);

		[DllImport("user32.dll", EntryPoint = "SetClassLongPtrW")]
		private static extern IntPtr SetClassLongPtr64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

		[DllImport("user32.dll", EntryPoint = "SetClassLongW")]
		private static extern int SetClassLong32(IntPtr hWnd, int nIndex, int dwNewLong);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, uint flags);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool UnregisterDeviceNotification(IntPtr handle);

		[DllImport("user32.dll")]
		internal static extern uint MsgWaitForMultipleObjectsEx(uint nCount, IntPtr pHandles, uint dwMilliseconds, uint dwWakeMask, uint dwFlags);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool PeekMessage(out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool TranslateMessage([In] ref MSG lpMsg);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr DispatchMessage([In] ref MSG lpMsg);

		#endregion

		#region kernel32

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
		internal static extern int RegisterApplicationRestart(string pwzCommandline, int dwFlags);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern uint SetThreadExecutionState(uint esFlags);

		[DllImport("kernel32.dll")]
		internal static extern IntPtr GlobalLock(IntPtr hMem);

		[DllImport("kernel32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool GlobalUnlock(IntPtr hMem);

		[DllImport("kernel32.dll")]
		internal static extern UIntPtr GlobalSize(IntPtr hMem);

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr GetModuleHandle(string lpModuleName);

		[DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true)]
		internal static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

		#endregion

		#region shell32, ole32, comctl32

		[DllImport("shell32.dll")]
		internal static extern void SHAddToRecentDocs(SHARD uFlags, IntPtr pv);

		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		internal static extern uint DragQueryFile(IntPtr hDrop, uint iFile, StringBuilder lpszFile, uint cch);

		[DllImport("ole32.dll")]
		internal static extern void ReleaseStgMedium(ref STGMEDIUM pmedium);

		/// <summary>
		/// Exists only in version 6 of comctl32, which the application manifest must request.
		/// </summary>
		[DllImport("comctl32.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
		internal static extern void TaskDialogIndirect([In] TASKDIALOGCONFIG pTaskConfig, out int pnButton, out int pnRadioButton, [MarshalAs(UnmanagedType.Bool)] out bool pfVerificationFlagChecked);

		#endregion
	}
}
