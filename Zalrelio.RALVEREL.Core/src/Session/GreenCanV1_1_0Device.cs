using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a GreenCan device with firmware 1.1.0; all its items are those of GreenCanDevice.
    /// </summary>
    [SupportedDeviceType(DeviceType.GreenCan, "1.1.0")]
    public sealed class GreenCanV1_1_0Device : GreenCanDevice
    {
        internal GreenCanV1_1_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
