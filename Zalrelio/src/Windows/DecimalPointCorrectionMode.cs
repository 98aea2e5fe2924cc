namespace Zalrelio.Windows
{
	public enum DecimalPointCorrectionMode
	{
		/// <summary>
		/// None is 0, so an unset field of this type means None.
		/// </summary>
		None		= 0,
		Number,
		Currency,
		Percent,
	}
}
