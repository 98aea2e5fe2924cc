using System;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public abstract partial class Device : IDisposable
    {
        /// <summary>
        /// Device classes register their items in their static initializers without naming
        /// DeviceItem; these forward to the DeviceItem registry unchanged.
        /// </summary>
        internal static DeviceParameter RegisterParameterReadOnly(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int executionTime = 0, bool @volatile = true, bool applicationType = false)
        {
            return DeviceItem.RegisterParameterReadOnly(index, subIndex, name, itemType, ownerType, accessLevelRead, executionTime, @volatile, applicationType);
        }
        internal static DeviceParameter RegisterParameter(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, int executionTime = 0, bool @volatile = false, bool config = false, bool applicationType = false)
        {
            return DeviceItem.RegisterParameter(index, subIndex, name, itemType, ownerType, accessLevelRead, accessLevelWrite, executionTime, @volatile, config, applicationType);
        }
        internal static DeviceParameter RegisterParameter(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime = 0, bool @volatile = false, bool config = false, bool applicationType = false)
        {
            return DeviceItem.RegisterParameter(index, subIndex, name, itemType, ownerType, accessLevelRead, accessLevelWrite, minValue, maxValue, executionTime, @volatile, config, applicationType);
        }
        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type ownerType, AccessLevel accessLevelWrite, int executionTime = 0, bool forceClose = false, bool reload = false, bool applicationType = false)
        {
            return DeviceItem.RegisterCommand(index, subIndex, name, ownerType, accessLevelWrite, executionTime, forceClose, reload, applicationType);
        }
        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelWrite, int executionTime = 0, bool forceClose = false, bool reload = false, bool applicationType = false)
        {
            return DeviceItem.RegisterCommand(index, subIndex, name, itemType, ownerType, accessLevelWrite, executionTime, forceClose, reload, applicationType);
        }
        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime = 0, bool forceClose = false, bool reload = false, bool applicationType = false)
        {
            return DeviceItem.RegisterCommand(index, subIndex, name, itemType, ownerType, accessLevelWrite, minValue, maxValue, executionTime, forceClose, reload, applicationType);
        }
        internal static DeviceEvent RegisterEvent(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int maxRecords, int executionTime = 0)
        {
            return DeviceItem.RegisterEvent(index, subIndex, name, itemType, ownerType, accessLevelRead, maxRecords, executionTime);
        }
        internal static DeviceError RegisterError(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int maxRecords, int executionTime = 0)
        {
            return DeviceItem.RegisterError(index, subIndex, name, itemType, ownerType, accessLevelRead, maxRecords, executionTime);
        }

        // The registrations of Oilmaster3V1_1_xDevice name their arguments in the terms of the
        // device description: ControllerApiType is the owner type, AccessLevelHard the level of a
        // command (write) or of an event or error (read), AccessLevelReadHard and
        // AccessLevelWriteHard the levels of a parameter (write defaults to read),
        // ConsolidationLevel the number of records, ParameterType the argument type of a command,
        // TimeoutSoftMilliseconds the execution time. IsReadOnlyHard and IsReadOnlyInBootLoader mark
        // a volatile value (IsTransientInBootLoader does not), Consumer a configuration parameter
        // or a command after which the parameters must be read again (reload), and
        // IsAvailableInBootLoader a command that ends the session (force close). The levels are
        // nullable so that calls passing plain levels keep binding to the overloads above.
        internal static DeviceParameter RegisterParameterReadOnly(int index, int subIndex, string name, Type itemType, Type ControllerApiType, AccessLevel? AccessLevelReadHard, bool IsReadOnlyInBootLoader = false, bool IsTransientInBootLoader = false)
        {
            return DeviceItem.RegisterParameterReadOnly(index, subIndex, name, itemType, ControllerApiType, AccessLevelReadHard.Value, 0, IsReadOnlyInBootLoader, false);
        }
        internal static DeviceParameter RegisterParameter(int index, int subIndex, string name, Type itemType, Type ControllerApiType, AccessLevel? AccessLevelReadHard, AccessLevel? AccessLevelWriteHard = null, object MinValue = null, object MaxValue = null, bool IsReadOnlyHard = false, bool Consumer = false)
        {
            return DeviceItem.RegisterParameter(index, subIndex, name, itemType, ControllerApiType, AccessLevelReadHard.Value, AccessLevelWriteHard ?? AccessLevelReadHard.Value, MinValue, MaxValue, 0, IsReadOnlyHard, Consumer, false);
        }
        internal static DeviceCommand RegisterCommand(int index, int subIndex, string name, Type ControllerApiType, AccessLevel? AccessLevelHard, Type ParameterType = null, object MinValue = null, object MaxValue = null, int TimeoutSoftMilliseconds = 0, bool IsAvailableInBootLoader = false, bool Consumer = false)
        {
            return DeviceItem.RegisterCommand(index, subIndex, name, ParameterType, ControllerApiType, AccessLevelHard.Value, MinValue, MaxValue, TimeoutSoftMilliseconds, IsAvailableInBootLoader, Consumer, false);
        }
        internal static DeviceEvent RegisterEvent(int index, int subIndex, string name, Type itemType, Type ControllerApiType, AccessLevel? AccessLevelHard, int ConsolidationLevel)
        {
            return DeviceItem.RegisterEvent(index, subIndex, name, itemType, ControllerApiType, AccessLevelHard.Value, ConsolidationLevel);
        }
        internal static DeviceError RegisterError(int index, int subIndex, string name, Type itemType, Type ControllerApiType, AccessLevel? AccessLevelHard, int ConsolidationLevel)
        {
            return DeviceItem.RegisterError(index, subIndex, name, itemType, ControllerApiType, AccessLevelHard.Value, ConsolidationLevel);
        }
    }
}
