/*
 * Declares a SingleLine device with firmware 2.0 as a table of static registrations: one error
 * memory, eleven clear commands, writable parameters and read-only live values. Each entry ties an
 * address and sub-address to a name, a value type, this class and access levels. The field
 * initializers run in written order when the type is first used, before any instance exists. The
 * attribute ties the class to DeviceType.UDI with version 2.0. The class declares no methods and
 * no instance fields, so its behaviour is inherited from SingleLineDevice, working on these
 * entries.
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a GINA or UETD-H2.0 device: the 1.3 layout with a second pump line (B), a valve
    /// instead of the lamp current items, and the 2.0 error flags.
    /// </summary>
    [SupportedDeviceType(DeviceType.UDI, "2.0")]
    public class SingleLineV2_0Device : SingleLineDevice
    {
        #region Error
        /// <summary>
        /// The error memory holds records of SingleLineV2_0ErrorRecord, as in 1.3 at (9, 0x01).
        /// </summary>
        public static readonly DeviceError ErrorError = RegisterError(9, 0x01, "Error", typeof(SingleLineV2_0ErrorRecord), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0x0333, 0);
        #endregion

        #region Commands
        /// <summary>
        /// The counter words of group 80 that 1.3 clears as ClearMiscCountersWord2 to 10 (0x2c to 0xac)
        /// carry their own names in 2.0.
        /// </summary>
        public static readonly DeviceCommand ClearPressureSwitchAndEmptyReservoirPrescalerCommand = RegisterCommand(80, 0x2c, "ClearPressureSwitchAndEmptyReservoirPrescaler", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        /// <summary>
        /// The sub-addresses step by 0x10 and all end in c: 0x2c, 0x3c, 0x4c and so on up to 0xac,
        /// nine words in a row. Every clear command here takes a byte argument, needs SERVICE and
        /// passes the same trailing 0, false, false, false.
        /// </summary>
        public static readonly DeviceCommand ClearIntervalTimerCounterCommand = RegisterCommand(80, 0x3c, "ClearIntervalTimerCounter", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearPulseCounterCommand = RegisterCommand(80, 0x4c, "ClearPulseCounter", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        /// <summary>
        /// The power cycle total is cleared by two commands, its Lsb at 0x5c and its Msb at 0x6c.
        /// The seconds powered on are split the same way at 0x7c and 0x8c.
        /// </summary>
        public static readonly DeviceCommand ClearTotalPowerCyclesLsbCommand = RegisterCommand(80, 0x5c, "ClearTotalPowerCyclesLsb", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalPowerCyclesMsbCommand = RegisterCommand(80, 0x6c, "ClearTotalPowerCyclesMsb", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalSecondsPoweredOnLsbCommand = RegisterCommand(80, 0x7c, "ClearTotalSecondsPoweredOnLsb", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalSecondsPoweredOnMsbCommand = RegisterCommand(80, 0x8c, "ClearTotalSecondsPoweredOnMsb", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        /// <summary>
        /// Interval timer B shares group 80 with the other clear commands. Its sub-address 0x9c
        /// ends in c, so it does not collide with the totals at 0x9e and 0x9f below.
        /// </summary>
        public static readonly DeviceCommand ClearIntervalTimerBCommand = RegisterCommand(80, 0x9c, "ClearIntervalTimerB", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        public static readonly DeviceCommand ClearVentingTimerCommand = RegisterCommand(80, 0xac, "ClearVentingTimer", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        /// <summary>
        /// The totals of the two new errors follow the system (0x.e) and process (0x.f) totals of
        /// SingleLineDevice.
        /// </summary>
        public static readonly DeviceCommand ClearTotalValveOvercurrentCommand = RegisterCommand(80, 0x9e, "ClearTotalValveOvercurrent", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        /// <summary>
        /// The read-only totals of the same names are TotalValveOvercurrentErrorsParameter at 137
        /// and TotalBadWiringErrorsParameter at 136. Their addresses run in the opposite order to
        /// these two sub-addresses.
        /// </summary>
        public static readonly DeviceCommand ClearTotalBadWiringCommand = RegisterCommand(80, 0x9f, "ClearTotalBadWiring", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.SERVICE, 0, false, false, false);
        #endregion

        #region Parameters
        /// <summary>
        /// Intervals, settings and error masks sit where 1.3 has them.
        /// </summary>
        public static readonly DeviceParameter Interval1Parameter = RegisterParameter(24, 0x00, "Interval1", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        /// <summary>
        /// Interval n sits at address 23 + n with sub-address 0, e.g. Interval2 at 25 and
        /// Interval12 at 35. Each holds a ushort.
        /// </summary>
        public static readonly DeviceParameter Interval2Parameter = RegisterParameter(25, 0x00, "Interval2", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval3Parameter = RegisterParameter(26, 0x00, "Interval3", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval4Parameter = RegisterParameter(27, 0x00, "Interval4", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval5Parameter = RegisterParameter(28, 0x00, "Interval5", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval6Parameter = RegisterParameter(29, 0x00, "Interval6", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval7Parameter = RegisterParameter(30, 0x00, "Interval7", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval8Parameter = RegisterParameter(31, 0x00, "Interval8", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval9Parameter = RegisterParameter(32, 0x00, "Interval9", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval10Parameter = RegisterParameter(33, 0x00, "Interval10", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter Interval11Parameter = RegisterParameter(34, 0x00, "Interval11", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        /// <summary>
        /// Interval12 is the only interval that passes NORMAL as its second access level; Interval1
        /// to 11 pass HIGH there.
        /// </summary>
        public static readonly DeviceParameter Interval12Parameter = RegisterParameter(35, 0x00, "Interval12", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.NORMAL, 0, false, true, false);
        /// <summary>
        /// Settings at 45 is typed as the whole SingleLineV2_0Settings structure rather than a
        /// number, and passes NORMAL for both access levels.
        /// </summary>
        public static readonly DeviceParameter SettingsParameter = RegisterParameter(45, 0x00, "Settings", typeof(SingleLineV2_0Settings), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.NORMAL, 0, false, true, false);
        /// <summary>
        /// Both masks use SingleLineV2_0ErrorMask, a packed pair of 2-byte system and 1-byte
        /// process flags, at 50 and 51. Unlike the intervals and settings, they pass false in the
        /// middle one of the three trailing flags and need MEDIUM on both levels.
        /// </summary>
        public static readonly DeviceParameter ErrorAlarmMaskParameter = RegisterParameter(50, 0x00, "ErrorAlarmMask", typeof(SingleLineV2_0ErrorMask), typeof(SingleLineV2_0Device), AccessLevel.MEDIUM, AccessLevel.MEDIUM, 0, false, false, false);
        public static readonly DeviceParameter ErrorRecordMaskParameter = RegisterParameter(51, 0x00, "ErrorRecordMask", typeof(SingleLineV2_0ErrorMask), typeof(SingleLineV2_0Device), AccessLevel.MEDIUM, AccessLevel.MEDIUM, 0, false, false, false);
        /// <summary>
        /// The fast multiple test settings sit where 1.4 has them.
        /// </summary>
        public static readonly DeviceParameter FastMultipleTestCyclesParameter = RegisterParameter(121, 0x00, "FastMultipleTestCycles", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.HIGH, AccessLevel.HIGH, 0, false, true, false);
        /// <summary>
        /// The fast multiple test entries at 121 to 123 need HIGH on both levels. The cycle count
        /// is a byte, while the interval and the pulse duration are ushorts.
        /// </summary>
        public static readonly DeviceParameter FastMultipleTestIntervalParameter = RegisterParameter(122, 0x00, "FastMultipleTestInterval", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.HIGH, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter FastMultipleTestPulseDurationParameter = RegisterParameter(123, 0x00, "FastMultipleTestPulseDuration", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.HIGH, AccessLevel.HIGH, 0, false, true, false);
        /// <summary>
        /// The settings of 2.0 that 1.x lacks follow from address 124 on.
        /// </summary>
        public static readonly DeviceParameter SettingsExParameter = RegisterParameter(124, 0x00, "SettingsEx", typeof(SingleLineV2_0SettingsEx), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.NORMAL, 0, false, true, false);
        /// <summary>
        /// IntervalB and PulseDurationB repeat the ushort type and the NORMAL/HIGH levels of the
        /// first line's intervals, here for pump line B.
        /// </summary>
        public static readonly DeviceParameter IntervalBParameter = RegisterParameter(125, 0x00, "IntervalB", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter PulseDurationBParameter = RegisterParameter(126, 0x00, "PulseDurationB", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        /// <summary>
        /// PressureCheckDelayB and MaxCyclesEmptyReservoir are single bytes, so their values range
        /// from 0 to 255.
        /// </summary>
        public static readonly DeviceParameter PressureCheckDelayBParameter = RegisterParameter(127, 0x00, "PressureCheckDelayB", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        public static readonly DeviceParameter MaxCyclesEmptyReservoirParameter = RegisterParameter(128, 0x00, "MaxCyclesEmptyReservoir", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, AccessLevel.HIGH, 0, false, true, false);
        #endregion

        #region Misc. (readonly)
        /// <summary>
        /// The pending errors use the free addresses 82 and 83; the other live values use sub-address
        /// 0x05 like those of 1.3.
        /// </summary>
        public static readonly DeviceParameter PendingSystemErrorsParameter = RegisterParameterReadOnly(82, 0x05, "PendingSystemErrors", typeof(SingleLineV2_0SystemError), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        /// <summary>
        /// The pending errors are typed with the same 2.0 flag enums that SingleLineV2_0ErrorMask
        /// combines, so a pending value can be compared with a mask bit by bit.
        /// </summary>
        public static readonly DeviceParameter PendingProcessErrorsParameter = RegisterParameterReadOnly(83, 0x05, "PendingProcessErrors", typeof(SingleLineV2_0ProcessError), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        /// <summary>
        /// The interval timer counter keeps address 101. The live values from 129 to 137 continue
        /// directly after MaxCyclesEmptyReservoir at 128.
        /// </summary>
        public static readonly DeviceParameter IntervalTimerCounterParameter = RegisterParameterReadOnly(101, 0x05, "IntervalTimerCounter", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        public static readonly DeviceParameter IntervalTimerBParameter = RegisterParameterReadOnly(129, 0x05, "IntervalTimerB", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        public static readonly DeviceParameter TimerBActiveParameter = RegisterParameterReadOnly(130, 0x05, "TimerBActive", typeof(byte), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        public static readonly DeviceParameter VentingTimerParameter = RegisterParameterReadOnly(131, 0x05, "VentingTimer", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        /// <summary>
        /// AdcValveFeedback is the only live value here that needs MEDIUM; all the others need
        /// NORMAL.
        /// </summary>
        public static readonly DeviceParameter AdcValveFeedbackParameter = RegisterParameterReadOnly(132, 0x05, "AdcValveFeedback", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.MEDIUM, 0, true, false);
        public static readonly DeviceParameter TotalCyclesBParameter = RegisterParameterReadOnly(133, 0x05, "TotalCyclesB", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        /// <summary>
        /// The ignition second counters are uint, four bytes each. The other counters here are
        /// ushort, whose range ends at 65535.
        /// </summary>
        public static readonly DeviceParameter TotalSecondsIgnitionAParameter = RegisterParameterReadOnly(134, 0x05, "TotalSecondsIgnitionA", typeof(uint), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        public static readonly DeviceParameter TotalSecondsIgnitionBParameter = RegisterParameterReadOnly(135, 0x05, "TotalSecondsIgnitionB", typeof(uint), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        /// <summary>
        /// Bad wiring takes address 136 before valve overcurrent at 137, although its clear command
        /// has the higher sub-address 0x9f.
        /// </summary>
        public static readonly DeviceParameter TotalBadWiringErrorsParameter = RegisterParameterReadOnly(136, 0x05, "TotalBadWiringErrors", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        public static readonly DeviceParameter TotalValveOvercurrentErrorsParameter = RegisterParameterReadOnly(137, 0x05, "TotalValveOvercurrentErrors", typeof(ushort), typeof(SingleLineV2_0Device), AccessLevel.NORMAL, 0, true, false);
        #endregion

        #region Constructor
        /// <summary>
        /// Adds no state of its own: every argument goes unchanged to SingleLineDevice. The
        /// constructor is internal, so only code in this assembly creates instances.
        /// </summary>
        internal SingleLineV2_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
        #endregion
    }
}
