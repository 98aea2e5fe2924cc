/*
 * Marks the Oilmaster2 device type with firmware 1.20 as supported and uses Oilmaster2Device
 * behavior unchanged.
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents an Oilmaster2 with firmware 1.20; all its items are those of Oilmaster2Device.
    /// </summary>
    [SupportedDeviceType(DeviceType.Oilmaster2, "1.20")]
    public sealed class Oilmaster2V1_20Device : Oilmaster2Device
    {
        /// <summary>
        /// Forwards all arguments to Oilmaster2Device. Because it is internal, code outside this
        /// assembly cannot create it.
        /// </summary>
        internal Oilmaster2V1_20Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
