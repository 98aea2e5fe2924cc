/*
 * Bit flags for task dialog behaviour, combined with OR.
 */
using System;

namespace Zalrelio.Windows
{
	[Flags]
	public enum TaskDialogOptions
	{
		None			= 0x00000000,
		AllowDialogCancellation	= 0x00000008,
		ShowProgressBar	= 0x00000200,
		ShowMarqueeProgressBar	= 0x00000400,
		CenterOwner		= 0x00001000,
		/// <summary>
		/// Alias with the same bit as CenterOwner, so setting either one sets both names.
		/// </summary>
		PositionRelativeToWindow	= CenterOwner,
		RtlReading		= 0x00002000,
		CanMinimize		= 0x00008000,
		SizeToContent	= 0x01000000
	}
}
