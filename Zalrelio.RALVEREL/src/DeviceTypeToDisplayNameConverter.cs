using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL
{
	[ValueConversion(typeof (DeviceType), typeof (String))]
	public sealed class DeviceTypeToDisplayNameConverter : EnumToDisplayNameConverter
	{
		/// <summary>Initializes a new instance of the <see cref="DeviceTypeToDisplayNameConverter"/> class.</summary>
		public DeviceTypeToDisplayNameConverter() : this(false)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="DeviceTypeToDisplayNameConverter"/> class.</summary>
		/// <param name="group">Whether the group name is shown by default.</param>
		public DeviceTypeToDisplayNameConverter(bool group)
		{
			this.Group = group;
		}

		/// <summary>Gets or sets whether the group name is shown when no parameter is given.</summary>
		public bool Group { get; set; }

		/// <inheritdoc />
		public override Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			try
			{
				var deviceType = (DeviceType) value;
				Boolean group;
				// A missing parameter uses Group; "Group" or "Type" override it, any other text
				// makes the binding fail.
				switch (parameter as String)
				{
					case null:
						group = this.Group;
						break;
					case "Group":
						group = true;
						break;
					case "Type":
						group = false;
						break;
					default:
						return DependencyProperty.UnsetValue;
				}
				if (!group && deviceType.IsTypeValid()) return base.Convert(deviceType, targetType, parameter, culture);
				if (group && deviceType.IsGroupValid()) return base.Convert(deviceType.GetGroup(), targetType, parameter, culture);
				// A type or group that does not validate is shown as Unknown.
				return base.Convert(DeviceType.Unknown, targetType, parameter, culture);
			}
			catch
			{
				// If the value is not a DeviceType, the base enum conversion is tried instead.
				return base.Convert(value, targetType, parameter, culture);
			}
		}
	}
}
