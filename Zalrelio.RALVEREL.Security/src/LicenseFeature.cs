using System;

namespace Zalrelio.RALVEREL.Security
{
	/// <summary>One feature of a <see cref="License"/>: the access level granted for a device type or group over a period.</summary>
	public sealed class LicenseFeature
	{
		internal LicenseFeature(DeviceType deviceType, AccessLevel accessLevel, DateTime from, DateTime to)
		{
			this.DeviceType = deviceType;
			this.AccessLevel = accessLevel;
			this.From = from;
			this.To = to;
		}

		/// <summary>Gets the device type, or the device group (all its types), the feature covers.</summary>
		public DeviceType DeviceType { get; }

		/// <summary>Gets the access level the feature grants.</summary>
		public AccessLevel AccessLevel { get; }

		/// <summary>Gets the first day the feature is valid.</summary>
		public DateTime From { get; }

		/// <summary>Gets the last day the feature is valid.</summary>
		public DateTime To { get; }
	}
}
