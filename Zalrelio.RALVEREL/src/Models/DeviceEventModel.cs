using System;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The model of a device event history.
	/// </summary>
	/// <remarks>
	/// The item type is the type of one record; the value of the item is an <see cref="System.Collections.Generic.IEnumerable{T}"/>
	/// of that type. The item is read-only.
	/// </remarks>
	public sealed class DeviceEventModel : DeviceItemModel
	{
		internal DeviceEventModel(string name, Type itemType, Type ownerType, DeviceItem[] underlyingItems, AccessLevel accessLevelRead,
			ConvertValueCallback convertCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback,
			DeviceItemGroupModel group, int displayIndex)
			: base(name, itemType, ownerType, underlyingItems, accessLevelRead, AccessLevel.Default, null, null,
				false, convertCallback, null, null, null,
				isEnabledCallback, isVisibleCallback, group, displayIndex)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
		}
	}
}
