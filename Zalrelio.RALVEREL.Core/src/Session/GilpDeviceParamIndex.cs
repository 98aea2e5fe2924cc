/*
 * Internal parameter indexes running 0x00 to 0x0C without gaps.
 */
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
    internal enum GilpDeviceParamIndex
    {
        AuthenticationCode = 0x00,
        CommProtocolVersion = 0x01,
        UserID = 0x02,
        /// <summary>
        /// Still numbered 0x03; the Obsolete message directs callers to DeviceInfo at 0x0C.
        /// </summary>
        [Obsolete("Use DeviceInfo instead.")]
        DeviceType = 0x03,
        AccessLevel = 0x04,
        ProductionDateTime = 0x05,
        ClockCorrection = 0x06,
        ErrorCount = 0x07,
        ErrorIndex = 0x08,
        ErrorRecord = 0x09,
        EventIndex = 0x0A,
        EventRecord = 0x0B,
        DeviceInfo = 0x0C
    }
}
