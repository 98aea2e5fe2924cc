/*
 * Gives GPA pump controllers a shared GDAP device base that adds no members of its own.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Base of the GPA pump controllers, which speak GDAP.
    /// </summary>
    public abstract class GpaDevice : GdapDevice
    {
        /// <summary>
        /// Passes every connection parameter to GdapDevice unchanged. Because it is internal, only
        /// this assembly creates these devices.
        /// </summary>
        internal GpaDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
