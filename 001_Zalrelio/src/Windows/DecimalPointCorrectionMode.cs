namespace Zalrelio.Windows
{
	public enum DecimalPointCorrectionMode
	{
		/// <summary>
		/// Default is 0, so an unset field of this type means Default.
		/// </summary>
		Default		= 0,
		Number,
		Currency,
		Percent,
	}
}
