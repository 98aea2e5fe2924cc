/*
 * Bit flags selecting task dialog buttons, with common combinations predefined by OR-ing single
 * bits.
 */
using System;

namespace Zalrelio.Windows
{
	[Flags]
	public enum TaskDialogButton
	{
		OK = 0x01,
		Yes = 0x02,
		No = 0x04,
		YesNo = Yes | No,
		Cancel = 0x08,
		OKCancel = OK | Cancel,
		YesNoCancel = Yes | No | Cancel
	}
}
