/*
 * Holds the static catalogue of descriptors shared by every Twin3 device model: item groups,
 * events, errors, commands and parameters. It also holds four private iterators that turn raw
 * high-resolution event records into absolute, local-time event records. Each descriptor is a
 * readonly static field, so there is one per process, fixed during type initialization and seen by
 * every subclass and instance alike. The four converters expect the same list layout: a record
 * sequence at index 0, a boxed uint minute offset at index 1 and a boxed int minute adjustment at
 * index 2. They share one timestamp formula and differ only in the record type they read and the
 * text they attach to each output record.
 */
using Zalrelio.RALVEREL.Core.Session;
using System;
using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class Twin3DeviceModel : DeviceModel
    {
        #region Twin3DeviceModel static members
        #region Private Methods
        /// <summary>
        /// Yields one absolute event per input record, in input order, with null as the attached
        /// text. The body is an iterator, so nothing runs when the method is called. The list is
        /// indexed, cast and unboxed only once the caller starts enumerating, and any exception
        /// surfaces at that point rather than at the call. Enumerating the result twice reads the
        /// list twice, so changes made to its elements in between show up in the second pass.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertEvent(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            // A Timestamp of zero yields DateTimeOffset.MinValue unchanged, because ToLocalTime
            // binds only to the other branch. Callers must therefore test for MinValue, not null,
            // to spot an untimed record. Otherwise the minute count is element 1 plus Timestamp
            // plus element 2, which may be negative; it is added to GilpDevice.ProductionDateBase,
            // and each Index step adds 200 ms. Example: element 1 = 1000, Timestamp = 20, element
            // 2 = -60, Index = 3 gives the base plus 960 minutes plus 600 ms, which is then
            // shifted into the local zone of the machine doing the enumeration.
            foreach (GilpHighResolutionEventRecord record in (IEnumerable<GilpHighResolutionEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((record.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(), null);
        }

        /// <summary>
        /// Uses the same timing rule as ConvertEvent but reads user-ID records and passes each
        /// record's UserID as the second value of the output. Elements 1 and 2 are unboxed with
        /// exact-type casts. Element 1 must hold a boxed uint and element 2 a boxed int. A boxed
        /// int in slot 1, or a null in either slot, throws during enumeration. Both slots are read
        /// only inside the non-zero branch. An empty sequence, or one whose records all have
        /// Timestamp 0, never touches them, so a wrong type there goes unnoticed until a timed
        /// record arrives.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDEvent(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            // Element 0 is cast to the typed sequence. A sequence of another record type fails
            // here with InvalidCastException. A null element 0 passes the cast and fails at the
            // foreach with NullReferenceException. A list with fewer entries than an index being
            // read fails at that index. Element 0 is read at the start of enumeration, while
            // elements 1 and 2 are read per timed record.
            foreach (GilpHighResolutionUserIDEventRecord record in (IEnumerable<GilpHighResolutionUserIDEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((record.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(), record.UserID);
        }

        /// <summary>
        /// Attaches text of the form "UserID, AccessLevel", built with string.Format, so each part
        /// is rendered through its own ToString. A user ID printing as 5 with an access level
        /// printing as 2 gives "5, 2". If either value is null, string.Format renders that part
        /// empty, producing for example ", 2".
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDAccessLevelEvent(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            // If the added minutes push the result outside the range the date type can represent,
            // the addition throws ArgumentOutOfRangeException. A large negative element 2 combined
            // with a small element 1 and Timestamp can do this, moving the result before the base.
            // Such a throw stops the enumeration at that record, and later records are not
            // produced.
            foreach (GilpHighResolutionUserIDAccessLevelEventRecord record in (IEnumerable<GilpHighResolutionUserIDAccessLevelEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((record.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(), string.Format("{0}, {1}", record.UserID, record.AccessLevel));
        }

        /// <summary>
        /// The attached text pairs the UserID with ClockCorrection, read as a count of minutes and
        /// turned into a TimeSpan. string.Format renders that TimeSpan in its default
        /// [-][d.]hh:mm:ss form. Example: user 7 with ClockCorrection -15 gives "7, -00:15:00", 90
        /// gives "7, 01:30:00" and 1500 gives "7, 1.01:00:00". A correction of 0 gives "7,
        /// 00:00:00".
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDClockCorrectionEvent(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            // Only the attached text differs from the other three converters; the timestamp
            // expression is repeated word for word. A change to the time base, the minute sum or
            // the 200 ms step has to be made in all four methods, or events of different kinds
            // will be placed on inconsistent time axes.
            foreach (GilpHighResolutionUserIDClockCorrectionEventRecord record in (IEnumerable<GilpHighResolutionUserIDClockCorrectionEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((record.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(), string.Format("{0}, {1}", record.UserID, TimeSpan.FromMinutes(record.ClockCorrection)));
        }
        #endregion

        #region Static Fields / Item Groups
        /// <summary>
        /// Like every field below, this is static readonly. It can be assigned only while the type
        /// is being initialized, and afterwards the reference cannot change. The readonly keyword
        /// does not freeze the object the field refers to, so any state inside that object is
        /// shared by all users of the type.
        /// </summary>
        public readonly static DeviceItemGroupModel ParametersIntervalGroup;
        public readonly static DeviceItemGroupModel ParametersIntervalGeneralGroup;
        /// <summary>
        /// These five operating-mode groups use the same mode names, in the same order, as the
        /// Set...Command fields and the ...StateParameter fields further down: Automatic, Manual,
        /// SingleTestCycle, MultipleTestCycles and FastAutomatic. The matching names are the only
        /// link visible in these declarations; nothing here ties the three lists together in code.
        /// </summary>
        public readonly static DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;
        public readonly static DeviceItemGroupModel DiagnosisOperatingModeManualGroup;
        public readonly static DeviceItemGroupModel DiagnosisOperatingModeSingleTestCycleGroup;
        public readonly static DeviceItemGroupModel DiagnosisOperatingModeMultipleTestCyclesGroup;
        public readonly static DeviceItemGroupModel DiagnosisOperatingModeFastAutomaticGroup;
        /// <summary>
        /// These five output-control groups name the same outputs as the Toggle...OutputCommand
        /// fields and the ...OutputState / ...OutputControlState parameter pairs: Pump, Valve1,
        /// Valve2, Lamp and Extra. The Extra entries sit apart from the other four in both the
        /// command list and the parameter list, so search by name rather than by position.
        /// </summary>
        public readonly static DeviceItemGroupModel DiagnosisOutputControlPumpGroup;
        public readonly static DeviceItemGroupModel DiagnosisOutputControlValve1Group;
        public readonly static DeviceItemGroupModel DiagnosisOutputControlValve2Group;
        public readonly static DeviceItemGroupModel DiagnosisOutputControlLampGroup;
        public readonly static DeviceItemGroupModel DiagnosisOutputControlExtraGroup;
        public readonly static DeviceItemGroupModel DiagnosisJ1939StatusGroup;
        public readonly static DeviceItemGroupModel DiagnosisPreFailureCountersGroup;
        public readonly static DeviceItemGroupModel DiagnosisDtcGroup;
        public readonly static DeviceItemGroupModel DiagnosisDtc5524_07Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5522_07Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5523_07Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5527_05Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5527_06Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc3597_04Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5528_05Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5528_06Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5529_05Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5529_06Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5519_18Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5526_11Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5525_07Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5531_04Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc0629_12Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc0628_12Group;
        public readonly static DeviceItemGroupModel DiagnosisDtc5521_11Group;
        public readonly static DeviceItemGroupModel DebugCanControllerCountersGroup;
        /// <summary>
        /// There are 23 error-counter groups: the 16 TotalCountersProcessErrors groups and the 7
        /// TotalCountersSystemErrors groups. Together they cover each of the 23 DeviceErrorModel
        /// names below exactly once. They follow a different order from the error fields, so pair a
        /// group with its error by name, not by position.
        /// </summary>
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsLowPressureGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsLowPressureAGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsLowPressureBGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPressureBeforeCycleAGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPressureBeforeCycleBGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPressureSensorGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPumpDisabledGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPumpOLGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPumpOCGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsPumpRetryGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsValve1OLGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsValve1OCGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsValve2OLGroup;
        public readonly static DeviceItemGroupModel TotalCountersProcessErrorsValve2OCGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsBadWiringGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsLampOCGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooLowGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooHighGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsParameterChecksumGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsBatteryLowGroup;
        public readonly static DeviceItemGroupModel TotalCountersSystemErrorsClockGroup;
        #endregion

        #region Static Fields / Events
        /// <summary>
        /// The private converters above produce event timestamps and one of four kinds of attached
        /// text: none, a user ID, a user ID with access level, or a user ID with clock correction.
        /// Several event names come in start/end or on/off pairs, such as PowerOn/PowerOff,
        /// PumpOn/PumpOff, Valve1On/Valve1Off, Valve2On/Valve2Off and
        /// StartFastAutomaticCycles/EndFastAutomaticCycles.
        /// </summary>
        public readonly static DeviceEventModel PowerOnEvent;
        public readonly static DeviceEventModel PowerOffEvent;
        public readonly static DeviceEventModel CommunicationEvent;
        public readonly static DeviceEventModel StartPumpCycleAEvent;
        public readonly static DeviceEventModel ParameterChangedEvent;
        public readonly static DeviceEventModel StartPumpCycleBEvent;
        public readonly static DeviceEventModel EndPumpCycleEvent;
        public readonly static DeviceEventModel SupplyVoltageAboveLimitEvent;
        public readonly static DeviceEventModel SprocketSessionStateChangedEvent;
        public readonly static DeviceEventModel ClockCorrectionChangedEvent;
        public readonly static DeviceEventModel TestCycleStartedEvent;
        public readonly static DeviceEventModel PowerOffAfterCurrentTimeEvent;
        public readonly static DeviceEventModel PdVarChecksumErrorEvent;
        public readonly static DeviceEventModel AccessLevelAlteredEvent;
        public readonly static DeviceEventModel ProgramStateChangedEvent;
        public readonly static DeviceEventModel LastPumpingDurationEvent;
        public readonly static DeviceEventModel PumpOnEvent;
        public readonly static DeviceEventModel PumpOffEvent;
        public readonly static DeviceEventModel Valve1OnEvent;
        public readonly static DeviceEventModel Valve1OffEvent;
        public readonly static DeviceEventModel Valve2OnEvent;
        public readonly static DeviceEventModel Valve2OffEvent;
        public readonly static DeviceEventModel StartFastAutomaticCyclesEvent;
        public readonly static DeviceEventModel EndFastAutomaticCyclesEvent;
        #endregion

        #region Static Fields / Errors
        /// <summary>
        /// The 23 error names declared here act as the key for four parameter lists below. These
        /// are the Current/Largest/LargestTimestamp triples, the Total list and the Pending list,
        /// and each of the four follows exactly this order. The TotalCounters groups above cover
        /// the same names in their own order.
        /// </summary>
        public readonly static DeviceErrorModel BatteryLowError;
        public readonly static DeviceErrorModel ClockError;
        public readonly static DeviceErrorModel ParameterChecksumError;
        public readonly static DeviceErrorModel PressureBeforeCycleAError;
        public readonly static DeviceErrorModel LowPressureAError;
        public readonly static DeviceErrorModel LowPressureBError;
        public readonly static DeviceErrorModel PumpOLError;
        public readonly static DeviceErrorModel PumpOCError;
        public readonly static DeviceErrorModel LowLevelError;
        public readonly static DeviceErrorModel PumpRetryError;
        public readonly static DeviceErrorModel LampOCError;
        public readonly static DeviceErrorModel BadWiringError;
        public readonly static DeviceErrorModel Valve1OLError;
        public readonly static DeviceErrorModel Valve1OCError;
        public readonly static DeviceErrorModel Valve2OLError;
        public readonly static DeviceErrorModel Valve2OCError;
        public readonly static DeviceErrorModel TemperatureTooHighError;
        public readonly static DeviceErrorModel TemperatureTooLowError;
        public readonly static DeviceErrorModel EmptyReservoirError;
        public readonly static DeviceErrorModel PumpDisabledError;
        public readonly static DeviceErrorModel LowPressureError;
        public readonly static DeviceErrorModel PressureSensorError;
        public readonly static DeviceErrorModel PressureBeforeCycleBError;
        #endregion

        #region Static Fields / Commands
        public readonly static DeviceCommandModel SetProductionDateCommand;
        public readonly static DeviceCommandModel SyncRtcCommand;
        public readonly static DeviceCommandModel RestoreFlashCommand;
        public readonly static DeviceCommandModel ClearRemainingTimeCommand;
        public readonly static DeviceCommandModel TogglePumpOutputCommand;
        public readonly static DeviceCommandModel ToggleValve1OutputCommand;
        public readonly static DeviceCommandModel ToggleValve2OutputCommand;
        public readonly static DeviceCommandModel ToggleLampOutputCommand;
        public readonly static DeviceCommandModel MasterResetCommand;
        public readonly static DeviceCommandModel SetAutomaticCommand;
        public readonly static DeviceCommandModel SetManualCommand;
        public readonly static DeviceCommandModel SetSingleTestCycleCommand;
        public readonly static DeviceCommandModel SetMultipleTestCyclesCommand;
        public readonly static DeviceCommandModel SetFastAutomaticCommand;
        public readonly static DeviceCommandModel ClearErrorHistoryCommand;
        public readonly static DeviceCommandModel ClearEventHistoryCommand;
        public readonly static DeviceCommandModel SaveFactoryCommand;
        public readonly static DeviceCommandModel RestoreFactoryCommand;
        public readonly static DeviceCommandModel SaveCustomerCommand;
        public readonly static DeviceCommandModel RestoreCustomerCommand;
        public readonly static DeviceCommandModel ToggleExtraOutputCommand;
        public readonly static DeviceCommandModel ClearSystemCountersCommand;
        #endregion

        #region Static Fields / Parameters
        /// <summary>
        /// These are the per-error parameter triples. For each of the 23 error names, in
        /// error-field order, a Current...Errors, a Largest...Errors and a Largest...Timestamp
        /// parameter are declared back to back. Keeping each triple contiguous and in that order
        /// lets a reader line up an error with its parameters by counting blocks.
        /// </summary>
        public readonly static DeviceParameterModel CurrentBatteryLowErrorsParameter;
        public readonly static DeviceParameterModel LargestBatteryLowErrorsParameter;
        public readonly static DeviceParameterModel LargestBatteryLowTimestampParameter;
        public readonly static DeviceParameterModel CurrentClockErrorsParameter;
        public readonly static DeviceParameterModel LargestClockErrorsParameter;
        public readonly static DeviceParameterModel LargestClockTimestampParameter;
        public readonly static DeviceParameterModel CurrentParameterChecksumErrorsParameter;
        public readonly static DeviceParameterModel LargestParameterChecksumErrorsParameter;
        public readonly static DeviceParameterModel LargestParameterChecksumTimestampParameter;
        public readonly static DeviceParameterModel CurrentPressureBeforeCycleAErrorsParameter;
        public readonly static DeviceParameterModel LargestPressureBeforeCycleAErrorsParameter;
        public readonly static DeviceParameterModel LargestPressureBeforeCycleATimestampParameter;
        public readonly static DeviceParameterModel CurrentLowPressureAErrorsParameter;
        public readonly static DeviceParameterModel LargestLowPressureAErrorsParameter;
        public readonly static DeviceParameterModel LargestLowPressureATimestampParameter;
        public readonly static DeviceParameterModel CurrentLowPressureBErrorsParameter;
        public readonly static DeviceParameterModel LargestLowPressureBErrorsParameter;
        public readonly static DeviceParameterModel LargestLowPressureBTimestampParameter;
        public readonly static DeviceParameterModel CurrentPumpOLErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpOLErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpOLTimestampParameter;
        public readonly static DeviceParameterModel CurrentPumpOCErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpOCErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpOCTimestampParameter;
        public readonly static DeviceParameterModel CurrentLowLevelErrorsParameter;
        public readonly static DeviceParameterModel LargestLowLevelErrorsParameter;
        public readonly static DeviceParameterModel LargestLowLevelTimestampParameter;
        public readonly static DeviceParameterModel CurrentPumpRetryErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpRetryErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpRetryTimestampParameter;
        public readonly static DeviceParameterModel CurrentLampOCErrorsParameter;
        public readonly static DeviceParameterModel LargestLampOCErrorsParameter;
        public readonly static DeviceParameterModel LargestLampOCTimestampParameter;
        public readonly static DeviceParameterModel CurrentBadWiringErrorsParameter;
        public readonly static DeviceParameterModel LargestBadWiringErrorsParameter;
        public readonly static DeviceParameterModel LargestBadWiringTimestampParameter;
        public readonly static DeviceParameterModel CurrentValve1OLErrorsParameter;
        public readonly static DeviceParameterModel LargestValve1OLErrorsParameter;
        public readonly static DeviceParameterModel LargestValve1OLTimestampParameter;
        public readonly static DeviceParameterModel CurrentValve1OCErrorsParameter;
        public readonly static DeviceParameterModel LargestValve1OCErrorsParameter;
        public readonly static DeviceParameterModel LargestValve1OCTimestampParameter;
        public readonly static DeviceParameterModel CurrentValve2OLErrorsParameter;
        public readonly static DeviceParameterModel LargestValve2OLErrorsParameter;
        public readonly static DeviceParameterModel LargestValve2OLTimestampParameter;
        public readonly static DeviceParameterModel CurrentValve2OCErrorsParameter;
        public readonly static DeviceParameterModel LargestValve2OCErrorsParameter;
        public readonly static DeviceParameterModel LargestValve2OCTimestampParameter;
        public readonly static DeviceParameterModel CurrentTemperatureTooHighErrorsParameter;
        public readonly static DeviceParameterModel LargestTemperatureTooHighErrorsParameter;
        public readonly static DeviceParameterModel LargestTemperatureTooHighTimestampParameter;
        public readonly static DeviceParameterModel CurrentTemperatureTooLowErrorsParameter;
        public readonly static DeviceParameterModel LargestTemperatureTooLowErrorsParameter;
        public readonly static DeviceParameterModel LargestTemperatureTooLowTimestampParameter;
        public readonly static DeviceParameterModel CurrentEmptyReservoirErrorsParameter;
        public readonly static DeviceParameterModel LargestEmptyReservoirErrorsParameter;
        public readonly static DeviceParameterModel LargestEmptyReservoirTimestampParameter;
        public readonly static DeviceParameterModel CurrentPumpDisabledErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpDisabledErrorsParameter;
        public readonly static DeviceParameterModel LargestPumpDisabledTimestampParameter;
        public readonly static DeviceParameterModel CurrentLowPressureErrorsParameter;
        public readonly static DeviceParameterModel LargestLowPressureErrorsParameter;
        public readonly static DeviceParameterModel LargestLowPressureTimestampParameter;
        public readonly static DeviceParameterModel CurrentPressureSensorErrorsParameter;
        public readonly static DeviceParameterModel LargestPressureSensorErrorsParameter;
        public readonly static DeviceParameterModel LargestPressureSensorTimestampParameter;
        public readonly static DeviceParameterModel CurrentPressureBeforeCycleBErrorsParameter;
        public readonly static DeviceParameterModel LargestPressureBeforeCycleBErrorsParameter;
        public readonly static DeviceParameterModel LargestPressureBeforeCycleBTimestampParameter;
        /// <summary>
        /// This list holds one Total...Errors parameter per error name, in the same order as the
        /// error fields and the triples above. It is the third of the four lists keyed by error
        /// name.
        /// </summary>
        public readonly static DeviceParameterModel TotalBatteryLowErrorsParameter;
        public readonly static DeviceParameterModel TotalClockErrorsParameter;
        public readonly static DeviceParameterModel TotalParameterChecksumErrorsParameter;
        public readonly static DeviceParameterModel TotalPressureBeforeCycleAErrorsParameter;
        public readonly static DeviceParameterModel TotalLowPressureAErrorsParameter;
        public readonly static DeviceParameterModel TotalLowPressureBErrorsParameter;
        public readonly static DeviceParameterModel TotalPumpOLErrorsParameter;
        public readonly static DeviceParameterModel TotalPumpOCErrorsParameter;
        public readonly static DeviceParameterModel TotalLowLevelErrorsParameter;
        public readonly static DeviceParameterModel TotalPumpRetryErrorsParameter;
        public readonly static DeviceParameterModel TotalLampOCErrorsParameter;
        public readonly static DeviceParameterModel TotalBadWiringErrorsParameter;
        public readonly static DeviceParameterModel TotalValve1OLErrorsParameter;
        public readonly static DeviceParameterModel TotalValve1OCErrorsParameter;
        public readonly static DeviceParameterModel TotalValve2OLErrorsParameter;
        public readonly static DeviceParameterModel TotalValve2OCErrorsParameter;
        public readonly static DeviceParameterModel TotalTemperatureTooHighErrorsParameter;
        public readonly static DeviceParameterModel TotalTemperatureTooLowErrorsParameter;
        public readonly static DeviceParameterModel TotalEmptyReservoirErrorsParameter;
        public readonly static DeviceParameterModel TotalPumpDisabledErrorsParameter;
        public readonly static DeviceParameterModel TotalLowPressureErrorsParameter;
        public readonly static DeviceParameterModel TotalPressureSensorErrorsParameter;
        public readonly static DeviceParameterModel TotalPressureBeforeCycleBErrorsParameter;
        public readonly static DeviceParameterModel ProductionDateParameter;
        public readonly static DeviceParameterModel LastAccessUserIDParameter;
        public readonly static DeviceParameterModel LastAccessTimestampParameter;
        public readonly static DeviceParameterModel LastChangeUserIDParameter;
        public readonly static DeviceParameterModel LastChangeTimestampParameter;
        public readonly static DeviceParameterModel PumpSerialNumberParameter;
        public readonly static DeviceParameterModel MachineIDParameter;
        public readonly static DeviceParameterModel CommandInputStateParameter;
        public readonly static DeviceParameterModel LowLevelInputStateParameter;
        public readonly static DeviceParameterModel TestInputStateParameter;
        public readonly static DeviceParameterModel EnableVentAfterPowerDownParameter;
        public readonly static DeviceParameterModel DualValveParameter;
        public readonly static DeviceParameterModel LampInvertedParameter;
        public readonly static DeviceParameterModel CommandInputTypeParameter;
        public readonly static DeviceParameterModel CommandInputActionParameter;
        public readonly static DeviceParameterModel EnableLampShowLowLevelOnlyParameter;
        public readonly static DeviceParameterModel PressureSwitchLegacyParameter;
        public readonly static DeviceParameterModel EnableLampHandlingParameter;
        public readonly static DeviceParameterModel EnableFastMultipleTestParameter;
        public readonly static DeviceParameterModel PumpRelayParameter;
        public readonly static DeviceParameterModel EnableDutyModeSelectParameter;
        public readonly static DeviceParameterModel EnablePumpLowLevelStopParameter;
        public readonly static DeviceParameterModel EnableOperatingModeSelectParameter;
        public readonly static DeviceParameterModel HeavyDutyTimeParameter;
        public readonly static DeviceParameterModel MediumDutyTimeParameter;
        public readonly static DeviceParameterModel LightDutyTimeParameter;
        public readonly static DeviceParameterModel MaxPumpTimeParameter;
        public readonly static DeviceParameterModel DutyModeParameter;
        public readonly static DeviceParameterModel VentFactorParameter;
        public readonly static DeviceParameterModel MaxAttemptsParameter;
        public readonly static DeviceParameterModel RemainingTimeParameter;
        public readonly static DeviceParameterModel LampDutyModeCountParameter;
        public readonly static DeviceParameterModel LastPumpTimeParameter;
        public readonly static DeviceParameterModel Valve1OutputStateParameter;
        public readonly static DeviceParameterModel Valve1OutputControlStateParameter;
        public readonly static DeviceParameterModel Valve2OutputStateParameter;
        public readonly static DeviceParameterModel Valve2OutputControlStateParameter;
        public readonly static DeviceParameterModel ExtraInputStateParameter;
        public readonly static DeviceParameterModel PumpOutputStateParameter;
        public readonly static DeviceParameterModel PumpOutputControlStateParameter;
        public readonly static DeviceParameterModel PumpOCCountParameter;
        public readonly static DeviceParameterModel LampOutputStateParameter;
        public readonly static DeviceParameterModel LampOutputControlStateParameter;
        public readonly static DeviceParameterModel TotalSingleTestParameter;
        public readonly static DeviceParameterModel TotalMultipleTestParameter;
        public readonly static DeviceParameterModel TotalTestCyclesParameter;
        public readonly static DeviceParameterModel TotalPumpModeChangeParameter;
        public readonly static DeviceParameterModel TotalStartedCyclesAParameter;
        public readonly static DeviceParameterModel TotalStartedCyclesBParameter;
        public readonly static DeviceParameterModel TotalFailedCyclesAParameter;
        public readonly static DeviceParameterModel TotalFailedCyclesBParameter;
        /// <summary>
        /// This list holds one Pending...Error parameter per error name, again in error-field
        /// order. It is the last of the four lists keyed by the 23 error names. A new error needs
        /// an entry here as well as in the triples, the Total list and a TotalCounters group.
        /// </summary>
        public readonly static DeviceParameterModel PendingBatteryLowErrorParameter;
        public readonly static DeviceParameterModel PendingClockErrorParameter;
        public readonly static DeviceParameterModel PendingParameterChecksumErrorParameter;
        public readonly static DeviceParameterModel PendingPressureBeforeCycleAErrorParameter;
        public readonly static DeviceParameterModel PendingLowPressureAErrorParameter;
        public readonly static DeviceParameterModel PendingLowPressureBErrorParameter;
        public readonly static DeviceParameterModel PendingPumpOLErrorParameter;
        public readonly static DeviceParameterModel PendingPumpOCErrorParameter;
        public readonly static DeviceParameterModel PendingLowLevelErrorParameter;
        public readonly static DeviceParameterModel PendingPumpRetryErrorParameter;
        public readonly static DeviceParameterModel PendingLampOCErrorParameter;
        public readonly static DeviceParameterModel PendingBadWiringErrorParameter;
        public readonly static DeviceParameterModel PendingValve1OLErrorParameter;
        public readonly static DeviceParameterModel PendingValve1OCErrorParameter;
        public readonly static DeviceParameterModel PendingValve2OLErrorParameter;
        public readonly static DeviceParameterModel PendingValve2OCErrorParameter;
        public readonly static DeviceParameterModel PendingTemperatureTooHighErrorParameter;
        public readonly static DeviceParameterModel PendingTemperatureTooLowErrorParameter;
        public readonly static DeviceParameterModel PendingEmptyReservoirErrorParameter;
        public readonly static DeviceParameterModel PendingPumpDisabledErrorParameter;
        public readonly static DeviceParameterModel PendingLowPressureErrorParameter;
        public readonly static DeviceParameterModel PendingPressureSensorErrorParameter;
        public readonly static DeviceParameterModel PendingPressureBeforeCycleBErrorParameter;
        public readonly static DeviceParameterModel TotalOperatingTimeParameter;
        public readonly static DeviceParameterModel TotalSucceededCyclesParameter;
        public readonly static DeviceParameterModel RemainingStateTimeParameter;
        public readonly static DeviceParameterModel PumpStateParameter;
        public readonly static DeviceParameterModel ExtraIOInvertedParameter;
        public readonly static DeviceParameterModel PartNumberParameter;
        public readonly static DeviceParameterModel SerialNumberParameter;
        public readonly static DeviceParameterModel PcbTemperatureParameter;
        public readonly static DeviceParameterModel PumpCurrentParameter;
        public readonly static DeviceParameterModel PumpCurrentLimitTempParameter;
        public readonly static DeviceParameterModel ExtraInputThresholdParameter;
        public readonly static DeviceParameterModel PumpCurrentLimitParameter;
        public readonly static DeviceParameterModel PumpCurrentLimitAutoParameter;
        public readonly static DeviceParameterModel BatteryVoltageParameter;
        public readonly static DeviceParameterModel SupplyVoltageParameter;
        public readonly static DeviceParameterModel TotalPumpTimeParameter;
        public readonly static DeviceParameterModel LampStateParameter;
        public readonly static DeviceParameterModel LampActionParameter;
        public readonly static DeviceParameterModel LampTimerParameter;
        public readonly static DeviceParameterModel MaxTemperatureParameter;
        public readonly static DeviceParameterModel MinTemperatureParameter;
        public readonly static DeviceParameterModel TotalHeavyDutyParameter;
        public readonly static DeviceParameterModel TotalMediumDutyParameter;
        public readonly static DeviceParameterModel TotalLightDutyParameter;
        public readonly static DeviceParameterModel TotalCommandActiveParameter;
        public readonly static DeviceParameterModel SupplyDipCountParameter;
        public readonly static DeviceParameterModel LowPressureACountParameter;
        public readonly static DeviceParameterModel LowPressureBCountParameter;
        public readonly static DeviceParameterModel TotalResetsParameter;
        public readonly static DeviceParameterModel TotalPowerOnResetsParameter;
        public readonly static DeviceParameterModel TotalWatchdogResetsParameter;
        public readonly static DeviceParameterModel TotalExternalResetsParameter;
        public readonly static DeviceParameterModel TotalSoftwareResetsParameter;
        public readonly static DeviceParameterModel TotalFramAccessParameter;
        /// <summary>
        /// These five mode-state parameters share their names and order with the operating-mode
        /// groups and the Set...Command fields.
        /// </summary>
        public readonly static DeviceParameterModel AutomaticStateParameter;
        public readonly static DeviceParameterModel ManualStateParameter;
        public readonly static DeviceParameterModel SingleTestCycleStateParameter;
        public readonly static DeviceParameterModel MultipleTestCyclesStateParameter;
        public readonly static DeviceParameterModel FastAutomaticStateParameter;
        public readonly static DeviceParameterModel LowLevelCountParameter;
        public readonly static DeviceParameterModel ExtraOutputStateParameter;
        public readonly static DeviceParameterModel ExtraOutputControlStateParameter;
        public readonly static DeviceParameterModel DateTimeParameter;
        public readonly static DeviceParameterModel TotalSprocketSessionsParameter;
        public readonly static DeviceParameterModel TotalSprocketSessionTimeParameter;
        public readonly static DeviceParameterModel ParameterStateParameter;
        public readonly static DeviceParameterModel ParameterNameParameter;
        public readonly static DeviceParameterModel TimerRunningParameter;
        public readonly static DeviceParameterModel FastAutomaticCyclesParameter;
        public readonly static DeviceParameterModel RemainingFastAutomaticCyclesParameter;
        public readonly static DeviceParameterModel TotalFastAutomaticCyclesParameter;
        #endregion
        #endregion
    }
}
