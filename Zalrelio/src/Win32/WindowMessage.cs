namespace Zalrelio.Win32
{
	internal enum WindowMessage : uint
	{
		WM_CLOSE		= 0x0010,
		WM_QUIT			= 0x0012,
		WM_DEVICECHANGE	= 0x0219
	}
}
