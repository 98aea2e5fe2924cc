using System;

namespace Zalrelio.RALVEREL.Security
{
	/// <summary>Group and validity rules of <see cref="DeviceType"/>: high byte = group, low byte = type.</summary>
	public static class DeviceTypeExtensions
	{
		/// <summary>Gets the group of a device type (its high byte); the group of a group is the group itself.</summary>
		public static DeviceType GetGroup(this DeviceType deviceType)
		{
			return (DeviceType) ((UInt16) deviceType & 0xFF00);
		}

		/// <summary>Gets whether the group of a device type (or the group itself) is a known group.</summary>
		public static Boolean IsGroupValid(this DeviceType deviceType)
		{
			var group = deviceType.GetGroup();
			return group != DeviceType.Unknown && Enum.IsDefined(typeof (DeviceType), group);
		}

		/// <summary>Gets whether a value is a known device type: not a group, not <see cref="DeviceType.Unknown"/>.</summary>
		public static Boolean IsTypeValid(this DeviceType deviceType)
		{
			return ((UInt16) deviceType & 0x00FF) != 0 && deviceType.IsGroupValid() && Enum.IsDefined(typeof (DeviceType), deviceType);
		}
	}
}
