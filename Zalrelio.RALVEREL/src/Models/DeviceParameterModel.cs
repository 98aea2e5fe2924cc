/*
 * Represents a device parameter whose read and write access levels are checked against the device
 * items it is built from. The constructor passes every argument to the base item model and then
 * throws if the levels do not fit together; IsReadOnly depends on the write level alone.
 */
using System;
using System.Linq;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

using JetBrains.Annotations;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The model of a device parameter.
	/// </summary>
	[PublicAPI]
	public sealed class DeviceParameterModel : DeviceItemModel
	{
		/// <summary>
		/// Evaluates to <value>true</value>, when write access is not given at all.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				// A write level of zero means nobody may write, whatever the read level is.
				return AccessLevelWrite == 0;
			}
		}

		internal DeviceParameterModel(string name, Type itemType, Type ownerType, DeviceItem[] underlyingItems, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue,
			bool applicationType, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback,
			CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback,
			IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback,
			DeviceItemGroupModel group, int displayIndex)
			: base(name, itemType, ownerType, underlyingItems, accessLevelRead, accessLevelWrite, minValue, maxValue,
				applicationType, convertCallback, convertBackCallback, canConvertCallback, validateCallback,
				isEnabledCallback, isVisibleCallback, group, displayIndex)
		{
			if (itemType == null)
			{
				throw new ArgumentNullException("itemType");
			}

			// Read access must be above zero, while write may be zero, which makes the parameter
			// read-only.
			if (accessLevelRead <= 0)
			{
				throw new ArgumentOutOfRangeException("accessLevelRead");
			}

			// Write may not exceed read; for example, read 2 with write 3 throws.
			if (accessLevelRead < accessLevelWrite)
			{
				throw new ArgumentException();
			}

			if (underlyingItems == null)
			{
				throw new ArgumentNullException("underlyingItems");
			}

			// No underlying item may have a lower read level than this parameter.
			if (underlyingItems.Any(p => p.AccessLevelRead < accessLevelRead))
			{
				throw new ArgumentOutOfRangeException("accessLevelRead");
			}

			// At least one underlying item must allow writing at this parameter's level; with no
			// underlying items this check is skipped.
			if (underlyingItems.Length > 0 && underlyingItems.All(p => p.AccessLevelWrite < accessLevelWrite))
			{
				throw new ArgumentOutOfRangeException("accessLevelWrite");
			}

			// An application-type parameter must be read-only and must rest on at least one
			// readable application-type item.
			if (applicationType && (accessLevelWrite > 0 || !underlyingItems.Any(p => p.IsApplicationType && p.AccessLevelRead > 0)))
			{
				throw new ArgumentException();
			}
		}
	}
}
