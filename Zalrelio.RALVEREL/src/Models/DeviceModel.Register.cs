/*
 * Static methods that let a derived device model declare its groups, parameters, read-only
 * parameters, commands, errors and events by calling DeviceModel, each handing its arguments to
 * DeviceItemGroupModel.RegisterGroup or the DeviceItemModel method of the same name and returning
 * its result. The overloads differ only in what they expose: one typed underlying device item or
 * an array of DeviceItem, conversion, validation, enabled and visible callbacks, access levels and
 * value limits. Nothing here reads or keeps state, so the order of calls and its effects rest with
 * the called methods.
 */
using System;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The registration methods of the high level device items that the derived models call without naming
	/// <see cref="DeviceItemModel"/> or <see cref="DeviceItemGroupModel"/>. Each forwards unchanged.
	/// </summary>
	public abstract partial class DeviceModel
	{
		/// <summary>
		/// displayIndex defaults to Int32.MaxValue and excludeReport to false; the returned group
		/// is what the item registrations below take as group, and what another group takes as
		/// parent.
		/// </summary>
		internal static DeviceItemGroupModel RegisterGroup(string name, Type ownerType, DeviceItemGroupModel parent, int displayIndex = Int32.MaxValue, bool excludeReport = false)
		{
			return DeviceItemGroupModel.RegisterGroup(name, ownerType, parent, displayIndex, excludeReport);
		}

		/// <summary>
		/// Simplest parameter form: one DeviceParameter as the only underlying item, with no
		/// callbacks, limits or access levels passed.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItem, displayIndex);
		}

		/// <summary>
		/// Adds both levels. In DeviceModel, CopyFrom and Revert skip a parameter unless
		/// _accessLevel &lt;= AccessLevelWrite, and IsVisible hides it when its read level is None
		/// or below _viewLevel.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItem, accessLevelRead, accessLevelWrite, displayIndex);
		}

		/// <summary>
		/// Adds the two conversion callbacks and minValue and maxValue, which are typed object and
		/// passed on as they are.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItem, convertCallback, convertBackCallback, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Same as the previous form plus both levels, placed before the limits as in the called
		/// overload.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItem, convertCallback, convertBackCallback, accessLevelRead, accessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Adds the canConvert and validate callbacks. In DeviceModel, a non-null CanConvert result
		/// makes StageParameter keep the entry in _invalid instead of staging it, and
		/// IDataErrorInfo returns the CanConvert or Validate text as the error.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItem, convertCallback, convertBackCallback, canConvertCallback, validateCallback, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// First form with an array, so one parameter can rest on several device items. GetValues
		/// fills an object array in UnderlyingItems order: for items [a, b] it yields [value of a,
		/// value of b], each the pending value if staged, else the read one. An empty array makes a
		/// parameter whose value comes from SetVirtualItem.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItems, convertCallback, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Same as the previous form plus read and write levels.
		/// </summary>
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterParameter(name, group, itemType, ownerType, underlyingItems, convertCallback, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, accessLevelRead, accessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// applicationType defaults to false. CopyFrom skips parameters that are read-only in
		/// either model, and Revert writes only parameters that are not read-only.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItem, displayIndex, applicationType);
		}

		/// <summary>
		/// A read-only parameter takes only a read level; there is no write level to pass.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItem, accessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Only the forward conversion callback is passed, with no convert-back callback.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItem, convertCallback, displayIndex, applicationType);
		}

		/// <summary>
		/// Forward conversion plus the read level.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItem, convertCallback, accessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Array form with a visible callback; IsVisible consults the values only when the item has
		/// one, and returns false until every underlying item is read.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, displayIndex, applicationType);
		}

		/// <summary>
		/// Adds minValue and maxValue to the array form.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, minValue, maxValue, displayIndex, applicationType);
		}

		/// <summary>
		/// Adds the read level to the array form with a visible callback.
		/// </summary>
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return DeviceItemModel.RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, accessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// confirm and applicationType default to false. HasValues counts a DeviceCommand
		/// underlying item as having a value, so a command resting only on one is initialized at
		/// once. SetApplicationType throws NotSupportedException when the model type has no
		/// registered application type command.
		/// </summary>
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceCommand underlyingItem, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			return DeviceItemModel.RegisterCommand(name, group, ownerType, underlyingItem, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// The underlying item is typed DeviceItem here. If it is not a DeviceCommand, HasValues
		/// needs its read value, so IsEnabled returns false until it has been read.
		/// </summary>
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceItem underlyingItem, ConvertValueBackCallback convertBackCallback, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			return DeviceItemModel.RegisterCommand(name, group, ownerType, underlyingItem, convertBackCallback, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Array form; the enabled and visible callbacks default to null.
		/// </summary>
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, IsItemEnabledCallback isEnabledCallback = null, IsItemVisibleCallback isVisibleCallback = null, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			return DeviceItemModel.RegisterCommand(name, group, ownerType, underlyingItems, convertBackCallback, isEnabledCallback, isVisibleCallback, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Adds the write level, the only level IsVisible checks for a command: it is hidden when
		/// that level is None or below _viewLevel.
		/// </summary>
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			return DeviceItemModel.RegisterCommand(name, group, ownerType, underlyingItems, convertBackCallback, isEnabledCallback, isVisibleCallback, accessLevelWrite, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Single DeviceCommand form that also takes itemType.
		/// </summary>
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceCommand underlyingItem, ConvertValueBackCallback convertBackCallback, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			return DeviceItemModel.RegisterCommand(name, group, itemType, ownerType, underlyingItem, convertBackCallback, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Fullest command form: array, canConvert and validate callbacks, enabled and visible
		/// callbacks and the write level.
		/// </summary>
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			return DeviceItemModel.RegisterCommand(name, group, itemType, ownerType, underlyingItems, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, accessLevelWrite, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Error from one DeviceError. GetError converts only read values, never pending ones, and
		/// returns null until every underlying item is read.
		/// </summary>
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceError underlyingItem, ConvertValueCallback convertCallback, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterError(name, group, itemType, ownerType, underlyingItem, convertCallback, displayIndex);
		}

		/// <summary>
		/// Array form with a visible callback.
		/// </summary>
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterError(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, displayIndex);
		}

		/// <summary>
		/// Event from one DeviceEvent; GetEvent, like GetError, uses read values only.
		/// </summary>
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceEvent underlyingItem, ConvertValueCallback convertCallback, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterEvent(name, group, itemType, ownerType, underlyingItem, convertCallback, displayIndex);
		}

		/// <summary>
		/// Array form with a visible callback.
		/// </summary>
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterEvent(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, displayIndex);
		}

		/// <summary>
		/// Adds the read level, which IsVisible compares with _viewLevel; None always hides the
		/// event.
		/// </summary>
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue)
		{
			return DeviceItemModel.RegisterEvent(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, accessLevelRead, displayIndex);
		}
	}
}
