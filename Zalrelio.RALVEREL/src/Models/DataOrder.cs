namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Display positions of the items within their group; each member stands for the index it names.
	/// </summary>
	internal enum DataOrder
	{
		Zero,
		One,
		Two,
		Three,
		Four,
		Five,
		Six,
		Seven,
		Eight,
		Nine
	}
}
