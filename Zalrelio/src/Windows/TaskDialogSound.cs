/*
 * Sound played with a task dialog, with values stepping by 0x10 up from Default at zero.
 */
namespace Zalrelio.Windows
{
	public enum TaskDialogSound
	{
		Default			= 0x0000,
		Error			= 0x0010,
		Question		= 0x0020,
		Warning			= 0x0030,
		Information		= 0x0040,
	}
}
