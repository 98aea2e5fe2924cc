/*
 * Gives firmware 1.0.6 devices their own Oilmaster3 1.0.x session class, which adds one
 * service-level parameter to the base.
 */
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;


namespace Zalrelio.RALVEREL.Core.Session
{
    [SupportedDeviceType(DeviceType.Oilmaster3_1_0_x, "1.0.6")]
    public sealed class Oilmaster3V1_0_6Device : Oilmaster3V1_0_xDevice
    {
        /// <summary>
        /// Uses the same identifier 0x20 and limits as the 1.0.4 class but names this class as
        /// owner, so each class holds a separate parameter object.
        /// </summary>
        public static readonly DeviceParameter Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter =
      DeviceItem.RegisterParameter(0x20, 0, "Common_MaxAllowedPowerDownTimeForAutoCycleResume", typeof(UInt32), typeof(Oilmaster3V1_0_6Device), AccessLevel.ServiceLevel, AccessLevel.ServiceLevel,
      0, 86400, 0, false, true, false);

        /// <summary>
        /// Internal, so only this assembly creates sessions.
        /// </summary>
        internal Oilmaster3V1_0_6Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, 
            string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) :
            base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        { }
    }    
}
