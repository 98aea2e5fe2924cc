/*
 * Task dialog icon choices. Aliases share values, so Hand, Stop and Error are one icon, as are
 * Exclamation and Warning.
 */
namespace Zalrelio.Windows
{
	public enum TaskDialogImage
	{
		None			= 0,
		/// <summary>
		/// unchecked wraps -2 to 65534 as an unsigned 16-bit value.
		/// </summary>
		Hand			= unchecked((ushort)(-2)),
		Exclamation		= unchecked((ushort)(-1)),
		Asterisk		= unchecked((ushort)(-3)),
		Stop			= unchecked((ushort)(-2)),
		Warning			= unchecked((ushort)(-1)),
		Error			= unchecked((ushort)(-2)),
		Information		= unchecked((ushort)(-3)),
		Shield			= unchecked((ushort)(-4)),
	}
}
