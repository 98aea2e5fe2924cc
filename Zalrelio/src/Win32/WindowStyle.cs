namespace Zalrelio.Win32
{
	internal enum WindowStyle : uint
	{
		WS_POPUP	= 0x80000000
	}
}
