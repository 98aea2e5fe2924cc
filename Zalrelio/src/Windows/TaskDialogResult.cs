/*
 * Button that closed a task dialog. The non-zero values match the Win32 IDOK, IDCANCEL, IDYES and
 * IDNO codes.
 */
namespace Zalrelio.Windows
{
	public enum TaskDialogResult
	{
		None = 0,

		OK = 1,
		Cancel = 2,
		Yes = 6,
		No = 7
	}
}
