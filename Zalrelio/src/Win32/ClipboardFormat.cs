namespace Zalrelio.Win32
{
	internal enum ClipboardFormat : uint
	{
		/// <summary>
		/// A shell file list (HDROP) in global memory.
		/// </summary>
		CF_HDROP	= 15
	}
}
