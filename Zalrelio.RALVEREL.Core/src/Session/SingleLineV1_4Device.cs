/*
 * Extends the 1.3 device for version "1.4" of device type UDI. It inherits every 1.3 error,
 * command and parameter field and registers three more parameters with this class as owner type.
 * Its constructor adds no state, and the class is sealed.
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a GINA or UETD-H1.4 device.
    /// </summary>
    [SupportedDeviceType(DeviceType.UDI, "1.4")]
    public sealed class SingleLineV1_4Device : SingleLineV1_3Device
    {
        #region Constructor
        internal SingleLineV1_4Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
        #endregion

        #region Parameters
        /// <summary>
        /// The fast multiple test entries require HIGH on both access levels. Their 0x0000 second
        /// argument is written wider than the base class's 0x00 but has the same value.
        /// </summary>
        public static readonly DeviceParameter FastMultipleTestCyclesParameter = RegisterParameter(121, 0x0000, "FastMultipleTestCycles", typeof(byte), typeof(SingleLineV1_4Device), AccessLevel.HIGH, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter FastMultipleTestIntervalParameter = RegisterParameter(122, 0x0000, "FastMultipleTestInterval", typeof(ushort), typeof(SingleLineV1_4Device), AccessLevel.HIGH, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter FastMultipleTestPulseDurationParameter = RegisterParameter(123, 0x0000, "FastMultipleTestPulseDuration", typeof(ushort), typeof(SingleLineV1_4Device), AccessLevel.HIGH, AccessLevel.HIGH, 0, false, true, false);
        #endregion
    }
}
