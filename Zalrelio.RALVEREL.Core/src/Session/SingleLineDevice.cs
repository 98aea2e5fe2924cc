/*
 * Defines one kind of device for the session layer. When the class is first initialized, each
 * static field below registers one command or parameter through RegisterCommand, RegisterParameter
 * or RegisterParameterReadOnly. Each registration gives a number pair, a name, a value type, this
 * class as owner, access levels, and further numeric and flag settings. The two overrides plug
 * into GilpDevice. InternalGetError reads history records out of device memory one slot at a time
 * through the Communicator, and InternalPersistParameters writes the last change user and time to
 * the device when a configuration is persisted. Both overrides reject callers from other
 * assemblies before doing any work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Threading;
using System.Timers;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The class is abstract and its only constructor is internal, so concrete devices of this kind
    /// are subclasses built inside this assembly, or inside assemblies it grants internal access
    /// to.
    /// </summary>
    public abstract class SingleLineDevice: GilpDevice
    {
        // ReSharper disable once InconsistentNaming
        public static readonly uint InvalidTimestamp = 0xFFEEDDCC;
        #region Command Definitions

        //---------------------------------------------------------------------

        public static readonly DeviceCommand ClearTotalPressureBeforeCycleCommand = RegisterCommand(80, 15, "ClearTotalPressureBeforeCycle", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// Static readonly initializers run in the order written when the type is initialized, so
        /// these registrations happen in source order. Every Clear command in this region uses 80
        /// as its first number, byte as its value type, Dealer access, 0 as its numeric setting and
        /// three false flags. ClearEeprom is the exception, with 1200 as its setting. No two
        /// commands in the region share the same number pair. In this first run the second number
        /// climbs by 16 each time: 15, 31, 47 and on up to 143.
        /// </summary>
        public static readonly DeviceCommand ClearTotalLowPressureCommand = RegisterCommand(80, 31, "ClearTotalLowPressure", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalLowLevelCommand = RegisterCommand(80, 47, "ClearTotalLowLevel", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalEmptyReservoirCommand = RegisterCommand(80, 63, "ClearTotalEmptyReservoir", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalPressureSwitchCommand = RegisterCommand(80, 79, "ClearTotalPressureSwitch", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearCurrentPressureBeforeCycleCommand = RegisterCommand(80, 95, "ClearCurrentPressureBeforeCycle", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearCurrentLowPressureCommand = RegisterCommand(80, 111, "ClearCurrentLowPressure", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearCurrentEmptyReservoirCommand = RegisterCommand(80, 127, "ClearCurrentEmptyReservoir", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearCurrentLowLevelCommand = RegisterCommand(80, 143, "ClearCurrentLowLevel", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// This run repeats the step of 16, one below the run above: 14, 30, 46 and on up to 142.
        /// </summary>
        public static readonly DeviceCommand ClearTotalOvervoltageCommand = RegisterCommand(80, 14, "ClearTotalOvervoltage", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalLowBatteryCommand = RegisterCommand(80, 30, "ClearTotalLowBattery", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalLowVoltageCommand = RegisterCommand(80, 46, "ClearTotalLowVoltage", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalMotorOvercurrentCommand = RegisterCommand(80, 62, "ClearTotalMotorOvercurrent", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalLampOvercurrentCommand = RegisterCommand(80, 78, "ClearTotalLampOvercurrent", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalRtcCommand = RegisterCommand(80, 94, "ClearTotalRtc", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalWatchdogResetCommand = RegisterCommand(80, 110, "ClearTotalWatchdogReset", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalSystemCommand = RegisterCommand(80, 126, "ClearTotalSystem", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearTotalRecordBufferOverrunCommand = RegisterCommand(80, 142, "ClearTotalRecordBufferOverrun", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// The Largest clears start at 13 and step by 16 through 77. The timestamp clears that
        /// follow continue the same spacing from 109 to 221.
        /// </summary>
        public static readonly DeviceCommand ClearLargestPressureBeforeCycleCommand = RegisterCommand(80, 13, "ClearLargestPressureBeforeCycle", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestLowPressureCommand = RegisterCommand(80, 29, "ClearLargestLowPressure", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestLowLevelCommand = RegisterCommand(80, 45, "ClearLargestLowLevel", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestEmptyReservoirCommand = RegisterCommand(80, 61, "ClearLargestEmptyReservoir", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestPressureSwitchCommand = RegisterCommand(80, 77, "ClearLargestPressureSwitch", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// The timestamp clears come in Lsb/Msb pairs. There is one pair for each of the four
        /// Largest...Timestamp read-only parameters registered further down, and none for the
        /// pressure switch.
        /// </summary>
        public static readonly DeviceCommand ClearLargestPressureBeforeCycleTimestampLsbCommand = RegisterCommand(80, 109, "ClearLargestPressureBeforeCycleTimestampLsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestPressureBeforeCycleTimestampMsbCommand = RegisterCommand(80, 125, "ClearLargestPressureBeforeCycleTimestampMsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestLowPressureTimestampLsbCommand = RegisterCommand(80, 141, "ClearLargestLowPressureTimestampLsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestLowPressureTimestampMsbCommand = RegisterCommand(80, 157, "ClearLargestLowPressureTimestampMsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestLowLevelTimestampLsbCommand = RegisterCommand(80, 173, "ClearLargestLowLevelTimestampLsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestLowLevelTimestampMsbCommand = RegisterCommand(80, 189, "ClearLargestLowLevelTimestampMsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestEmptyReservoirTimestampLsbCommand = RegisterCommand(80, 205, "ClearLargestEmptyReservoirTimestampLsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLargestEmptyReservoirTimestampMsbCommand = RegisterCommand(80, 221, "ClearLargestEmptyReservoirTimestampMsb", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// The two prescaler clears continue the pattern one lower again, at 12 and 28.
        /// </summary>
        public static readonly DeviceCommand ClearPressureBeforeCycleAndLowPressurePrescalerCommand = RegisterCommand(80, 12, "ClearPressureBeforeCycleAndLowPressurePrescaler", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearLowLevelAndPumpStopPrescalerCommand = RegisterCommand(80, 28, "ClearLowLevelAndPumpStopPrescaler", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// The three Restore commands are the only ones here registered with 81 as the first number
        /// and Service access. Their numeric settings are 250, 200 and 350.
        /// RestoreFactoryParameters is the only command with its second flag set.
        /// </summary>
        public static readonly DeviceCommand RestoreFactoryParametersCommand = RegisterCommand(81, 11, "RestoreFactoryParameters", typeof(byte), typeof(SingleLineDevice), AccessLevel.Service, 250, false, true, false);
        public static readonly DeviceCommand RestoreFactoryIdentityCommand = RegisterCommand(81, 27, "RestoreFactoryIdentity", typeof(byte), typeof(SingleLineDevice), AccessLevel.Service, 200, false, false, false);
        public static readonly DeviceCommand RestoreFactoryDataCommand = RegisterCommand(81, 43, "RestoreFactoryData", typeof(byte), typeof(SingleLineDevice), AccessLevel.Service, 350, false, false, false);
        /// <summary>
        /// The pending error clears sit at 10 and 26, keeping the 16 spacing.
        /// </summary>
        public static readonly DeviceCommand ClearPendingSystemErrorsCommand = RegisterCommand(80, 10, "ClearPendingSystemErrors", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        public static readonly DeviceCommand ClearPendingProcessErrorsCommand = RegisterCommand(80, 26, "ClearPendingProcessErrors", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, false, false, false);
        /// <summary>
        /// ClearEeprom has the only single-digit second number and the largest numeric setting in
        /// this region, 1200 against 0 for every other Clear command.
        /// </summary>
        public static readonly DeviceCommand ClearEepromCommand = RegisterCommand(80, 1, "ClearEeprom", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 1200, false, false, false);
        #endregion

        #region Parameter Definitions

        // Permissioned Parameters

        //---------------------------------------------------------------------

        public static readonly DeviceParameter SerialNumberParameter = RegisterParameter(14, 0, "SerialNumber", typeof(Fixed10ByteAsciiString), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Service, 200, false, false, false);
        /// <summary>
        /// Writable parameters take two access levels and 0 as their second number. The read-only
        /// ones further down take a single access level. SerialNumber and the LastAccess/LastChange
        /// entries are the only parameters above the read-only block with 200 as their numeric
        /// setting.
        /// </summary>
        public static readonly DeviceParameter LastAccessUserIDParameter = RegisterParameter(15, 0, "LastAccessUserID", typeof(Fixed6ByteAsciiString), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Developer, 200, false, false, false);
        public static readonly DeviceParameter LastAccessTimestampParameter = RegisterParameter(16, 0, "LastAccessTimestamp", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Developer, 200, false, false, false);
        /// <summary>
        /// Within this first block, only the two LastChange entries have their first flag set.
        /// InternalPersistParameters writes this one, casting UserID to the same
        /// Fixed6ByteAsciiString type registered here.
        /// </summary>
        public static readonly DeviceParameter LastChangeUserIDParameter = RegisterParameter(17, 0, "LastChangeUserID", typeof(Fixed6ByteAsciiString), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Developer, 200, true, false, false);
        /// <summary>
        /// InternalPersistParameters fills this UInt32 with whole seconds elapsed since
        /// ProductionDateBase. For example, 3600.7 seconds becomes 3600.
        /// </summary>
        public static readonly DeviceParameter LastChangeTimestampParameter = RegisterParameter(18, 0, "LastChangeTimestamp", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Developer, 200, true, false, false);
        /// <summary>
        /// PulseDuration5 to 9 take numbers 19 to 23, while PulseDuration0 to 4 take 54 to 58. The
        /// suffix therefore cannot be turned into a number by arithmetic; look each one up by its
        /// field.
        /// </summary>
        public static readonly DeviceParameter PulseDuration5Parameter = RegisterParameter(19, 0, "PulseDuration5", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration6Parameter = RegisterParameter(20, 0, "PulseDuration6", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration7Parameter = RegisterParameter(21, 0, "PulseDuration7", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration8Parameter = RegisterParameter(22, 0, "PulseDuration8", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration9Parameter = RegisterParameter(23, 0, "PulseDuration9", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        /// <summary>
        /// PressureCheckDelay is registered through the overload with two extra values, 0 and 100,
        /// placed before the numeric setting. No other parameter before Output uses that overload.
        /// </summary>
        public static readonly DeviceParameter PressureCheckDelayParameter = RegisterParameter(36, 0, "PressureCheckDelay", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, 100, 0, false, true, false);
        public static readonly DeviceParameter MaxCyclesPumpStopParameter = RegisterParameter(37, 0, "MaxCyclesPumpStop", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter CarFactorParameter = RegisterParameter(38, 0, "CarFactor", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Supervisor, 0, false, true, false);
        public static readonly DeviceParameter MultipleTestCyclesParameter = RegisterParameter(39, 0, "MultipleTestCycles", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter MotorMaxCurrentParameter = RegisterParameter(40, 0, "MotorMaxCurrent", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Developer, 0, false, false, false);
        public static readonly DeviceParameter MotorCurrentOffsetParameter = RegisterParameter(42, 0, "MotorCurrentOffset", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Service, AccessLevel.Developer, 0, false, false, false);
        public static readonly DeviceParameter PowerSupplyOffsetParameter = RegisterParameter(44, 0, "PowerSupplyOffset", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Service, AccessLevel.Developer, 0, false, false, false);
        public static readonly DeviceParameter MaxCyclesPressureBeforeCycleParameter = RegisterParameter(46, 0, "MaxCyclesPressureBeforeCycle", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter MaxCyclesLowPressureParameter = RegisterParameter(47, 0, "MaxCyclesLowPressure", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter MotorOpenLoadCurrentParameter = RegisterParameter(48, 0, "MotorOpenLoadCurrent", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Service, AccessLevel.Developer, 0, false, false, false);
        public static readonly DeviceParameter AlarmTimerDurationParameter = RegisterParameter(52, 0, "AlarmTimerDuration", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Developer, 0, false, false, false);
        public static readonly DeviceParameter MaxCyclesPressureSwitchParameter = RegisterParameter(53, 0, "MaxCyclesPressureSwitch", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, false, true, false);
        /// <summary>
        /// PulseDuration0 takes Supervisor for both access levels, whereas PulseDuration1 to 9 take
        /// Supervisor then Dealer.
        /// </summary>
        public static readonly DeviceParameter PulseDuration0Parameter = RegisterParameter(54, 0, "PulseDuration0", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Supervisor, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration1Parameter = RegisterParameter(55, 0, "PulseDuration1", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration2Parameter = RegisterParameter(56, 0, "PulseDuration2", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration3Parameter = RegisterParameter(57, 0, "PulseDuration3", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        public static readonly DeviceParameter PulseDuration4Parameter = RegisterParameter(58, 0, "PulseDuration4", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Dealer, 0, false, true, false);
        // Parameters

        //---------------------------------------------------------------------

        public static readonly DeviceParameter RtcDateTimeParameter = RegisterParameterReadOnly(59, 5, "RtcDateTime", typeof(SingleLineRtc), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// Read-only registrations all use 5 as their second number, a single access level, 0 as
        /// their numeric setting and the flags true, false. The value types vary between UInt16,
        /// UInt32, byte and the SingleLine status types.
        /// </summary>
        public static readonly DeviceParameter TotalPressureBeforeCycleErrorsParameter = RegisterParameterReadOnly(60, 5, "TotalPressureBeforeCycleErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalLowPressureErrorsParameter = RegisterParameterReadOnly(61, 5, "TotalLowPressureErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalLowLevelErrorsParameter = RegisterParameterReadOnly(62, 5, "TotalLowLevelErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalEmptyReservoirErrorsParameter = RegisterParameterReadOnly(63, 5, "TotalEmptyReservoirErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalPressureSwitchErrorsParameter = RegisterParameterReadOnly(64, 5, "TotalPressureSwitchErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter LargestPressureBeforeCycleErrorsParameter = RegisterParameterReadOnly(65, 5, "LargestPressureBeforeCycleErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter LargestLowPressureErrorsParameter = RegisterParameterReadOnly(66, 5, "LargestLowPressureErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// Among the surrounding UInt16 error counters, PressureSwitchPrescaler stands apart as a
        /// byte registered at Dealer level.
        /// </summary>
        public static readonly DeviceParameter PressureSwitchPrescalerParameter = RegisterParameterReadOnly(67, 5, "PressureSwitchPrescaler", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter LargestEmptyReservoirErrorsParameter = RegisterParameterReadOnly(68, 5, "LargestEmptyReservoirErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter LargestLowLevelErrorsParameter = RegisterParameterReadOnly(69, 5, "LargestLowLevelErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalOvervoltageErrorsParameter = RegisterParameterReadOnly(70, 5, "TotalOvervoltageErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalLowBatteryErrorsParameter = RegisterParameterReadOnly(71, 5, "TotalLowBatteryErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalLowVoltageErrorsParameter = RegisterParameterReadOnly(72, 5, "TotalLowVoltageErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalMotorOvercurrentErrorsParameter = RegisterParameterReadOnly(73, 5, "TotalMotorOvercurrentErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalLampOvercurrentErrorsParameter = RegisterParameterReadOnly(74, 5, "TotalLampOvercurrentErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// The RTC, watchdog reset and system counters are registered at Dealer level, unlike the
        /// Supervisor level of the process counters around them.
        /// </summary>
        public static readonly DeviceParameter TotalRtcErrorsParameter = RegisterParameterReadOnly(75, 5, "TotalRtcErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter TotalWatchdogResetErrorsParameter = RegisterParameterReadOnly(76, 5, "TotalWatchdogResetErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter TotalSystemErrorsParameter = RegisterParameterReadOnly(77, 5, "TotalSystemErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter TotalRecordBufferOverrunErrorsParameter = RegisterParameterReadOnly(78, 5, "TotalRecordBufferOverrunErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// MaxCyclesLowLevel is writable and uses 0 as its second number, like the MaxCycles
        /// entries in the first block, even though it is placed among the read-only entries.
        /// </summary>
        public static readonly DeviceParameter MaxCyclesLowLevelParameter = RegisterParameter(79, 0, "MaxCyclesLowLevel", typeof(byte), typeof(SingleLineDevice), AccessLevel.Dealer, AccessLevel.Dealer, 0, false, true, false);
        /// <summary>
        /// OperatingMode is writable but takes 5 as its second number, like the read-only block.
        /// Its value type is the SingleLineOperatingMode enum rather than a number.
        /// </summary>
        public static readonly DeviceParameter OperatingModeParameter = RegisterParameter(84, 5, "OperatingMode", typeof(SingleLineOperatingMode), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Supervisor, 0, true, false, false);
        public static readonly DeviceParameter TotalEepromWriteCyclesParameter = RegisterParameterReadOnly(85, 5, "TotalEepromWriteCycles", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter TotalPowerCyclesParameter = RegisterParameterReadOnly(86, 5, "TotalPowerCycles", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalSecondsPoweredOnParameter = RegisterParameterReadOnly(87, 5, "TotalSecondsPoweredOn", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter CurrentPressureBeforeCycleErrorsParameter = RegisterParameterReadOnly(88, 5, "CurrentPressureBeforeCycleErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter CurrentLowPressureErrorsParameter = RegisterParameterReadOnly(89, 5, "CurrentLowPressureErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter CurrentEmptyReservoirErrorsParameter = RegisterParameterReadOnly(90, 5, "CurrentEmptyReservoirErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// These two UInt16 counters are read-only. InternalGetError does not read them; it finds
        /// the end of the history by counting empty slots instead.
        /// </summary>
        public static readonly DeviceParameter NextErrorRecordIndexParameter = RegisterParameterReadOnly(91, 5, "NextErrorRecordIndex", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalErrorRecordsParameter = RegisterParameterReadOnly(92, 5, "TotalErrorRecords", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter CurrentLowLevelErrorsParameter = RegisterParameterReadOnly(93, 5, "CurrentLowLevelErrors", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// These four UInt32 timestamps are the parameters cleared by the Lsb/Msb command pairs
        /// above.
        /// </summary>
        public static readonly DeviceParameter LargestPressureBeforeCycleTimestampParameter = RegisterParameterReadOnly(94, 5, "LargestPressureBeforeCycleTimestamp", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter LargestEmptyReservoirTimestampParameter = RegisterParameterReadOnly(95, 5, "LargestEmptyReservoirTimestamp", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter LargestLowPressureTimestampParameter = RegisterParameterReadOnly(96, 5, "LargestLowPressureTimestamp", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter LargestLowLevelTimestampParameter = RegisterParameterReadOnly(97, 5, "LargestLowLevelTimestamp", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter TotalCyclesParameter = RegisterParameterReadOnly(99, 5, "TotalCycles", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter NextProcessStateParameter = RegisterParameterReadOnly(100, 5, "NextProcessState", typeof(SingleLineProcessState), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter PulseDurationTimerParameter = RegisterParameterReadOnly(102, 5, "PulseDurationTimer", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter PressureTimerParameter = RegisterParameterReadOnly(103, 5, "PressureTimer", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter TestCycleIntervalTimerParameter = RegisterParameterReadOnly(104, 5, "TestCycleIntervalTimer", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter MultipleTestCounterParameter = RegisterParameterReadOnly(105, 5, "MultipleTestCounter", typeof(byte), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter InputStateParameter = RegisterParameterReadOnly(106, 5, "InputState", typeof(SingleLineInputStatus), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// The five Adc entries are the only read-only parameters registered at Developer level,
        /// and all are UInt16.
        /// </summary>
        public static readonly DeviceParameter AdcMotorCurrentParameter = RegisterParameterReadOnly(107, 5, "AdcMotorCurrent", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Developer, 0, true, false);
        public static readonly DeviceParameter AdcPressureSwitchParameter = RegisterParameterReadOnly(109, 5, "AdcPressureSwitch", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Developer, 0, true, false);
        public static readonly DeviceParameter AdcPowerSupplyParameter = RegisterParameterReadOnly(110, 5, "AdcPowerSupply", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Developer, 0, true, false);
        public static readonly DeviceParameter AdcIntervalSwitchParameter = RegisterParameterReadOnly(111, 5, "AdcIntervalSwitch", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Developer, 0, true, false);
        public static readonly DeviceParameter AdcPulseDurationSwitchParameter = RegisterParameterReadOnly(112, 5, "AdcPulseDurationSwitch", typeof(UInt16), typeof(SingleLineDevice), AccessLevel.Developer, 0, true, false);
        /// <summary>
        /// MotorCurrent is a UInt32, while its Adc counterpart is a UInt16. The same holds for
        /// PressureSwitchVoltage and PowerSupplyVoltage.
        /// </summary>
        public static readonly DeviceParameter MotorCurrentParameter = RegisterParameterReadOnly(113, 5, "MotorCurrent", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter PressureSwitchVoltageParameter = RegisterParameterReadOnly(115, 5, "PressureSwitchVoltage", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Dealer, 0, true, false);
        public static readonly DeviceParameter PowerSupplyVoltageParameter = RegisterParameterReadOnly(116, 5, "PowerSupplyVoltage", typeof(UInt32), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter IntervalSwitchIndexParameter = RegisterParameterReadOnly(117, 5, "IntervalSwitchIndex", typeof(byte), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        public static readonly DeviceParameter PulseDurationSwitchIndexParameter = RegisterParameterReadOnly(118, 5, "PulseDurationSwitchIndex", typeof(byte), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// OutputState is the read-only view, and Output below is the writable entry of the same
        /// SingleLineOutputStatus type.
        /// </summary>
        public static readonly DeviceParameter OutputStateParameter = RegisterParameterReadOnly(119, 5, "OutputState", typeof(SingleLineOutputStatus), typeof(SingleLineDevice), AccessLevel.Supervisor, 0, true, false);
        /// <summary>
        /// Output uses the same overload as PressureCheckDelay. Here its two extra values are the
        /// empty flag value and the OR of the seven named output flags: Motor12V, Motor24V, Buzzer,
        /// Lamp, Led, PullUp and Valve.
        /// </summary>
        public static readonly DeviceParameter OutputParameter = RegisterParameter(120, 5, "Output", typeof(SingleLineOutputStatus), typeof(SingleLineDevice), AccessLevel.Supervisor, AccessLevel.Supervisor, default(SingleLineOutputStatus), (SingleLineOutputStatus.Motor12V | SingleLineOutputStatus.Motor24V | SingleLineOutputStatus.Buzzer | SingleLineOutputStatus.Lamp | SingleLineOutputStatus.Led | SingleLineOutputStatus.PullUp | SingleLineOutputStatus.Valve), 0, true, false, false);
        #endregion

        /// <summary>
        /// Passes every argument straight to GilpDevice and adds no state of its own. The internal
        /// modifier limits who can build a device.
        /// </summary>
        internal SingleLineDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) :
            base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }

        #region Overrides of GilpDevice

#pragma warning disable 612

        /// <summary>
        /// GetCallingAssembly reports the assembly of the method that called the current one. If
        /// this method were inlined into its caller, the check below would see the caller's caller
        /// instead and compare the wrong assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // Do not remove this attribute, required for *correct* code access security
        protected override void InternalGetError(DeviceError error, IList value, CancellationToken cancellationToken)
        {
            // Throws UnauthorizedAccessException before any device traffic whenever the immediate
            // caller lives in a different assembly from this code.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) { throw new UnauthorizedAccessException(); } // Code Access Check

            // i is the record slot being read. It sets the memory offset and counts toward
            // error.MaxRecords.
            int i = 0;
            // Counts back-to-back slots that were empty or failed to read. A filled slot resets
            // it, so only an unbroken run ends the scan.
            int numConsecutiveEmptyRecords = 0;
            // Because this is a do-while, slot 0 is always read, even when error.MaxRecords is 0.
            // The loop stops once i reaches MaxRecords or the run of empty slots reaches
            // DefaultMaxSuccessiveEmptyRecords. For example, with MaxRecords 10 and a run limit of
            // 3: slot 0 is filled, slots 1 and 2 are empty, and slot 3 is filled, resetting the
            // count. Slots 4, 5 and 6 are then empty, so the loop stops after slot 6 with two
            // records added.
            do
            {
                // ObjectDisposedException, OperationCanceledException and TimeoutException
                // propagate. They end the whole read, leaving value holding whatever was added so
                // far. Any other exception counts the slot as empty, and so does a result that is
                // not a HistoryRecord, which fails the cast. A few unreadable slots therefore do
                // not stop the scan unless they form a run.
                try
                {
                    // Debug.WriteLine is compiled only in DEBUG builds, so release builds produce
                    // no trace here.
                    Debug.WriteLine("GetError {0} {1}", i, error.Name);

                    // The byte offset is the record size times the slot index; a size of 16 at
                    // slot 3 reads at 48. Retry count and idle time come from the Communicator,
                    // and the timeout comes from GetResponseTimeout for this error.
                    var record = (HistoryRecord) Communicator.ReadMemory(error.GetSize()*i, error.SubIndex, error.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(error), cancellationToken);

                    // Empty slots are not added to the list but lengthen the run that can end the
                    // loop.
                    if (record.IsEmpty) { numConsecutiveEmptyRecords++; }
                    else
                    {
                        // Records are appended to the caller's list and entries already in it are
                        // kept. Once any empty slot is skipped, list positions no longer match
                        // slot numbers.
                        value.Add(record);
                        // Resetting here means empty slots scattered between filled ones never add
                        // up to the stop limit.
                        numConsecutiveEmptyRecords = 0;
                    }
                }
                catch (Exception e) { if (e is ObjectDisposedException || e is OperationCanceledException || e is TimeoutException) { throw; } /* stop reading */ else { numConsecutiveEmptyRecords++; } }
            } while (++i < error.MaxRecords && numConsecutiveEmptyRecords < DefaultMaxSuccessiveEmptyRecords); // Read all items without parameter subindex 

            // This line runs only when the loop ended normally, not when a rethrown exception left
            // the method.
            Debug.WriteLine("GetError.End {0}", error.Name);
        }

#pragma warning restore 612

        #endregion

        #region Overrides of GilpDevice

        /// <summary>
        /// NoInlining is needed for the same reason as on InternalGetError: the caller check below
        /// must see this method's real caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // Do not remove this attribute, required for *correct* code access security
        protected override bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
        {
            // Rejects callers from other assemblies before any parameter is written.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) { throw new UnauthorizedAccessException(); } // Code Access Check

            // When config is false nothing is sent to the device, and the method still reports
            // success.
            if (config)
            {
                // The user ID is written before the timestamp. If this write throws, the timestamp
                // write is never attempted and the exception leaves the method.
                InternalSetParameter(LastChangeUserIDParameter, (Fixed6ByteAsciiString) UserID, cancellationToken);
                // Computes the UTC time elapsed since ProductionDateBase in seconds and truncates
                // the fraction in the cast. A uint holds about 136 years of seconds. A clock
                // earlier than ProductionDateBase gives a negative value, and converting an
                // out-of-range double to uint in an unchecked context has no result defined by C#,
                // so this expects the current time to fall inside that span after the base.
                InternalSetParameter(LastChangeTimestampParameter, (uint)(DateTimeOffset.UtcNow - ProductionDateBase).TotalSeconds, cancellationToken);
            }

            // This override has no failing return path. Errors from the two writes surface as
            // exceptions instead of false.
            return true;
        }

        #endregion
    }
}
