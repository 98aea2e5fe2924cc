/*
 * Progress bar states as sequential codes rather than flags. Paused (3) equals Normal|Error, so
 * the values must not be combined.
 */
namespace Zalrelio.Windows
{
	public enum TaskDialogProgressState
	{
		None			= 0x0000,
		Normal			= 0x0001,
		Error			= 0x0002,
		Paused			= 0x0003,
		Indeterminate	= 0x0004
	}
}
