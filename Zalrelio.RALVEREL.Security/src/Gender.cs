namespace Zalrelio.RALVEREL.Security
{
	/// <summary>The gender of a licensed user; 0 means not given.</summary>
	public enum Gender
	{
		Male = 1,
		Female = 2,
	}
}
