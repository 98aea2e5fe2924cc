namespace Zalrelio.RALVEREL.Security
{
	/// <summary>Device type constants.</summary>
	public static class DeviceTypes
	{
		/// <summary>The Oilmaster3 device type.</summary>
		public const DeviceType Oilmaster3 = DeviceType.Oilmaster3;
	}
}
