/*
 * Adds one service-level parameter to the shared Oilmaster3 1.0.x session class for firmware 1.0.4
 * and 1.0.5 devices, and leaves all other behaviour to the base class.
 */
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;


namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The two attributes map both firmware strings to this one class, so those versions share its
    /// parameter set.
    /// </summary>
    [SupportedDeviceType(DeviceType.Oilmaster3_1_0_x, "1.0.4")]
    [SupportedDeviceType(DeviceType.Oilmaster3_1_0_x, "1.0.5")]
    public sealed class Oilmaster3V1_0_4Device : Oilmaster3V1_0_xDevice
    {
        /// <summary>
        /// Registers identifier 0x20 during static initialization, with this class as the owning
        /// type.
        /// </summary>
        public static readonly DeviceParameter Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter =
      DeviceItem.RegisterParameter(0x20, 0, "Common_MaxAllowedPowerDownTimeForAutoCycleResume", typeof(UInt32), typeof(Oilmaster3V1_0_4Device), AccessLevel.ServiceLevel, AccessLevel.ServiceLevel,
      0, 86400, 0, false, true, false);

        internal Oilmaster3V1_0_4Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, 
            string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) :
            base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        { }
    }    
}
