using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using Resources = Zalrelio.RALVEREL.Properties.Resources;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Represents high level device items.
	/// </summary>
	/// <remarks>
	/// Implementations should not be instantiated directly. Use the methods of this class to register high level device
	/// items for use.
	/// </remarks>
	public abstract class DeviceItemModel : IEquatable<DeviceItemModel>
	{
		/// <summary>
		/// The synchronization object.
		/// </summary>
		private static readonly object _syncRoot = new Object();
		/// <summary>
		/// The registered high level device items.
		/// </summary>
		private static readonly SortedSet<DeviceItemModel> _registeredItems = new SortedSet<DeviceItemModel>(DeviceItemModelComparer.Name);
		/// <summary>
		/// The registered high level application type device items.
		/// </summary>
		private static readonly SortedSet<DeviceItemModel> _registeredApplicationTypeItems = new SortedSet<DeviceItemModel>(DeviceItemModelComparer.ApplicationType);

		/// <summary>
		/// Retrieves a specific registered high level device item.
		/// </summary>
		/// <typeparam name="T">The type of the high level device item.</typeparam>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>A <see cref="IList{T}"/> containing all registered generic device items.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		private static IList<T> GetRegisteredItems<T>(Type ownerType) where T : DeviceItemModel
		{
			if (ownerType == null)
				throw new ArgumentNullException("ownerType");
			// Only owner types derived from DeviceModel can have items, matching the check in the
			// constructor.
			if (!typeof(DeviceModel).IsAssignableFrom(ownerType))
				throw new ArgumentOutOfRangeException("ownerType");

			lock (_syncRoot)
			{
				// An item registered for a base owner type is also returned for every derived
				// owner type. The list is copied inside the lock and returned read-only, so
				// callers never enumerate the live set.
				return _registeredItems.Where(parameter => parameter is T && parameter.OwnerType.IsAssignableFrom(ownerType)).Select(parameter => parameter as T).ToList().AsReadOnly();
			}
		}

		/// <summary>
		/// Retrieves all registered high level application type device items.
		/// </summary>
		/// <typeparam name="T">The type of the high level device item.</typeparam>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>A <see cref="IList{T}"/> containing all application type device items.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		private static IList<T> GetRegisteredApplicationTypeItems<T>(Type ownerType) where T : DeviceItemModel
		{
			if (ownerType == null)
				throw new ArgumentNullException("ownerType");
			if (!typeof(DeviceModel).IsAssignableFrom(ownerType))
				throw new ArgumentOutOfRangeException("ownerType");

			lock (_syncRoot)
			{
				// This set is kept in application type order. An item enters it only when
				// registered with applicationType set, so the IsApplicationType filter here
				// repeats that rule.
				return _registeredApplicationTypeItems.Where(parameter => parameter is T && parameter.OwnerType.IsAssignableFrom(ownerType) && (parameter as DeviceItemModel).IsApplicationType).Select(parameter => parameter as T).ToList().AsReadOnly();
			}
		}

		/// <summary>
		/// Retrieves all registered high level device parameters.
		/// </summary>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>A <see cref="IList{T}"/> containing all registered device parameters.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Only used internally")]
		internal static IList<DeviceParameterModel> GetRegisteredParameters(Type ownerType)
		{
			return GetRegisteredItems<DeviceParameterModel>(ownerType);
		}

		/// <summary>
		/// Retrieves all registered high level device commands.
		/// </summary>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>A <see cref="IList{T}"/> containing all registered device command.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Only used internally")]
		internal static IList<DeviceCommandModel> GetRegisteredCommands(Type ownerType)
		{
			return GetRegisteredItems<DeviceCommandModel>(ownerType);
		}

		/// <summary>
		/// Retrieves all registered high level device errors.
		/// </summary>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>A <see cref="IList{T}"/> containing all registered device errors.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Only used internally")]
		internal static IList<DeviceErrorModel> GetRegisteredErrors(Type ownerType)
		{
			return GetRegisteredItems<DeviceErrorModel>(ownerType);
		}

		/// <summary>
		/// Retrieves all registered high level device events.
		/// </summary>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>A <see cref="IList{T}"/> containing all registered device events.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Only used internally")]
		internal static IList<DeviceEventModel> GetRegisteredEvents(Type ownerType)
		{
			return GetRegisteredItems<DeviceEventModel>(ownerType);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type ownerType, DeviceParameter underlyingItem, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, underlyingItem.ItemType, ownerType, underlyingItem, underlyingItem.AccessLevelRead, underlyingItem.AccessLevelWrite, null, null, displayIndex);
		}

		/// <summary>
		/// Retrieves the registered application type parameter.
		/// </summary>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>The registered application type parameter, if any; otherwise, <see langword="null" />.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceParameterModel GetRegisteredApplicationTypeParameter(Type ownerType)
		{
			// Only the first match is returned, or null when the owner has none.
			return GetRegisteredApplicationTypeItems<DeviceParameterModel>(ownerType).FirstOrDefault();
		}

		/// <summary>
		/// Retrieves the registered application type command.
		/// </summary>
		/// <param name="ownerType">The type of the owner of the device items.</param>
		/// <returns>The registered application type command, if any; otherwise, <see langword="null" />.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceCommandModel GetRegisteredApplicationTypeCommand(Type ownerType)
		{
			return GetRegisteredApplicationTypeItems<DeviceCommandModel>(ownerType).FirstOrDefault();
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, underlyingItem.ItemType, ownerType, underlyingItem, accessLevelRead, accessLevelWrite, null, null, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type ownerType, DeviceParameter underlyingItem, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, underlyingItem.ItemType, ownerType, underlyingItem, underlyingItem.AccessLevelRead, underlyingItem.AccessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="ownerType"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="ownerType"/> is not derived from <see cref="DeviceModel"/>.</exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		/// <remarks><para><paramref name="itemType"/> must be copmatible with the type of <paramref name="underlyingItem"/>.</para></remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, underlyingItem.ItemType, ownerType, underlyingItem, accessLevelRead, accessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItem" /> is <see langword="null" />.
		/// </exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType" /> values that Generic Control Language does not
		/// support, so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)" />.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, itemType, ownerType, underlyingItem, underlyingItem.AccessLevelRead, underlyingItem.AccessLevelWrite, null, null, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItem" /> is <see langword="null" />.
		/// </exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType" /> values that Generic Control Language does not
		/// support, so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)" />.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue)
		{
			return RegisterParameter(name, group, itemType, ownerType, underlyingItem, accessLevelRead, accessLevelWrite, null, null, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType"/> values that Generic Control Language does not support,
		/// so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)"/>.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, itemType, ownerType, underlyingItem, underlyingItem.AccessLevelRead, underlyingItem.AccessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType"/> values that Generic Control Language does not support,
		/// so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)"/>.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			// Without a device item type there is no way to judge whether the item type is
			// compatible or to derive limits.
			if (underlyingItem.ItemType == null)
				throw new ArgumentNullException("underlyingItem");
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			// Differing types are only accepted between primitives, because the conversion
			// callbacks used for that case rely on Convert.ChangeType.
			if (itemType != underlyingItem.ItemType)
			{
				if (!itemType.IsPrimitive || !underlyingItem.ItemType.IsPrimitive)
					throw new ArgumentException();
			}
			// The read access level must not be lower than the write level. A parameter that can
			// be written must require at least that level to be read.
			if (accessLevelRead < accessLevelWrite)
				throw new ArgumentException();

			// Caller limits are converted to the item type before the comparisons below.
			// ChangeType uses the invariant culture, so string limits such as "1.5" parse the same
			// on every machine. A limit that cannot be converted throws from ChangeType.
			if (minValue != null)
				minValue = System.Convert.ChangeType(minValue, itemType, CultureInfo.InvariantCulture);
			if (maxValue != null)
				maxValue = System.Convert.ChangeType(maxValue, itemType, CultureInfo.InvariantCulture);

			if (minValue != null && !(minValue is IComparable)) throw new ArgumentOutOfRangeException("minValue");
			if (maxValue != null && !(maxValue is IComparable)) throw new ArgumentOutOfRangeException("maxValue");

			if (minValue != null && maxValue != null && (minValue as IComparable).CompareTo(maxValue) > 0)
				throw new ArgumentException();

			var minValueTemp = underlyingItem.MinValue;
			var maxValueTemp = underlyingItem.MaxValue;
			ConvertValueCallback convertCallback = null;
			ConvertValueBackCallback convertBackCallback = null;

			// The item type differs from the device type, and both are primitive (checked above).
			// The device's limits are therefore re-expressed in the item type, and
			// SystemConvert/SystemConvertBack handle the value mapping.
			if (itemType != underlyingItem.ItemType)
			{
				// Boolean has no MinValue/MaxValue fields, so its range is given explicitly as
				// false..true.
				if (underlyingItem.ItemType == typeof(Boolean))
				{
					minValueTemp = false;
					maxValueTemp = true;
				}
				else
				{
					minValueTemp = underlyingItem.ItemType.GetField("MinValue", BindingFlags.Public | BindingFlags.Static).GetValue(null);
					maxValueTemp = underlyingItem.ItemType.GetField("MaxValue", BindingFlags.Public | BindingFlags.Static).GetValue(null);
				}
				// The whole range of the device type must fit into the item type, not just the
				// device item's own limits. For example, an Int32 device item registered as Byte
				// overflows on Int32.MinValue here and is rejected even if its own limits are
				// 0..100.
				try
				{
					minValueTemp = System.Convert.ChangeType(minValueTemp, itemType, CultureInfo.InvariantCulture);
				}
				catch (OverflowException)
				{
					throw new ArgumentException();
				}
				try
				{
					maxValueTemp = System.Convert.ChangeType(maxValueTemp, itemType, CultureInfo.InvariantCulture);
				}
				catch (OverflowException)
				{
					throw new ArgumentException();
				}

				// Once the full range is known to fit, the device item's own limits, where
				// present, replace the type-wide bounds.
				if (underlyingItem.MinValue != null)
					minValueTemp = System.Convert.ChangeType(underlyingItem.MinValue, itemType, CultureInfo.InvariantCulture);
				if (underlyingItem.MaxValue != null)
					maxValueTemp = System.Convert.ChangeType(underlyingItem.MaxValue, itemType, CultureInfo.InvariantCulture);

				object itemTypeMinValue;
				object itemTypeMaxValue;
				if (itemType == typeof(bool))
				{
					itemTypeMinValue = false;
					itemTypeMaxValue = true;
				}
				else
				{
					itemTypeMinValue = itemType.GetField("MinValue", BindingFlags.Public | BindingFlags.Static).GetValue(null);
					itemTypeMaxValue = itemType.GetField("MaxValue", BindingFlags.Public | BindingFlags.Static).GetValue(null);
				}

				// A bound equal to the item type's own extreme adds no restriction and becomes
				// null, meaning unbounded. For example, a Byte device item shown as Int32 keeps
				// 0..255, because neither equals Int32.MinValue or Int32.MaxValue. An Int32 item
				// shown as Int64 keeps both bounds for the same reason.
				if ((itemTypeMinValue as IComparable).CompareTo(minValueTemp) == 0) minValueTemp = null;
				if ((itemTypeMaxValue as IComparable).CompareTo(maxValueTemp) == 0) maxValueTemp = null;

				convertCallback = SystemConvert;
				convertBackCallback = SystemConvertBack;
			}

			// Caller limits may only narrow the derived range, never widen it. A null caller limit
			// takes the derived one. For example, derived 0..255 with caller 10..null gives
			// 10..255, while caller −1 throws.
			if (minValue == null)
				minValue = minValueTemp;
			else if (minValueTemp != null && (minValue as IComparable).CompareTo(minValueTemp) < 0)
				throw new ArgumentOutOfRangeException("MinValue");

			if (maxValue == null)
				maxValue = maxValueTemp;
			else if (maxValueTemp != null && (maxValue as IComparable).CompareTo(maxValueTemp) > 0)
				throw new ArgumentOutOfRangeException("MaxValue");

			// A single-item parameter is never an application type here; only the read-only
			// overloads can register one.
			var item = new DeviceParameterModel(name, itemType, ownerType, new DeviceItem[] { underlyingItem }, accessLevelRead, accessLevelWrite, minValue, maxValue, false, convertCallback, convertBackCallback, null, null, null, null, group, displayIndex);

			lock (_syncRoot)
			{
				// The registry is a set ordered by name comparer, so a second item that the
				// comparer treats as equal is refused instead of being replaced.
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType"/> values that Generic Control Language does not support,
		/// so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)"/>.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "6", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return RegisterParameter(name, group, itemType, ownerType, underlyingItem, convertCallback, convertBackCallback, null, null, underlyingItem.AccessLevelRead, underlyingItem.AccessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			return RegisterParameter(name, group, itemType, ownerType, underlyingItem, convertCallback, convertBackCallback, null, null, accessLevelRead, accessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="canConvertCallback">The callback to use for determining conversions.</param>
		/// <param name="validateCallback">The callback to use for validation.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType"/> values that Generic Control Language does not support,
		/// so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)"/>.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "7", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "6", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, itemType, ownerType, underlyingItem, convertCallback, convertBackCallback, canConvertCallback, validateCallback, underlyingItem.AccessLevelRead, underlyingItem.AccessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItem" /> is <see langword="null" />.
		/// </exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType" /> values that Generic Control Language does not
		/// support, so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)" />.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameter(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertCallback, convertBackCallback, canConvertCallback, validateCallback, null, null, accessLevelRead, accessLevelWrite, minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="canConvertCallback">The callback to use for determining conversions.</param>
		/// <param name="validateCallback">The callback to use for validation.</param>
		/// <param name="isEnabledCallback">The callback to use for determining whether the high level device item is enabled or not.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItems"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="underlyingItems"/> does not contain any items.</exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType"/> values that Generic Control Language does not support,
		/// so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)"/>.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");

			// With several device items, the least restrictive read and write levels among them
			// become the defaults.
			return RegisterParameter(name, group, itemType, ownerType, underlyingItems, convertCallback, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, underlyingItems.Where(item => item.AccessLevelRead != AccessLevel.None).Min(item => item.AccessLevelRead), underlyingItems.Where(item => item.AccessLevelWrite != AccessLevel.None).Min(item => item.AccessLevelWrite), minValue, maxValue, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="canConvertCallback">The callback to use for determining conversions.</param>
		/// <param name="validateCallback">The callback to use for validation.</param>
		/// <param name="isEnabledCallback">The callback to use for determining whether the high level device item is enabled or not.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel"/> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="itemType"/> or <paramref name="underlyingItems"/> is <see langword="null"/>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><paramref name="underlyingItems"/> does not contain any items.</exception>
		/// <remarks>
		/// This overload is intended to use only <see cref="DeviceItem.ItemType"/> values that Generic Control Language does not support,
		/// so values are converted to appropriate values using <see cref="Convert.ChangeType(object, Type)"/>.
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterParameter(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			// The same read-not-below-write rule applies to multi-item parameters.
			if (accessLevelRead < accessLevelWrite)
				throw new ArgumentException();

			if (minValue != null)
				minValue = System.Convert.ChangeType(minValue, itemType, CultureInfo.InvariantCulture);
			if (maxValue != null)
				maxValue = System.Convert.ChangeType(maxValue, itemType, CultureInfo.InvariantCulture);

			if (minValue != null && !(minValue is IComparable)) throw new ArgumentOutOfRangeException("minValue");
			if (maxValue != null && !(maxValue is IComparable)) throw new ArgumentOutOfRangeException("maxValue");

			if (minValue != null && maxValue != null && (minValue as IComparable).CompareTo(maxValue) > 0)
				throw new ArgumentException();

			// Multiple device items have no built-in mapping, so both directions of conversion
			// must be supplied.
			if (convertCallback == null)
				throw new ArgumentNullException("convertCallback");
			if (convertBackCallback == null)
				throw new ArgumentNullException("convertBackCallback");

			var item = new DeviceParameterModel(name, itemType, ownerType, underlyingItems, accessLevelRead, accessLevelWrite, minValue, maxValue, false, convertCallback, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible application type device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type ownerType, DeviceParameter underlyingItem, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameterReadOnly(name, group, underlyingItem.ItemType, ownerType, underlyingItem, underlyingItem.AccessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameterReadOnly(name, group, underlyingItem.ItemType, ownerType, underlyingItem, accessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItem, underlyingItem.AccessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItem" /> is <see langword="null" />.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (underlyingItem.ItemType == null)
				throw new ArgumentNullException("underlyingItem");
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (itemType != underlyingItem.ItemType)
			{
				if (!itemType.IsPrimitive || !underlyingItem.ItemType.IsPrimitive)
					throw new ArgumentException();
			}

			ConvertValueCallback convertCallback = null;
			// For a read-only parameter only the value from the device is converted, so no
			// convert-back callback is set. The range conversions below serve only to reject types
			// whose full range does not fit, and no limits are stored.
			if (itemType != underlyingItem.ItemType)
			{
				object itemMinValueField;
				object itemMaxValueField;
				if (underlyingItem.ItemType == typeof(Boolean))
				{
					itemMinValueField = false;
					itemMaxValueField = true;
				}
				else
				{
					itemMinValueField = underlyingItem.ItemType.GetField("MinValue", BindingFlags.Public | BindingFlags.Static).GetValue(null);
					itemMaxValueField = underlyingItem.ItemType.GetField("MaxValue", BindingFlags.Public | BindingFlags.Static).GetValue(null);
				}
				try
				{
					itemMinValueField = System.Convert.ChangeType(itemMinValueField, itemType, CultureInfo.InvariantCulture);
				}
				catch (OverflowException)
				{
					throw new ArgumentException();
				}
				try
				{
					itemMaxValueField = System.Convert.ChangeType(itemMaxValueField, itemType, CultureInfo.InvariantCulture);
				}
				catch (OverflowException)
				{
					throw new ArgumentException();
				}

				convertCallback = SystemConvert;
			}

			// Write access is Default because the parameter is read-only, so accessLevelRead must
			// be above Default for the constructor to accept it.
			var item = new DeviceParameterModel(name, itemType, ownerType, new DeviceItem[] { underlyingItem }, accessLevelRead, AccessLevel.Default, null, null, applicationType,
				convertCallback,
				null, null, null, null, null,
				group, displayIndex);

			// Both registrations happen under one lock, and a failed application type registration
			// removes the item again. This keeps the two sets consistent: an item is never left in
			// one set but not the other.
			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
				if (applicationType && !_registeredApplicationTypeItems.Add(item))
				{
					_registeredItems.Remove(item);
					throw new ArgumentException();
				}
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameterReadOnly(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertCallback, null, underlyingItem.AccessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameterReadOnly(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertCallback, null, accessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItem">The pre-registered device parameter.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceParameter underlyingItem, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterParameterReadOnly(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertCallback, isVisibleCallback, underlyingItem.AccessLevelRead, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, null, null, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, object minValue, object maxValue, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");

			// The least restrictive read level among the device items is the default.
			return RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, underlyingItems.Where(item => item.AccessLevelRead != AccessLevel.None).Min(item => item.AccessLevelRead), minValue, maxValue, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			return RegisterParameterReadOnly(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, accessLevelRead, null, null, displayIndex, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter supported by the high level device item.
		/// </summary>
		/// <param name="group">The group to which the high level device parameter belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="name">The name of the high level device parameter.</param>
		/// <param name="itemType">The type of the high level device parameter.</param>
		/// <param name="ownerType">The type of the owner of the high level device parameter.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="minValue">The minimum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="maxValue">The maximum value, if any; otherwise, <see langword="null"/>.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceParameterModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation occurs in another overload")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validation occurs in another overload")]
		internal static DeviceParameterModel RegisterParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, object minValue, object maxValue, int displayIndex = Int32.MaxValue, bool applicationType = false)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");
			// Several device items cannot be merged without a callback, since the default Convert
			// only returns the first value.
			if (convertCallback == null)
				throw new ArgumentNullException("convertCallback");

			// itemType is not checked for null here. A null type with limits is still refused by
			// the constructor.
			if (minValue != null)
				minValue = System.Convert.ChangeType(minValue, itemType, CultureInfo.InvariantCulture);
			if (maxValue != null)
				maxValue = System.Convert.ChangeType(maxValue, itemType, CultureInfo.InvariantCulture);

			if (minValue != null && !(minValue is IComparable)) throw new ArgumentOutOfRangeException("minValue");
			if (maxValue != null && !(maxValue is IComparable)) throw new ArgumentOutOfRangeException("maxValue");

			if (minValue != null && maxValue != null && (minValue as IComparable).CompareTo(maxValue) > 0)
				throw new ArgumentException();

			// Write access is Default to mark the parameter read-only.
			var item = new DeviceParameterModel(name, itemType, ownerType, underlyingItems, accessLevelRead, AccessLevel.Default, minValue, maxValue, applicationType,
				convertCallback,
				null, null, null, null, isVisibleCallback,
				group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
				if (applicationType && !_registeredApplicationTypeItems.Add(item))
				{
					_registeredItems.Remove(item);
					throw new ArgumentException();
				}
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible read-only device parameter that has no underlying device items.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceParameterModel RegisterVirtualParameterReadOnly(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue)
		{
			// A virtual parameter has no device items. Without a convert callback, Convert returns
			// null for its empty value list and ConvertBack does nothing.
			var item = new DeviceParameterModel(name, itemType, ownerType, new DeviceItem[0], accessLevelRead, AccessLevel.Default, null, null, false,
				null,
				null, null, null, null, null,
				group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItem">The pre-registered device command.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceCommand underlyingItem, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterCommand(name, group, ownerType, underlyingItem, underlyingItem.AccessLevelWrite, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItem">The pre-registered device command.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceCommand underlyingItem, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			// The command takes its type from the device command. Its only level is the write
			// level, passed through to the command constructor.
			var item = new DeviceCommandModel(name, underlyingItem.ItemType, ownerType, new DeviceItem[] { underlyingItem }, accessLevelWrite, applicationType, null, null, null, null, null, group, displayIndex, confirm);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
				if (applicationType && !_registeredApplicationTypeItems.Add(item))
				{
					_registeredItems.Remove(item);
					throw new ArgumentException();
				}
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItem">The pre-registered device item.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceItem underlyingItem, ConvertValueBackCallback convertBackCallback, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (convertBackCallback == null)
				throw new ArgumentNullException("convertBackCallback");

			return RegisterCommand(name, group, ownerType, new DeviceItem[] { underlyingItem }, convertBackCallback, null, null, underlyingItem.AccessLevelWrite, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="isEnabledCallback">The callback to use for determining whether the high level device item is enabled or not.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, IsItemEnabledCallback isEnabledCallback = null, IsItemVisibleCallback isVisibleCallback = null, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");

			// The least restrictive write level among the device items is the default.
			return RegisterCommand(name, group, ownerType, underlyingItems, convertBackCallback, isEnabledCallback, isVisibleCallback, underlyingItems.Where(item => item.AccessLevelWrite != AccessLevel.None).Min(item => item.AccessLevelWrite), displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="isEnabledCallback">The callback to use for determining whether the high level device item is enabled or not.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");
			if (convertBackCallback == null)
				throw new ArgumentNullException("convertBackCallback");

			// This command has no item type. CanConvert then accepts only a null value, so the
			// command carries no argument.
			var item = new DeviceCommandModel(name, null, ownerType, underlyingItems, accessLevelWrite, applicationType, convertBackCallback, null, null, isEnabledCallback, isVisibleCallback, group, displayIndex, confirm);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
				// The rollback keeps an item from staying registered by name after the application
				// type registration fails.
				if (applicationType && !_registeredApplicationTypeItems.Add(item))
				{
					_registeredItems.Remove(item);
					throw new ArgumentException();
				}
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device command.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItem">The pre-registered device command.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceCommand underlyingItem, ConvertValueBackCallback convertBackCallback, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (convertBackCallback == null)
				throw new ArgumentNullException("convertBackCallback");

			return RegisterCommand(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertBackCallback, null, null, null, null, underlyingItem.AccessLevelWrite, displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device command.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="canConvertCallback">The callback to use for determining conversions.</param>
		/// <param name="validateCallback">The callback to use for validation.</param>
		/// <param name="isEnabledCallback">The callback to use for determining whether the high level device item is enabled or not.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");

			// The least restrictive write level among the device items is the default.
			return RegisterCommand(name, group, itemType, ownerType, underlyingItems, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, underlyingItems.Where(item => item.AccessLevelWrite != AccessLevel.None).Min(item => item.AccessLevelWrite), displayIndex, confirm, applicationType);
		}

		/// <summary>
		/// Registers a publicly-visible device command supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device command.</param>
		/// <param name="group">The group to which the high level device command belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device command.</param>
		/// <param name="ownerType">The type of the owner of the high level device command.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertBackCallback">The callback to use for sending the value to the underlying device.</param>
		/// <param name="canConvertCallback">The callback to use for determining conversions.</param>
		/// <param name="validateCallback">The callback to use for validation.</param>
		/// <param name="isEnabledCallback">The callback to use for determining whether the high level device item is enabled or not.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelWrite">The user access level required for writing.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <param name="confirm">
		/// <see langword="true" /> if the user must confirm that the high level device command should be performed before actually doing it; otherwise
		/// <see langword="false" />.
		/// </param>
		/// <param name="applicationType">
		/// <see langword="true" /> if high level device item represents the device application type; otherwise,
		/// <see langword="false" />.
		/// </param>
		/// <returns>
		/// The instantiated <see cref="DeviceCommandModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		internal static DeviceCommandModel RegisterCommand(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelWrite, int displayIndex = Int32.MaxValue, bool confirm = false, bool applicationType = false)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (convertBackCallback == null)
				throw new ArgumentNullException("convertBackCallback");

			var item = new DeviceCommandModel(name, itemType, ownerType, underlyingItems, accessLevelWrite, applicationType, convertBackCallback, canConvertCallback, validateCallback, isEnabledCallback, isVisibleCallback, group, displayIndex, confirm);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
				if (applicationType && !_registeredApplicationTypeItems.Add(item))
				{
					_registeredItems.Remove(item);
					throw new ArgumentException();
				}
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device error supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device error.</param>
		/// <param name="group">The group to which the high level device error belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device error.</param>
		/// <param name="underlyingItem">The pre-registered device error.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceErrorModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type ownerType, DeviceError underlyingItem, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterError(name, group, ownerType, underlyingItem, underlyingItem.AccessLevelRead, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device error supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device error.</param>
		/// <param name="group">The group to which the high level device error belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device error.</param>
		/// <param name="underlyingItem">The pre-registered device error.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceErrorModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItem" /> is <see langword="null" />.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type ownerType, DeviceError underlyingItem, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (underlyingItem.ItemType == null)
				throw new ArgumentNullException("underlyingItem");

			// Errors are read-only and have no limits; the device error's type is used as is.
			var item = new DeviceErrorModel(name, underlyingItem.ItemType, ownerType, new DeviceItem[] { underlyingItem }, accessLevelRead, null, null, null, group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device error supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device error.</param>
		/// <param name="group">The group to which the high level device error belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device error.</param>
		/// <param name="ownerType">The type of the owner of the high level device error.</param>
		/// <param name="underlyingItem">The pre-registered device error.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceErrorModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceError underlyingItem, ConvertValueCallback convertCallback, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (convertCallback == null)
				throw new ArgumentNullException("convertCallback");

			return RegisterError(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertCallback, null, underlyingItem.AccessLevelRead, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device error supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device error.</param>
		/// <param name="group">The group to which the high level device error belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device error.</param>
		/// <param name="ownerType">The type of the owner of the high level device error.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceErrorModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");

			// The least restrictive read level among the device items is the default.
			return RegisterError(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, underlyingItems.Where(item => item.AccessLevelRead != AccessLevel.None).Min(item => item.AccessLevelRead), displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device error supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device error.</param>
		/// <param name="group">The group to which the high level device error belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device error.</param>
		/// <param name="ownerType">The type of the owner of the high level device error.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceErrorModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceErrorModel RegisterError(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (convertCallback == null)
				throw new ArgumentNullException("convertCallback");

			var item = new DeviceErrorModel(name, itemType, ownerType, underlyingItems, accessLevelRead, convertCallback, null, isVisibleCallback, group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device event supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device event.</param>
		/// <param name="group">The group to which the high level device event belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device event.</param>
		/// <param name="underlyingItem">The pre-registered device events.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceEventModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type ownerType, DeviceEvent underlyingItem, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");

			return RegisterEvent(name, group, ownerType, underlyingItem, underlyingItem.AccessLevelRead, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device event supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device event.</param>
		/// <param name="group">The group to which the high level device event belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="ownerType">The type of the owner of the high level device event.</param>
		/// <param name="underlyingItem">The pre-registered device events.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceEventModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItem" /> is <see langword="null" />.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type ownerType, DeviceEvent underlyingItem, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (underlyingItem.ItemType == null)
				throw new ArgumentNullException("underlyingItem");

			var item = new DeviceEventModel(name, underlyingItem.ItemType, ownerType, new DeviceItem[] { underlyingItem }, accessLevelRead, null, null, null, group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Registers a publicly-visible device event supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device event.</param>
		/// <param name="group">The group to which the high level device event belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device event.</param>
		/// <param name="ownerType">The type of the owner of the high level device event.</param>
		/// <param name="underlyingItem">The pre-registered device events.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceEventModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="underlyingItem"/> is <see langword="null"/>.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceEvent underlyingItem, ConvertValueCallback convertCallback, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItem == null)
				throw new ArgumentNullException("underlyingItem");
			if (convertCallback == null)
				throw new ArgumentNullException("convertCallback");

			return RegisterEvent(name, group, itemType, ownerType, new DeviceItem[] { underlyingItem }, convertCallback, null, underlyingItem.AccessLevelRead, displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device event supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device event.</param>
		/// <param name="group">The group to which the high level device event belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device event.</param>
		/// <param name="ownerType">The type of the owner of the high level device event.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceEventModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");

			// The least restrictive read level among the device items is the default.
			return RegisterEvent(name, group, itemType, ownerType, underlyingItems, convertCallback, isVisibleCallback, underlyingItems.Where(item => item.AccessLevelRead != AccessLevel.None).Min(item => item.AccessLevelRead), displayIndex);
		}

		/// <summary>
		/// Registers a publicly-visible device event supported by the high level device item.
		/// </summary>
		/// <param name="name">The name of the high level device event.</param>
		/// <param name="group">The group to which the high level device event belongs, if any; otherwise, <see langword="null" />.</param>
		/// <param name="itemType">The type of the high level device event.</param>
		/// <param name="ownerType">The type of the owner of the high level device event.</param>
		/// <param name="underlyingItems">The pre-registered device items.</param>
		/// <param name="convertCallback">The callback to use for converting the value to a valid parameter value.</param>
		/// <param name="isVisibleCallback">The callback to use for determining whether the high level device item is visible or not.</param>
		/// <param name="accessLevelRead">The user access level required for reading.</param>
		/// <param name="displayIndex">The (optional) display index of the high level device item.</param>
		/// <returns>
		/// The instantiated <see cref="DeviceEventModel" /> object of which it no longer is the responsibility of the
		/// caller to keep track. This method ownsthe reference of the instantiated object.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="ownerType" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="ownerType" /> is not derived from <see cref="DeviceModel" />.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="underlyingItems" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="underlyingItems" /> does not contain any items.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Method overload is used")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Method overload is used")]
		internal static DeviceEventModel RegisterEvent(string name, DeviceItemGroupModel group, Type itemType, Type ownerType, DeviceItem[] underlyingItems, ConvertValueCallback convertCallback, IsItemVisibleCallback isVisibleCallback, AccessLevel accessLevelRead, int displayIndex = Int32.MaxValue)
		{
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			if (underlyingItems.Length < 1)
				throw new ArgumentOutOfRangeException("underlyingItems");
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (convertCallback == null)
				throw new ArgumentNullException("convertCallback");

			var item = new DeviceEventModel(name, itemType, ownerType, underlyingItems, accessLevelRead, convertCallback, null, isVisibleCallback, group, displayIndex);

			lock (_syncRoot)
			{
				if (!_registeredItems.Add(item))
					throw new ArgumentException();
			}

			return item;
		}

		/// <summary>
		/// Convert event handler that uses the <see cref="Convert.ChangeType(object,Type)" /> method.
		/// </summary>
		/// <param name="item">The high level device item.</param>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns>The converted value of the high level device item.</returns>
		private static object SystemConvert(DeviceItemModel item, IList underlyingValues)
		{
			// Only the first device value is read; the item type comes from the high level item.
			// Values that do not fit the item type throw from ChangeType.
			return System.Convert.ChangeType(underlyingValues[0], item.ItemType, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Convert back event handler that uses the <see cref="Convert.ChangeType(object, Type)" /> method to convert the high level device item's value
		/// into the type of the underlying device item.
		/// </summary>
		/// <param name="item">The high level device item.</param>
		/// <param name="value">The converted value of the high level device item.</param>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		private static void SystemConvertBack(DeviceItemModel item, object value, IList underlyingValues)
		{
			// The value is written back into slot 0 in the first device item's own type, the
			// reverse of SystemConvert.
			underlyingValues[0] = System.Convert.ChangeType(value, item.UnderlyingItems[0].ItemType, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Gets a value describing the type of the owner of the high level device item.
		/// </summary>
		/// <value>
		/// An instance of a type derived from the <see cref="DeviceModel" /> class.
		/// </value>
		public Type OwnerType
		{
			get { return _ownerType; }
		}
		/// <summary>
		/// The type of the owner of the high level device item.
		/// </summary>
		private readonly Type _ownerType;

		/// <summary>
		/// For high level parameters, gets a value describing the type of value of the high level device item.
		/// </summary>
		/// <value>
		/// An instance of a type compatible with the <see cref="DeviceItem.ItemType" /> of the pre-registered device item.
		/// </value>
		/// <remarks>
		/// For high level commands, implementations are allowed to not return an explicit type.
		/// </remarks>
		public Type ItemType
		{
			get { return _itemType; }
		}
		/// <summary>
		/// The item type of this high level device item.
		/// </summary>
		private readonly Type _itemType;

		/// <summary>
		/// Gets a value describing the name of the high level device item.
		/// </summary>
		/// <value>
		/// A <see cref="String"/> that represents the name of the high level device item. This is a value that can be translated to the user's language.
		/// </value>
		public string Name
		{
			get { return _name; }
		}
		/// <summary>
		/// The name of this high level device item.
		/// </summary>
		private readonly string _name;

		/// <summary>
		/// Gets a value describing the minimum required user access level for reading the high level device item.
		/// </summary>
		/// <value>
		/// An <see cref="AccessLevel"/> enumeration value.
		/// </value>
		public AccessLevel AccessLevelRead
		{
			get { return _accessLevelRead; }
		}
		/// <summary>
		/// The minimum required user access level for reading this high level device item.
		/// </summary>
		private readonly AccessLevel _accessLevelRead;

		/// <summary>
		/// Gets a value describing the minimum required user access level for writing the high level device item.
		/// </summary>
		/// <value>
		/// An <see cref="AccessLevel"/> enumeration value.
		/// </value>
		public AccessLevel AccessLevelWrite
		{
			get { return _accessLevelWrite; }
		}
		/// <summary>
		/// The minimum required user access level for writing this high level device item.
		/// </summary>
		private readonly AccessLevel _accessLevelWrite;

		/// <summary>
		/// Gets a value describing the minimum valid value of the high level device item.
		/// </summary>
		/// <value>
		/// An instance of a type compatible with the <see cref="ItemType" /> of the instance, or <see langword="null" />.
		/// </value>
		public object MinValue
		{
			get { return _minValue; }
		}
		/// <summary>
		/// The minimum valid value of this high level device item.
		/// </summary>
		private readonly object _minValue;

		/// <summary>
		/// For high level parameters, gets a value describing the maximum valid value of the high level device item.
		/// </summary>
		/// <value>
		/// An instance of a type compatible with the <see cref="ItemType" /> of the instance, or <see langword="null" />.
		/// </value>
		public object MaxValue
		{
			get { return _maxValue; }
		}
		/// <summary>
		/// The maximum valid value of this high level device item.
		/// </summary>
		private readonly object _maxValue;

		/// <summary>
		/// Gets a value describing whether the high level device items represents the device application type or not.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the high level device item represents the device application type; otherwise, <see langword="false"/>.
		/// </value>
		public bool IsApplicationType
		{
			get { return _applicationType; }
		}
		/// <summary>
		/// The state of whether this high level device item represents the device application type or not.
		/// </summary>
		private readonly bool _applicationType;

		/// <summary>
		/// Gets the pre-registered device items underlying the high level device item.
		/// </summary>
		/// <value>
		/// An array of device items sorted by pre-registration order.
		/// </value>
		public DeviceItem[] UnderlyingItems
		{
			get { return _underlyingItems; }
		}
		/// <summary>
		/// The pre-registered device items underlying this high level device item.
		/// </summary>
		private readonly DeviceItem[] _underlyingItems;

		/// <summary>
		/// The user-defined callback method for converting the values of the underlying device items.
		/// </summary>
		private readonly ConvertValueCallback _convertCallback;

		/// <summary>
		/// The user-defined callback method for converting values of the high level device item into the types of the underlying device items.
		/// </summary>
		private readonly ConvertValueBackCallback _convertBackCallback;

		/// <summary>
		/// The user-defined callback method for determining whether a value of the high level device item is supported.
		/// </summary>
		private readonly CanConvertValueBackCallback _canConvertCallback;

		/// <summary>
		/// The user-defined callback method for determining whether the values of the underlying device items of this high level device item are valid.
		/// </summary>
		private readonly ValidateValueCallback _validateCallback;

		/// <summary>
		/// The user-defined callback method for determining whether conversion to the high level device item is supported.
		/// </summary>
		private readonly IsItemEnabledCallback _isEnabledCallback;

		/// <summary>
		/// The user-defined callback method for determining whether the high level device item is visible or not.
		/// </summary>
		private readonly IsItemVisibleCallback _isVisibleCallback;

		/// <summary>
		/// Gets a value describing the group which owns the high level device item.
		/// </summary>
		/// <value>
		/// An instance of the <see cref="DeviceItemGroupModel" /> class, or <see langword="null" />.
		/// </value>
		public DeviceItemGroupModel Group
		{
			get { return _group; }
		}
		/// <summary>
		/// The group which owns this high level device item.
		/// </summary>
		private readonly DeviceItemGroupModel _group;

		/// <summary>
		/// Gets a value describing the order in which the high level device item was displayed or indexed.
		/// </summary>
		/// <value>
		/// An <see cref="Int32"/> value.
		/// </value>
		public int DisplayIndex
		{
			get { return _displayIndex; }
		}
		/// <summary>
		/// The order in which this high level device item was displayed or indexed.
		/// </summary>
		private readonly int _displayIndex;

		/// <summary>
		/// Gets a value indicating whether the high level device item has an enabled callback.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the item has an enabled callback; otherwise, <see langword="false"/>.
		/// </value>
		public bool HasEnabledCallback
		{
			get { return _isEnabledCallback != null; }
		}

		/// <summary>
		/// Gets a value indicating whether the high level device item has a visible callback.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the item has a visible callback; otherwise, <see langword="false"/>.
		/// </value>
		public bool HasVisibleCallback
		{
			get { return _isVisibleCallback != null; }
		}

		/// <summary>
		/// Converts the values of the underlying device items into a representative value of the high level device item.
		/// </summary>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns>The representative value of multiple underlying values.</returns>
		/// <exception cref="System.InvalidCastException"><paramref name="value"/> is invalid for the high level device item type.</exception>
		internal object Convert(IList underlyingValues)
		{
			// Without a callback, the first device value is used unchanged. An empty list, as for
			// virtual parameters, gives null.
			if (_convertCallback != null)
				return _convertCallback(this, underlyingValues);
			else if (underlyingValues.Count > 0)
				return underlyingValues[0];
			else
				return null;
		}

		/// <summary>
		/// Converts the value of the high level device item into representative values of the underlying device items.
		/// </summary>
		/// <param name="value">The converted value of the high level device item.</param>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <exception cref="System.InvalidCastException"><paramref name="value"/> is invalid for the high level device item type.</exception>
		internal void ConvertBack(object value, IList underlyingValues)
		{
			// Without a callback, only slot 0 is written, and an empty list is left untouched.
			if (_convertBackCallback != null)
				_convertBackCallback(this, value, underlyingValues);
			else if (underlyingValues.Count > 0)
				underlyingValues[0] = value;
		}

		/// <summary>
		/// Determines whether (conversion to) the high level device item is supported.
		/// </summary>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns><see langword="true"/> if (conversion to) the high level device item is supported; otherwise, <see langword="false"/>.</returns>
		internal bool IsEnabled(IList underlyingValues)
		{
			if (_isEnabledCallback != null)
				return _isEnabledCallback(this, underlyingValues);
			else
				return true;
		}

		/// <summary>
		/// Determines whether the high level device item is visible or not.
		/// </summary>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns><see langword="true"/> if the high level device item is visible; otherwise, <see langword="false"/>.</returns>
		internal bool IsVisible(IList underlyingValues)
		{
			if (_isVisibleCallback != null)
				return _isVisibleCallback(this, underlyingValues);
			else
				return true;
		}

		/// <summary>
		/// Determines whether a value of the high level device item is supported.
		/// </summary>
		/// <param name="value">The converted value of the high level device item.</param>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns>If <paramref name="value"/> is supported, this method returns <see langword="null"/>. Otherwise, it returns an explaining message.</returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Only used internally")]
		internal string CanConvert(object value, IList underlyingValues)
		{
			// Items without a type, such as some commands, accept only null.
			if (_itemType == null)
			{
				if (value != null)
					return Resources.Device_ValueInvalidType;
				else
					return null;
			}

			// The type is checked first so that CompareTo below compares like with like. A null
			// value fails this check for typed items.
			if (!_itemType.IsInstanceOfType(value))
				return Resources.Device_ValueInvalidType;

			// The limits are checked before the callback, so a custom check only ever sees
			// in-range values.
			if (_minValue != null && (_minValue as IComparable).CompareTo(value) > 0)
				return String.Format(Resources.Device_ValueTooLow, _minValue);

			if (_maxValue != null && (_maxValue as IComparable).CompareTo(value) < 0)
				return String.Format(Resources.Device_ValueTooHigh, _maxValue);

			if (_canConvertCallback != null)
				return _canConvertCallback(this, value, underlyingValues);

			return null;
		}

		/// <summary>
		/// Determines whether a value of the high level device item is supported.
		/// </summary>
		/// <param name="value">The converted value of the high level device item.</param>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns><see langword="true"/> if <paramref name="value"/> is supported; otherwise, <see langword="false"/>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Only used internally")]
		internal bool IsConvertible(object value, IList underlyingValues)
		{
			// An empty message counts as supported, the same as null.
			return String.IsNullOrEmpty(CanConvert(value, underlyingValues));
		}

		/// <summary>
		/// Determines whether a high level device item contains valid values of its underlying device items.
		/// </summary>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns>If the values are valid, this method returns <see langword="null"/>. Otherwise, it returns an explaining message.</returns>
		internal string Validate(IList underlyingValues)
		{
			if (_validateCallback != null)
				return _validateCallback(this, underlyingValues);
			else
				return null;
		}

		/// <summary>
		/// Determines whether a high level device item contains valid values of its underlying device items.
		/// </summary>
		/// <param name="underlyingValues">The values of the underlying device items.</param>
		/// <returns><see langword="true"/> if the values are valid; otherwise, <see langword="false"/>.</returns>
		internal bool IsValid(IList underlyingValues)
		{
			// An empty message counts as valid, the same as null.
			return String.IsNullOrEmpty(Validate(underlyingValues));
		}

		#region HIDDEN METHODS

		/// <summary>
		/// Determines whether two high level device items are equal or not.
		/// </summary>
		/// <param name="obj">A <see cref="Object" /> that contains data to test for equality.</param>
		/// <returns>
		/// <see langword="true" /> if <paramref name="obj"/> is a high level device item and its <see cref="Name">name</see> and
		/// <see cref="OwnerType">owner type</see> match; otherwise, <see langword="false" />.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (!(obj is DeviceItemModel))
				return false;

			return Equals((DeviceItemModel)obj);
		}

		/// <summary>
		/// Determines whether two high level device items are equal or not.
		/// </summary>
		/// <param name="other">A <see cref="DeviceItemModel" /> object that contains data to test for equality.</param>
		/// <returns>
		/// <see langword="true" /> if <paramref name="other" /> represents an object of the same type and its
		/// <see cref="Name">name</see> and <see cref="OwnerType">owner type</see> match; otherwise, <see langword="false"/>.
		/// </returns>
		public bool Equals(DeviceItemModel other)
		{
			if (other == null)
				return false;

			// Identity is name plus owner type only. Type, limits and callbacks do not take part.
			return (_name == other._name)
				&& (_ownerType == other._ownerType);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="DeviceItemModel" />.</returns>
		public override int GetHashCode()
		{
			// The hash uses the name only. This stays consistent with Equals, because equal items
			// always share a name.
			return _name.GetHashCode();
		}

		/// <summary>
		/// Gets a <see cref="String"/> that represents the high level device item.
		/// </summary>
		/// <returns>The name of the high level device item.</returns>
		public sealed override string ToString()
		{
			// The current culture is used by default; derived types may localize the text through
			// the provider overload.
			return ToString(CultureInfo.CurrentCulture);
		}

		/// <summary>Gets a <see cref="String"/> that represents the high level device item.</summary>
		/// <param name="provider">An <see cref="IFormatProvider"/> instance that supplies culture-specific formatting information.</param>
		/// <returns>The name of the high level device item.</returns>
		public virtual string ToString(IFormatProvider provider)
		{
			return _name;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceItemModel" /> class.
		/// </summary>
		internal DeviceItemModel(string name, Type itemType, Type ownerType, DeviceItem[] underlyingItems, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, bool applicationType, ConvertValueCallback convertCallback, ConvertValueBackCallback convertBackCallback, CanConvertValueBackCallback canConvertCallback, ValidateValueCallback validateCallback, IsItemEnabledCallback isEnabledCallback, IsItemVisibleCallback isVisibleCallback, DeviceItemGroupModel group, int displayIndex)
		{
			if (name == null)
				throw new ArgumentNullException("name");
			if (name.Length <= 0)
				throw new ArgumentOutOfRangeException("name");
			if (ownerType == null)
				throw new ArgumentNullException("ownerType");
			if (!typeof(DeviceModel).IsAssignableFrom(ownerType))
				throw new ArgumentOutOfRangeException("ownerType");
			// At least one of the two access levels must be above Default. An item that both reads
			// and writes at Default is refused, so read-only items (write at Default) need a read
			// level above Default.
			if ((accessLevelRead <= AccessLevel.Default) && (accessLevelWrite <= AccessLevel.Default))
				throw new ArgumentException();
			// An application type item must keep at least one of its access levels at or below
			// Default. The read-only and command paths satisfy this by passing Default for the
			// level they do not use.
			if (applicationType && (accessLevelRead > AccessLevel.Default) && (accessLevelWrite > AccessLevel.Default))
				throw new ArgumentException();
			// Without an item type there is nothing to convert limits to, so limits are refused.
			// This also keeps the ChangeType calls below from ever receiving a null type.
			if (itemType == null)
			{
				if ((minValue != null) || (maxValue != null))
					throw new ArgumentException();
			}
			// Limits are stored already converted to the item type. This lets later comparisons in
			// CanConvert compare values of one type, for example a boxed long limit against an int
			// value.
			if (minValue != null)
				minValue = System.Convert.ChangeType(minValue, itemType, CultureInfo.InvariantCulture);
			if (maxValue != null)
				maxValue = System.Convert.ChangeType(maxValue, itemType, CultureInfo.InvariantCulture);
			// Limits must be IComparable, because CanConvert casts them with "as IComparable" and
			// calls CompareTo.
			if (minValue != null && !(minValue is IComparable)) throw new ArgumentOutOfRangeException("minValue");
			if (maxValue != null && !(maxValue is IComparable)) throw new ArgumentOutOfRangeException("maxValue");
			// Equal limits are allowed, which pins the item to a single value; only min greater
			// than max is refused.
			if (minValue != null && maxValue != null && (minValue as IComparable).CompareTo(maxValue) > 0) throw new ArgumentException();
			if (underlyingItems == null)
				throw new ArgumentNullException("underlyingItems");
			// Each underlying device item may appear only once. Grouping by the item itself finds
			// any entry listed twice, so an array such as { a, b, a } is rejected.
			if (underlyingItems.Cast<DeviceItem>().GroupBy(item => item).Where(g => g.Count() > 1).Count() > 0)
				throw new ArgumentOutOfRangeException("underlyingItems");

			_ownerType = ownerType;
			_itemType = itemType;
			_name = name;
			_accessLevelRead = accessLevelRead;
			_accessLevelWrite = accessLevelWrite;
			_minValue = minValue;
			_maxValue = maxValue;
			_applicationType = applicationType;
			_underlyingItems = underlyingItems;
			_convertCallback = convertCallback;
			_convertBackCallback = convertBackCallback;
			_canConvertCallback = canConvertCallback;
			_validateCallback = validateCallback;
			_isEnabledCallback = isEnabledCallback;
			_isVisibleCallback = isVisibleCallback;
			_group = group;
			_displayIndex = displayIndex;
		}

		#endregion
	}
}
