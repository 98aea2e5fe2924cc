using System;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The model of a device command: an action of the device, optionally with an argument of the item type.
	/// </summary>
	/// <remarks>
	/// A command has no read level. Its underlying items are the device commands it executes and the device
	/// parameters it writes or looks at.
	/// </remarks>
	public sealed class DeviceCommandModel : DeviceItemModel
	{
		private readonly bool _confirm;

		/// <summary>
		/// Gets a value indicating whether the user must confirm the command before it is executed.
		/// </summary>
		public bool Confirm
		{
			get { return _confirm; }
		}

		internal DeviceCommandModel(string name, Type itemType, Type ownerType, DeviceItem[] underlyingItems, AccessLevel accessLevelWrite, bool applicationType,
			ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback,
			IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback,
			DeviceItemGroupModel group, int displayIndex, bool confirm)
			: base(name, itemType, ownerType, underlyingItems, AccessLevel.Default, accessLevelWrite, null, null,
				applicationType, null, convertBackCallback, canConvertCallback, validateCallback,
				isEnabledCallback, isVisibleCallback, group, displayIndex)
		{
			_confirm = confirm;
		}
	}
}
