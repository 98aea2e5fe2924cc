/*
 * Declares the concrete device class tagged for DeviceType.OnePlus2V1_1 at versions 1.1, 1.2 and
 * 1.3. It inherits the static event, error and parameter fields of OnePlus2V1_xDevice and adds
 * only MaxPumpCurrent, registered against this class itself.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// <para>
    /// OnePlus2V1_1Device - represents a device of type OnePlus2 version 1.1
    /// </para>
    /// </summary>
    [SupportedDeviceType(DeviceType.OnePlus2V1_1, "1.1")]
    [SupportedDeviceType(DeviceType.OnePlus2V1_1, "1.2")]
    [SupportedDeviceType(DeviceType.OnePlus2V1_1, "1.3")]
    public sealed class OnePlus2V1_1Device : OnePlus2V1_xDevice
    {
        #region device parameters #########################################
        
        /// <summary>
        /// Registered with typeof(OnePlus2V1_1Device) rather than the base class, so it belongs to
        /// this subclass alone. OnePlusLLV1_0Device and OnePlusV1_5Device register a parameter of
        /// the same name at 0x23, 0x00 with identical arguments.
        /// </summary>
        public static readonly DeviceParameter MaxPumpCurrentParameter = RegisterParameter(0x23, 0x00, "MaxPumpCurrent",
                                                                    typeof(float), typeof(OnePlus2V1_1Device),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Administrator, 0.1, 14.0,//Write
                                                                    0, false, true, false);
        
        #endregion
        
        /// <summary>
        /// Being internal, it can only be called from within the assembly. All eight arguments go
        /// to the base constructor unchanged.
        /// </summary>
        internal OnePlus2V1_1Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
      }
}
