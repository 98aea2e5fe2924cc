/*
 * Describes the 1.3 revision of a single-line device as a set of static registrations: one error
 * entry, ten counter-clear commands, parameters registered through RegisterParameter, and
 * read-only values registered through RegisterParameterReadOnly. Each Register call names this
 * class as owner type, and its result is kept in a public static readonly field. These
 * initialisers run as part of type initialisation, in the order written. Instances hold no state
 * of their own, because the internal constructor hands every connection detail to the base class.
 * The attribute ties the class to device type UDI with version string "1.3".
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a GINA or UETD-H1.3 device.
    /// </summary>
    [SupportedDeviceType(DeviceType.UDI, "1.3")]
    public class SingleLineV1_3Device : SingleLineDevice
    {
        #region Error
        /// <summary>
        /// The error entry pairs SingleLineV1_3ErrorRecord as its data type with NORMAL access; the
        /// remaining numeric arguments are passed through as given.
        /// </summary>
        public static readonly DeviceError ErrorError = RegisterError(9, 0x01, "Error", typeof(SingleLineV1_3ErrorRecord), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, 0x0333, 0);
        #endregion

        #region Commands
        /// <summary>
        /// The ten clear commands share first argument 80, a byte payload, SERVICE access and the
        /// same trailing flags. Only the second argument changes, rising by 0x10 per word number
        /// with a low digit of 0x0c, so Word2 gets 0x2c.
        /// </summary>
        public static readonly DeviceCommand ClearMiscCountersWord2Command = RegisterCommand(80, 0x2c, "ClearMiscCountersWord2", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord3Command = RegisterCommand(80, 0x3c, "ClearMiscCountersWord3", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord4Command = RegisterCommand(80, 0x4c, "ClearMiscCountersWord4", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord5Command = RegisterCommand(80, 0x5c, "ClearMiscCountersWord5", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord6Command = RegisterCommand(80, 0x6c, "ClearMiscCountersWord6", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord7Command = RegisterCommand(80, 0x7c, "ClearMiscCountersWord7", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord8Command = RegisterCommand(80, 0x8c, "ClearMiscCountersWord8", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord9Command = RegisterCommand(80, 0x9c, "ClearMiscCountersWord9", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearMiscCountersWord10Command = RegisterCommand(80, 0xac, "ClearMiscCountersWord10", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        /// <summary>
        /// The last of the sequence follows the same rule: 0x0c + 11 × 0x10 = 0xbc.
        /// </summary>
        public static readonly DeviceCommand ClearMiscCountersWord11Command = RegisterCommand(80, 0xbc, "ClearMiscCountersWord11", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, 0, false, false, false);
        #endregion

        #region Parameters
        /// <summary>
        /// Interval1 to Interval12 take consecutive first arguments 24 to 35, second argument 0x00
        /// and a ushort value. Their first access level is NORMAL, their second is HIGH, and their
        /// second boolean flag is true.
        /// </summary>
        public static readonly DeviceParameter Interval1Parameter = RegisterParameter(24, 0x00, "Interval1", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval2Parameter = RegisterParameter(25, 0x00, "Interval2", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval3Parameter = RegisterParameter(26, 0x00, "Interval3", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval4Parameter = RegisterParameter(27, 0x00, "Interval4", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval5Parameter = RegisterParameter(28, 0x00, "Interval5", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval6Parameter = RegisterParameter(29, 0x00, "Interval6", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval7Parameter = RegisterParameter(30, 0x00, "Interval7", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval8Parameter = RegisterParameter(31, 0x00, "Interval8", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval9Parameter = RegisterParameter(32, 0x00, "Interval9", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval10Parameter = RegisterParameter(33, 0x00, "Interval10", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval11Parameter = RegisterParameter(34, 0x00, "Interval11", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        /// <summary>
        /// Interval12 breaks the pattern, because its second access level is NORMAL instead of
        /// HIGH. That makes it the only interval registered with equal levels.
        /// </summary>
        public static readonly DeviceParameter Interval12Parameter = RegisterParameter(35, 0x00, "Interval12", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.NORMAL, 0, false, true, false);
        /// <summary>
        /// Unlike the interval and Settings entries, the lamp and mask entries pass false as the
        /// second boolean flag. The lamp entries also require a stricter first access level than
        /// the intervals.
        /// </summary>
        public static readonly DeviceParameter LampMaxCurrentParameter = RegisterParameter(41, 0x00, "LampMaxCurrent", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.HIGH, AccessLevel.MEDIUM, 0, false, false, false);
        public static readonly DeviceParameter LampCurrentOffsetParameter = RegisterParameter(43, 0x00, "LampCurrentOffset", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, AccessLevel.MEDIUM, 0, false, false, false);
        /// <summary>
        /// Settings uses the SingleLineV1_3Settings type rather than a plain number, with NORMAL on
        /// both access levels.
        /// </summary>
        public static readonly DeviceParameter SettingsParameter = RegisterParameter(45, 0x00, "Settings", typeof(SingleLineV1_3Settings), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, AccessLevel.NORMAL, 0, false, true, false);
        public static readonly DeviceParameter LampOpenLoadCurrentParameter = RegisterParameter(49, 0x00, "LampOpenLoadCurrent", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.SERVICE, AccessLevel.MEDIUM, 0, false, false, false);
        /// <summary>
        /// The alarm and record masks share the SingleLineV1_3ErrorMask type and MEDIUM on both
        /// levels. They differ only in first argument, 50 versus 51.
        /// </summary>
        public static readonly DeviceParameter ErrorAlarmMaskParameter = RegisterParameter(50, 0x00, "ErrorAlarmMask", typeof(SingleLineV1_3ErrorMask), typeof(SingleLineV1_3Device), AccessLevel.MEDIUM, AccessLevel.MEDIUM, 0, false, false, false);
        public static readonly DeviceParameter ErrorRecordMaskParameter = RegisterParameter(51, 0x00, "ErrorRecordMask", typeof(SingleLineV1_3ErrorMask), typeof(SingleLineV1_3Device), AccessLevel.MEDIUM, AccessLevel.MEDIUM, 0, false, false, false);
        #endregion

        #region Misc. (readonly)
        /// <summary>
        /// The read-only entries take a single access level and use 0x05 as second argument instead
        /// of 0x00. Their boolean flags are true then false.
        /// </summary>
        public static readonly DeviceParameter IntervalTimerSecondsParameter = RegisterParameterReadOnly(98, 0x05, "IntervalTimerSeconds", typeof(byte), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, 0, true, false);
        public static readonly DeviceParameter IntervalTimerCounterParameter = RegisterParameterReadOnly(101, 0x05, "IntervalTimerCounter", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, 0, true, false);
        /// <summary>
        /// AdcLampCurrent requires MEDIUM access, while the other three read-only entries require
        /// NORMAL.
        /// </summary>
        public static readonly DeviceParameter AdcLampCurrentParameter = RegisterParameterReadOnly(108, 0x05, "AdcLampCurrent", typeof(ushort), typeof(SingleLineV1_3Device), AccessLevel.MEDIUM, 0, true, false);
        /// <summary>
        /// This entry is registered with SingleLineV1_3Device as its owner type, like every other
        /// entry in this file.
        /// </summary>
        public static readonly DeviceParameter LampCurrentParameter = RegisterParameterReadOnly(114, 0x05, "LampCurrent", typeof(uint), typeof(SingleLineV1_3Device), AccessLevel.NORMAL, 0, true, false);
        #endregion

        #region Constructor
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create instances. It
        /// passes every argument unchanged to SingleLineDevice, and its body adds nothing.
        /// </summary>
        internal SingleLineV1_3Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
        #endregion
    }
}
