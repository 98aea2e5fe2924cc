/*
 * Describes one addressable item of a device (a parameter, command, event or error) by owner
 * device class, index, subindex, name, payload type, access levels, limits and execution time, and
 * keeps a process-wide registry of such items. Each Register method builds an item and adds it,
 * under one lock, to two sorted sets: one rejects a second item at the same address and the other
 * a second item with the same name, where owners related by inheritance count as clashing. The
 * GetRegistered methods return the items a device class has through itself and its base classes,
 * in address order. IsValidType and IsValidValue check a payload against the item's type and
 * limits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public abstract class DeviceItem : IEquatable<DeviceItem>
    {
        /// <summary>
        /// The device class the item belongs to; an item registered on a base class is also
        /// returned for every class derived from it.
        /// </summary>
        private readonly Type _ownerType;
        /// <summary>
        /// The payload type; null means the item carries no value, so only null passes IsValidType
        /// and the constructor allows no limits.
        /// </summary>
        private readonly Type _itemType;
        private readonly string _name;
        private readonly int _index, _subIndex;
        private readonly AccessLevel _accessLevelRead, _accessLevelWrite;
        /// <summary>
        /// Limits already converted to the item type; null leaves that side unbounded.
        /// </summary>
        private readonly object _minValue, _maxValue;
        private readonly int _executionTime;
        private readonly bool _applicationType;

        /// <summary>
        /// Guards both sets, which must change together so that a rejected second add can be
        /// undone.
        /// </summary>
        private static readonly object _syncRoot = new object();
        private static readonly SortedSet<DeviceItem> _registeredItemsIndexed = new SortedSet<DeviceItem>(DeviceItemComparer.Index);
        private static readonly SortedSet<DeviceItem> _registeredItemsNamed = new SortedSet<DeviceItem>(DeviceItemComparer.Name);

        /// <summary>
        /// Filters the index-ordered set for items of type T whose owner is ownerType or one of its
        /// base classes, and copies them under the lock into a read-only list, so later
        /// registrations leave the returned list unchanged.
        /// </summary>
        private static IList<T> GetRegisteredItems<T>(Type ownerType) where T : DeviceItem
        {
            if (ownerType == null) { throw new ArgumentNullException("ownerType"); }
            if (!typeof(Device).IsAssignableFrom(ownerType))
            {
                throw new ArgumentOutOfRangeException("ownerType");
            }
            lock (_syncRoot)
            {
                return _registeredItemsIndexed
                    .Where(item => item is T && item.OwnerType.IsAssignableFrom(ownerType))
                    .Select(item => item as T)
                    .ToList()
                    .AsReadOnly();
            }
        }

        internal static IList<DeviceParameter> GetRegisteredParameters(Type ownerType)
        {
            return GetRegisteredItems<DeviceParameter>(ownerType);
        }

        internal static IList<DeviceCommand> GetRegisteredCommands(Type ownerType)
        {
            return GetRegisteredItems<DeviceCommand>(ownerType);
        }

        internal static IList<DeviceError> GetRegisteredErrors(Type ownerType)
        {
            return GetRegisteredItems<DeviceError>(ownerType);
        }

        internal static IList<DeviceEvent> GetRegisteredEvents(Type ownerType)
        {
            return GetRegisteredItems<DeviceEvent>(ownerType);
        }

        /// <summary>
        /// Write level None marks the parameter read-only; it gets no limits, is volatile unless
        /// told otherwise, and is never a config parameter.
        /// </summary>
        internal static DeviceParameter RegisterParameterReadOnly(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int executionTime = 0, bool @volatile = true, bool applicationType = false)
        {
            return InternalRegisterParameter(index, subIndex, name, itemType, ownerType, accessLevelRead, AccessLevel.None, null, null, executionTime, @volatile, false, applicationType);
        }

        internal static DeviceParameter RegisterParameter(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, int executionTime = 0, bool @volatile = false, bool config = false, bool applicationType = false)
        {
            // The read level may not be lower than the write level in AccessLevel order.
            if (accessLevelRead < accessLevelWrite) { throw new ArgumentException(); }
            return InternalRegisterParameter(index, subIndex, name, itemType, ownerType, accessLevelRead, accessLevelWrite, null, null, executionTime, @volatile, config, applicationType);
        }

        internal static DeviceParameter RegisterParameter(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime = 0, bool @volatile = false, bool config = false, bool applicationType = false)
        {
            if (accessLevelRead < accessLevelWrite) { throw new ArgumentException(); }
            return InternalRegisterParameter(index, subIndex, name, itemType, ownerType, accessLevelRead, accessLevelWrite, minValue, maxValue, executionTime, @volatile, config, applicationType);
        }

        /// <summary>
        /// Adds to the index set first; if the name set then rejects the item, the index entry is
        /// removed again so the two sets keep the same items. For example, a new item at a free
        /// index, subindex pair whose name a base class already uses leaves neither set changed and
        /// throws.
        /// </summary>
        private static DeviceParameter InternalRegisterParameter(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime, bool @volatile, bool config, bool applicationType)
        {
            var item = new DeviceParameter(index, subIndex, name, itemType, ownerType, accessLevelRead, accessLevelWrite, minValue, maxValue, executionTime, @volatile, config, applicationType);
            lock (_syncRoot)
            {
                if (!_registeredItemsIndexed.Add(item)) { throw new ArgumentException(); }
                if (!_registeredItemsNamed.Add(item))
                {
                    _registeredItemsIndexed.Remove(item);
                    throw new ArgumentException();
                }
            }
            return item;
        }

        /// <summary>
        /// A command without a payload: its item type is null, so only null is a valid value.
        /// </summary>
        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type ownerType, AccessLevel accessLevelWrite, int executionTime = 0, bool forceClose = false, bool reload = false, bool applicationType = false)
        {
            return RegisterCommand(index, subIndex, name, null, ownerType, accessLevelWrite, null, null, executionTime, forceClose, reload, applicationType);
        }

        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelWrite, int executionTime = 0, bool forceClose = false, bool reload = false, bool applicationType = false)
        {
            return RegisterCommand(index, subIndex, name, itemType, ownerType, accessLevelWrite, null, null, executionTime, forceClose, reload, applicationType);
        }

        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime = 0, bool forceClose = false, bool reload = false, bool applicationType = false)
        {
            // Same two-step registration and rollback as for parameters.
            var item = new DeviceCommand(index, subIndex, name, itemType, ownerType, accessLevelWrite, minValue, maxValue, executionTime, forceClose, reload, applicationType);
            lock (_syncRoot)
            {
                if (!_registeredItemsIndexed.Add(item)) { throw new ArgumentException(); }
                if (!_registeredItemsNamed.Add(item))
                {
                    _registeredItemsIndexed.Remove(item);
                    throw new ArgumentException();
                }
            }
            return item;
        }

        internal static DeviceEvent RegisterEvent(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int maxRecords, int executionTime = 0)
        {
            // The record count goes to the event itself; registration follows the same rollback
            // rule as parameters.
            var item = new DeviceEvent(index, subIndex, name, itemType, ownerType, accessLevelRead, maxRecords, executionTime);
            lock (_syncRoot)
            {
                if (!_registeredItemsIndexed.Add(item)) { throw new ArgumentException(); }
                if (!_registeredItemsNamed.Add(item))
                {
                    _registeredItemsIndexed.Remove(item);
                    throw new ArgumentException();
                }
            }
            return item;
        }

        internal static DeviceError RegisterError(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int maxRecords, int executionTime = 0)
        {
            // Registered like events, with the same rollback when the name clashes.
            var item = new DeviceError(index, subIndex, name, itemType, ownerType, accessLevelRead, maxRecords, executionTime);
            lock (_syncRoot)
            {
                if (!_registeredItemsIndexed.Add(item)) { throw new ArgumentException(); }
                if (!_registeredItemsNamed.Add(item))
                {
                    _registeredItemsIndexed.Remove(item);
                    throw new ArgumentException();
                }
            }
            return item;
        }

        public Type OwnerType { get { return _ownerType; } }
        public Type ItemType { get { return _itemType; } }
        public string Name { get { return _name; } }
        public int Index { get { return _index; } }
        public int SubIndex { get { return _subIndex; } }
        public AccessLevel AccessLevelRead { get { return _accessLevelRead; } }
        public AccessLevel AccessLevelWrite { get { return _accessLevelWrite; } }
        public object MinValue { get { return _minValue; } }
        public object MaxValue { get { return _maxValue; } }
        public int ExecutionTime { get { return _executionTime; } }
        public bool IsApplicationType { get { return _applicationType; } }

        /// <summary>
        /// A value fits when it is of the item type, or when it implements IList&lt;T&gt; whose T
        /// is of the item type. For example, with item type int, both 5 and an int[] pass, while a
        /// string does not.
        /// </summary>
        public bool IsValidType(object value)
        {
            if (_itemType == null) { return value == null; }
            if (value == null) { return false; }
            var type = value.GetType();
            if (_itemType.IsAssignableFrom(type)) { return true; }
            var genericType = type.GetInterface("IList`1");
            if (genericType == null) { return false; }
            type = genericType.GetGenericArguments()[0];
            return _itemType.IsAssignableFrom(type);
        }

        /// <summary>
        /// Checks the type first, then the limits, element by element for lists.
        /// </summary>
        public bool IsValidValue(object value)
        {
            if (!IsValidType(value)) { return false; }
            // The value passed the type check without being of the item type itself, so it is a
            // list and each element must be within the limits: with limits 0 and 10, a list
            // holding 3 and 12 fails.
            if (value != null && !_itemType.IsInstanceOfType(value))
            {
                return ((System.Collections.IEnumerable)value).Cast<object>().All(IsWithinLimits);
            }
            // For an item without a type, a null value reaches here with both limits null and so
            // passes.
            return IsWithinLimits(value);
        }

        /// <summary>
        /// Compares each limit against the value, so that min.CompareTo(value) &lt;= 0 means min
        /// &lt;= value. With a maximum of 10 and a value of 12, 10.CompareTo(12) is negative and
        /// the check fails.
        /// </summary>
        private bool IsWithinLimits(object value)
        {
            return (_minValue == null || (_minValue as IComparable).CompareTo(value) <= 0)
                && (_maxValue == null || (_maxValue as IComparable).CompareTo(value) >= 0);
        }

        /// <summary>
        /// The unmanaged size of the payload, 0 when there is none; an enum uses its underlying
        /// type, so an enum based on byte gives 1.
        /// </summary>
        internal int GetSize()
        {
            if (_itemType == null) { return 0; }
            return Marshal.SizeOf(_itemType.IsEnum ? Enum.GetUnderlyingType(_itemType) : _itemType);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is DeviceItem)) { return false; }
            return Equals(obj as DeviceItem);
        }

        /// <summary>
        /// Equality needs the very same owner type and name, unlike the registry comparers, which
        /// also match owners related by inheritance.
        /// </summary>
        public bool Equals(DeviceItem other)
        {
            return other != null && _ownerType == other._ownerType && _name == other._name;
        }

        /// <summary>
        /// Hashing only the name stays consistent with Equals, because equal items always share a
        /// name.
        /// </summary>
        public override int GetHashCode()
        {
            return _name.GetHashCode();
        }

        public sealed override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Formats as the name followed by the address, e.g. "Speed (7, 2)", with the numbers
        /// formatted through the given provider.
        /// </summary>
        public virtual string ToString(IFormatProvider provider)
        {
            var result = new StringBuilder(_name);
            result.AppendFormat(provider, " ({0}, {1})", _index, _subIndex);
            return result.ToString();
        }

        /// <summary>
        /// Checks every argument before any field is set, so a rejected item is never half built.
        /// </summary>
        internal DeviceItem(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime, bool applicationType)
        {
            if (name == null) { throw new ArgumentNullException("name"); }
            if (name.Length <= 0) { throw new ArgumentOutOfRangeException("name"); }
            if (index < 0) { throw new ArgumentOutOfRangeException("index"); }
            if (subIndex < 0) { throw new ArgumentOutOfRangeException("subIndex"); }
            if (ownerType == null) { throw new ArgumentNullException("ownerType"); }
            if (!typeof(Device).IsAssignableFrom(ownerType))
            {
                throw new ArgumentOutOfRangeException("ownerType");
            }
            // At least one of reading or writing must be allowed.
            if (accessLevelRead <= AccessLevel.None && accessLevelWrite <= AccessLevel.None) { throw new ArgumentException(); }
            // Limits need a type to be converted to.
            if (itemType == null && (minValue != null || maxValue != null)) { throw new ArgumentException(); }
            // Converts the limit to the item type with the invariant culture; a limit outside the
            // type's range is dropped, so a byte item with a maximum of 300 ends up with no upper
            // bound.
            if (minValue != null)
            {
                try { minValue = Convert.ChangeType(minValue, itemType, CultureInfo.InvariantCulture); }
                catch (OverflowException) { minValue = null; }
            }
            if (maxValue != null)
            {
                try { maxValue = Convert.ChangeType(maxValue, itemType, CultureInfo.InvariantCulture); }
                catch (OverflowException) { maxValue = null; }
            }
            // IsWithinLimits casts the limits to IComparable, so both limits must support it.
            if (minValue != null && !(minValue is IComparable)) { throw new ArgumentOutOfRangeException("minValue"); }
            if (maxValue != null && !(maxValue is IComparable)) { throw new ArgumentOutOfRangeException("maxValue"); }
            // After conversion the minimum may not exceed the maximum.
            if (minValue != null && maxValue != null && (minValue as IComparable).CompareTo(maxValue) > 0)
            {
                throw new ArgumentException();
            }
            if (executionTime < 0) { throw new ArgumentOutOfRangeException("executionTime"); }
            // Called only for its exception: Marshal.SizeOf throws for a type without an unmanaged
            // size, so such types are rejected here and GetSize can always size the item type
            // later.
            if (itemType != null && !itemType.IsPrimitive && !itemType.IsEnum)
            {
                Marshal.SizeOf(itemType);
            }
            _ownerType = ownerType;
            _itemType = itemType;
            _index = index;
            _subIndex = subIndex;
            _name = name;
            _accessLevelRead = accessLevelRead;
            _accessLevelWrite = accessLevelWrite;
            _minValue = minValue;
            _maxValue = maxValue;
            _executionTime = executionTime;
            _applicationType = applicationType;
        }
    }
}
