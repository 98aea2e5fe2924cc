using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a CAN bus electric pump with firmware 1.0; all its items are those of CANBusElectricPumpDevice.
    /// </summary>
    [SupportedDeviceType(DeviceType.CANBusElectricPump, "1.0")]
    public sealed class CANBusElectricPumpV01_00Device : CANBusElectricPumpDevice
    {
        internal CANBusElectricPumpV01_00Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
