/*
 * Names five relational comparisons, valued 0 for LessThan through 4 for GreaterThan.
 */
namespace Zalrelio.Windows.Controls
{
	public enum Comparison
	{
		LessThan			= 0,
		LessThanOrEqual,
		Equal,
		GreaterThanOrEqual,
		GreaterThan,
	}
}
