/*
 * Builds the display model for Oilmaster3 devices. It maps raw values from the device's items onto
 * typed model items, and files them in groups for the info, parameter, diagnosis, debug, counter
 * and history screens. The static constructor creates every group, event, error, command and
 * parameter once, in textual order, and keeps each handle in a static readonly field. Groups come
 * first because later registrations pass them as parents. Each registration names its underlying
 * device items, a converter that reads their raw values by position in underlyingValues, and,
 * where needed, a back-converter, checks or an application-type predicate. The instance part only
 * forwards connection state to the base model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Abstract model shared by the Oilmaster3 device models. The base class holds the
    /// per-connection caches, user and versions. All item definitions are static and are built by
    /// the static constructor before the type is first used.
    /// </summary>
    public abstract class Oilmaster3DeviceModel : DeviceModel
    {
        #region Item Group definitions

        /// <summary>
        /// Operating-mode, output-control and CAN-status subgroups of the base model's diagnosis
        /// groups. They are assigned in the static constructor and later passed as parents of the
        /// operating-mode and pump-control flags, so they must be registered before those flags.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeTestCycleGroup;
        public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpSuctionGroup;
        public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpInjectionGroup;
        public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup;
        public static readonly DeviceItemGroupModel DiagnosisCanStatusGroup;

        /// <summary>
        /// Debug subgroups under DeviceModel.DebugGroup. The latency, analog input, digital input,
        /// digital output and CAN groups receive the calibration-level read-only items registered
        /// near the end of the static constructor.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugLatencyGroup;
        public static readonly DeviceItemGroupModel DebugCommandsGroup;
        public static readonly DeviceItemGroupModel DebugAnalogInputsGroup;
        public static readonly DeviceItemGroupModel DebugDigitalInputsGroup;
        public static readonly DeviceItemGroupModel DebugDigitalOutputsGroup;
        public static readonly DeviceItemGroupModel DebugUsbGroup;
        public static readonly DeviceItemGroupModel DebugCanGroup;

        /// <summary>
        /// One group per process error. Each group that has a matching error collects four items:
        /// the total counter at 0 and the current counter, largest counter and largest timestamp at
        /// 2, 3 and 4. Adding a new error history therefore needs its group declared and registered
        /// before those parameters.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsMainTankLowLevelGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsMainTankEmptyGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsInjectionFaultGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsSuctionFaultGroup;
        /// <summary>
        /// This group and the next both show data from the single SumpOverflow item on the device.
        /// The application-type predicates on their parameters are exact opposites on Interval, so
        /// for any application type only one of the two groups gets applicable items.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceededGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsFillCommandsInSuccessionExceededGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOpenLoadGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOvercurrentGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpShortCircuitGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsHellaSensorFaultGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsSumpSwitchCircuitFaultGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsSumpLevelValidationGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsInclinationFaultGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsSumpLevelTooHighGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsInvalidCommandPulseReceivedGroup;

        /// <summary>
        /// System-error counterparts of the process groups above, registered under
        /// DeviceModel.TotalCountersSystemErrorsGroup and filled in the same four-item pattern
        /// where an error exists.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOutputOpenLoadGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsStatusOutputOpenLoadGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOutputOvercurrentGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsStatusOutputOvercurrentGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultSettingsGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultCountersGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultErrorCountersGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsRtcBatteryLowGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsRtcFaultGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooLowGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooHighGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBadWiringGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsSupplyVoltageTooLowGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsSupplyVoltageTooHighGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsNoCanMessageReceivedGroup;

        #endregion

        #region Event definitions

        /// <summary>
        /// History events. Each wraps one device event item with a converter that turns the
        /// device's records into DeviceAbsoluteEventRecord values, using an absolute local time and
        /// an optional text.
        /// </summary>
        public static readonly DeviceEventModel CommunicationStartedEvent;
        public static readonly DeviceEventModel SettingChangedEvent;
        public static readonly DeviceEventModel SuctionStage1EndedEvent;
        public static readonly DeviceEventModel InjectionStage1EndedEvent;
        public static readonly DeviceEventModel ManualPumpCycleStartedEvent;

        #endregion

        #region Error definitions

        /// <summary>
        /// History errors. Each turns the device's GdapErrorRecord list into
        /// DeviceAbsoluteErrorRecord values that carry the start time, the end time and the count
        /// of each record.
        /// </summary>
        public static readonly DeviceErrorModel MainTankLowLevelError;
        public static readonly DeviceErrorModel MainTankEmptyError;
        public static readonly DeviceErrorModel InjectionFaultError;
        public static readonly DeviceErrorModel SuctionFaultError;
        /// <summary>
        /// This error and the next read the same device error. Their predicates test the
        /// application type against Interval with != and ==, so for any application type exactly
        /// one of them applies.
        /// </summary>
        public static readonly DeviceErrorModel LowLevelMeasurementsInSuccessionExceededError;
        public static readonly DeviceErrorModel FillCommandsInSuccessionExceededError;
        public static readonly DeviceErrorModel CrcFaultSettingsError;
        public static readonly DeviceErrorModel CrcFaultPowerdownVariablesError;
        public static readonly DeviceErrorModel CrcFaultCountersError;
        public static readonly DeviceErrorModel CrcFaultErrorCountersError;
        public static readonly DeviceErrorModel PumpOpenLoadError;
        public static readonly DeviceErrorModel PumpOvercurrentError;
        public static readonly DeviceErrorModel PumpShortCircuitError;
        public static readonly DeviceErrorModel RtcBatteryLowError;
        public static readonly DeviceErrorModel RtcFaultError;
        public static readonly DeviceErrorModel TemperatureTooLowError;
        public static readonly DeviceErrorModel TemperatureTooHighError;
        public static readonly DeviceErrorModel BadWiringError;
        public static readonly DeviceErrorModel SupplyVoltageTooLowError;
        public static readonly DeviceErrorModel SupplyVoltageTooHighError;
        /// <summary>
        /// Applies only when the application type is not OemStandard. The pending flag and the four
        /// counter items for the same error use the identical predicate.
        /// </summary>
        public static readonly DeviceErrorModel NoCanMessageReceivedError;

        #endregion

        #region Command definitions

        /// <summary>
        /// Commands that write the current PC time into a date or clock item on the device, in
        /// whole seconds since GdapDevice.ProductionDateBase. The matching read-only parameters
        /// decode the same encoding.
        /// </summary>
        public static readonly DeviceCommandModel SetPumpProductionDateCommand;
        public static readonly DeviceCommandModel SetProductionDateCommand;
        public static readonly DeviceCommandModel SyncRtcCommand;

        #endregion

        #region Parameter definitions

        /// <summary>
        /// Model parameters. Some map one device item one-to-one. Others combine several device
        /// items, such as a value with the application type, or a voltage limit with its partner
        /// limit and the hysteresis.
        /// </summary>
        public static readonly DeviceParameterModel SerialNumberParameter;
        public static readonly DeviceParameterModel PumpProductionDateParameter;
        public static readonly DeviceParameterModel ProductionDateParameter;
        public static readonly DeviceParameterModel PartNumberParameter;
        public static readonly DeviceParameterModel PumpSerialNumberParameter;
        public static readonly DeviceParameterModel MachineIDParameter;
        /// <summary>
        /// Read-only view of the device's application type. The same device item is the second
        /// underlying value of every application-type predicate in this class.
        /// </summary>
        public static readonly DeviceParameterModel Common_ApplicationTypeStateParameter;
        public static readonly DeviceParameterModel Common_MaxSuctionHalfTimeParameter;
        public static readonly DeviceParameterModel Common_CalTankExtraFillPercentageParameter;
        public static readonly DeviceParameterModel Common_RollTimeParameter;
        public static readonly DeviceParameterModel Common_InjectionTimeParameter;
        public static readonly DeviceParameterModel Common_MinDelayBetweenPumpCyclesParameter;
        public static readonly DeviceParameterModel Common_MainTankLvlSwitchDelayParameter;
        public static readonly DeviceParameterModel Common_OilLeftAfterLowMainTankLevelParameter;
        public static readonly DeviceParameterModel Common_MaxPumpCurrentParameter;
        public static readonly DeviceParameterModel Common_MinWorkingVoltage12VParameter;
        public static readonly DeviceParameterModel Common_MaxWorkingVoltage12VParameter;
        public static readonly DeviceParameterModel Common_MinWorkingVoltage24VParameter;
        public static readonly DeviceParameterModel Common_MaxWorkingVoltage24VParameter;
        /// <summary>
        /// The hysteresis is checked against all four working-voltage limits, and each limit is
        /// checked against the hysteresis and its partner. The five parameters therefore act as one
        /// linked set, and changing one can make another's check fail.
        /// </summary>
        public static readonly DeviceParameterModel Common_WorkingVoltageHysteresisParameter;
        public static readonly DeviceParameterModel Common_PowerSupplySelectionParameter;
        public static readonly DeviceParameterModel Common_MinAllowedTemperatureParameter;
        public static readonly DeviceParameterModel Common_MaxAllowedTemperatureParameter;
        public static readonly DeviceParameterModel Common_NumOfCyclesPerFillCommandParameter;
        /// <summary>
        /// Pending-state flags. Each one turns one device byte into a bool: a nonzero byte means
        /// pending.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_MainTankLowLevelParameter;
        public static readonly DeviceParameterModel Errors_PendingState_MainTankEmptyParameter;
        public static readonly DeviceParameterModel Errors_PendingState_InjectionFaultParameter;
        public static readonly DeviceParameterModel Errors_PendingState_SuctionFaultParameter;
        public static readonly DeviceParameterModel Errors_PendingState_LowLevelMeasurementsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_PendingState_FillCommandsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultSettingsParameter;
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultPowerdownVariablesParameter;
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultCountersParameter;
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultErrorCountersParameter;
        public static readonly DeviceParameterModel Errors_PendingState_PumpOpenLoadParameter;
        public static readonly DeviceParameterModel Errors_PendingState_PumpOvercurrentParameter;
        public static readonly DeviceParameterModel Errors_PendingState_PumpShortCircuitParameter;
        public static readonly DeviceParameterModel Errors_PendingState_RtcBatteryLowParameter;
        public static readonly DeviceParameterModel Errors_PendingState_RtcFaultParameter;
        public static readonly DeviceParameterModel Errors_PendingState_TemperatureTooLowParameter;
        public static readonly DeviceParameterModel Errors_PendingState_TemperatureTooHighParameter;
        public static readonly DeviceParameterModel Errors_PendingState_BadWiringParameter;
        public static readonly DeviceParameterModel Errors_PendingState_SupplyVoltageTooLowParameter;
        public static readonly DeviceParameterModel Errors_PendingState_SupplyVoltageTooHighParameter;
        public static readonly DeviceParameterModel Errors_PendingState_NoCanMessageReceivedParameter;
        /// <summary>
        /// Access-log values. They come from the CommunicationStarted and SettingChanged event
        /// lists, not from dedicated device items.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessUserIDParameter;
        public static readonly DeviceParameterModel LastAccessTimestampParameter;
        public static readonly DeviceParameterModel LastChangeUserIDParameter;
        public static readonly DeviceParameterModel LastChangeTimestampParameter;
        /// <summary>
        /// For each error: the count of the currently pending record, the count of the first closed
        /// record, and that closed record's end time. All three come from the error's record list
        /// through shared converters.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_MainTankLowLevelParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_MainTankLowLevelParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_MainTankLowLevelParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_MainTankEmptyParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_MainTankEmptyParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_MainTankEmptyParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_InjectionFaultParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_InjectionFaultParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_InjectionFaultParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_SuctionFaultParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_SuctionFaultParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SuctionFaultParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_LowLevelMeasurementsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_LowLevelMeasurementsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_LowLevelMeasurementsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_FillCommandsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_FillCommandsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_FillCommandsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultSettingsParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultSettingsParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultSettingsParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultPowerdownVariablesParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultPowerdownVariablesParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultPowerdownVariablesParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultCountersParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultCountersParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultCountersParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultErrorCountersParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultErrorCountersParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultErrorCountersParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_PumpOpenLoadParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_PumpOpenLoadParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_PumpOpenLoadParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_PumpOvercurrentParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_PumpOvercurrentParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_PumpOvercurrentParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_PumpShortCircuitParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_PumpShortCircuitParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_PumpShortCircuitParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_RtcBatteryLowParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_RtcBatteryLowParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_RtcBatteryLowParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_RtcFaultParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_RtcFaultParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_RtcFaultParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_TemperatureTooLowParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_TemperatureTooLowParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_TemperatureTooLowParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_TemperatureTooHighParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_TemperatureTooHighParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_TemperatureTooHighParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_BadWiringParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_BadWiringParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_BadWiringParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_SupplyVoltageTooLowParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_SupplyVoltageTooLowParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SupplyVoltageTooLowParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_SupplyVoltageTooHighParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_SupplyVoltageTooHighParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SupplyVoltageTooHighParameter;
        public static readonly DeviceParameterModel Errors_CurrentCounter_NoCanMessageReceivedParameter;
        public static readonly DeviceParameterModel Errors_LargestCounter_NoCanMessageReceivedParameter;
        public static readonly DeviceParameterModel Errors_LargestTimestamp_NoCanMessageReceivedParameter;
        /// <summary>
        /// Lifetime totals per error. They are read from separate counter items on the device, not
        /// computed from the error record lists.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_MainTankLowLevelParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_MainTankEmptyParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_InjectionFaultParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_SuctionFaultParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_LowLevelMeasurementsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_FillCommandsInSuccessionExceededParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultSettingsParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultPowerdownVariablesParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultCountersParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultErrorCountersParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_PumpOpenLoadParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_PumpOvercurrentParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_PumpShortCircuitParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_RtcBatteryLowParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_RtcFaultParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_TemperatureTooLowParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_TemperatureTooHighParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_BadWiringParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_SupplyVoltageTooLowParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_SupplyVoltageTooHighParameter;
        public static readonly DeviceParameterModel Errors_TotalCounter_NoCanMessageReceivedParameter;
        /// <summary>
        /// Debug I/O readings, mostly shown only at calibration access level. A few are exposed
        /// instead as booleans in the diagnosis I/O status group.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_TestSwitchParameter;
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_RelayDriverStatusParameter;
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_HardwareConfigParameter;
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_LampDriverStatusParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_MainTankLvlSwitchParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_CalTankLvlSwitchParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_UsbHostDetectParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_RtcBatteryParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_SumpSwitchWithoutResistorParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_SupplyVoltage12VParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_SupplyVoltage24VParameter;
        /// <summary>
        /// Combined supply-present flag. It is derived from the power-supply selection and both
        /// debounced supply inputs by IsPowerSupplyPresent.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_SupplyVoltageParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_HellaSupplyParameter;
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_OemFillCommandParameter;
        public static readonly DeviceParameterModel Io_GetPowerOutputState_PumpParameter;
        public static readonly DeviceParameterModel Io_GetPowerOutputState_HellaParameter;
        public static readonly DeviceParameterModel Io_GetPowerOutputState_RelayParameter;
        public static readonly DeviceParameterModel CanDriver_GetBusStateParameter;
        public static readonly DeviceParameterModel PumpCycle_PumpTimeParameter;
        public static readonly DeviceParameterModel PumpCycle_AmountOfOilLeftBeforeMainTankEmptyParameter;
        public static readonly DeviceParameterModel PumpCycle_RemainingCyclesToPerformParameter;
        public static readonly DeviceParameterModel PumpMotor_ModeParameter;
        /// <summary>
        /// Operating-mode flags. The automatic flag is derived as "neither test cycle nor manual",
        /// while the manual and test-cycle flags map their device bytes directly.
        /// </summary>
        public static readonly DeviceParameterModel AutomaticStateParameter;
        public static readonly DeviceParameterModel ManualStateParameter;
        public static readonly DeviceParameterModel TestCycleStateParameter;
        public static readonly DeviceParameterModel PumpSuctionControlStateParameter;
        public static readonly DeviceParameterModel PumpInjectionControlStateParameter;
        /// <summary>
        /// Lifetime system counters. Several apply only to certain application types, through
        /// predicates on the application type.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_StartedPumpCyclesParameter;
        public static readonly DeviceParameterModel System_Counter_SuccessfulPumpCyclesParameter;
        public static readonly DeviceParameterModel System_Counter_FailedPumpCyclesParameter;
        public static readonly DeviceParameterModel System_Counter_AbortedPumpCyclesParameter;
        public static readonly DeviceParameterModel System_Counter_StartedTestCyclesParameter;
        public static readonly DeviceParameterModel System_Counter_SuctionTimeParameter;
        public static readonly DeviceParameterModel System_Counter_InjectionTimeParameter;
        public static readonly DeviceParameterModel System_Counter_OemFillCommandsParameter;
        public static readonly DeviceParameterModel System_Counter_IgnoredOemFillCommandsParameter;
        public static readonly DeviceParameterModel System_Counter_PumpQuantityParameter;
        public static readonly DeviceParameterModel System_Counter_SumpValidationFaultsParameter;
        public static readonly DeviceParameterModel System_Counter_SumpValidationFaultsEngineOrStabilizationParameter;
        public static readonly DeviceParameterModel System_GetTemperatureParameter;
        /// <summary>
        /// Device clock, stored as seconds since GdapDevice.ProductionDateBase. SyncRtcCommand
        /// writes the same encoding.
        /// </summary>
        public static readonly DeviceParameterModel Rtc_CurrentDateTimeParameter;
        public static readonly DeviceParameterModel GetMaxShutDownTimeParameter;

        #endregion

        #region Converter callbacks

        /// <summary>
        /// Turns basic event records into absolute timestamps with no text. A timestamp of 0
        /// becomes DateTimeOffset.MinValue. Otherwise the seconds are added to
        /// GdapDevice.ProductionDateBase together with Index × 3 ms, so records stamped in the same
        /// second stay in a distinct order, and the result is converted to local time. Example:
        /// Timestamp 100 and Index 2 give base + 100 s + 6 ms. The method is an iterator, so the
        /// cast of underlyingValues[0] only runs when enumeration starts.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<GdapBasicEventRecord>)underlyingValues[0])
            {
                // A zero timestamp also skips the index offset. All zero-stamped records therefore
                // become the same MinValue, whatever their Index.
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), null);
            }
        }

        /// <summary>
        /// Uses the same time mapping as ConvertEvent and adds the record's UserID, cast to string,
        /// as the event text. CommunicationStarted and SettingChanged use this converter, so their
        /// device items must yield GdapUserIDEventRecord values or the cast throws during
        /// enumeration.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<GdapUserIDEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), (string)ev.UserID);
            }
        }

        /// <summary>
        /// Shows the record's Address as eight uppercase hex digits after a 0x prefix; 4096 becomes
        /// 0x00001000. A zero timestamp and the Index × 3 ms offset are handled as in ConvertEvent.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertAddressEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<GdapAddressEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), string.Format("0x{0:X8}", ev.Address));
            }
        }

        /// <summary>
        /// Adds a percent sign after the raw oil level, so 42 shows as "42 %". The value is not
        /// scaled. Timing follows ConvertEvent.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertOilLevelEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<Oilmaster3OilLevelEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), string.Format("{0} %", ev.OilLevel));
            }
        }

        /// <summary>
        /// Reads the same record type as the oil-level converter and shows its OilLevel field
        /// multiplied by 10 with an ms unit, so 25 shows as "250 ms". Timing follows ConvertEvent.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertPulseLengthEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<Oilmaster3OilLevelEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), string.Format("{0} ms", ev.OilLevel * 10));
            }
        }

        /// <summary>
        /// Formats the raw Temperature with a °C suffix through string.Format, so the current
        /// culture decides the number format. Timing follows ConvertEvent.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertTemperatureEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<Oilmaster3TemperatureEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), string.Format("{0} °C", ev.Temperature));
            }
        }

        /// <summary>
        /// Shows Time as minutes and two-digit seconds. Time 125 gives 125 / 60 = 2 and 125 % 60 =
        /// 5, shown as "2:05". The D format specifier only accepts integral types, so Time must be
        /// an integer. Both stage-1-ended events use this converter.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertElapsedTimeEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<Oilmaster3ElapsedTimeEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(ev.Timestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(), string.Format("{0:D}:{1:D2}", ev.Time / 60, ev.Time % 60));
            }
        }

        /// <summary>
        /// Maps each error record to its start and end times and its count. Start and end are
        /// converted independently, each 0 becoming MinValue. A record with a start stamp but an
        /// end stamp of 0 therefore yields a real start and a MinValue end. Unlike the event
        /// converters, no Index offset is added.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteErrorRecord> ConvertErrorError(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var ev in (IEnumerable<GdapErrorRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteErrorRecord(ev.StartTimestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.StartTimestamp)).ToLocalTime(), ev.EndTimestamp == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.EndTimestamp)).ToLocalTime(), ev.Count);
            }
        }

        /// <summary>
        /// A nonzero byte means pending. The unbox needs a boxed byte exactly; any other boxed
        /// integer type throws InvalidCastException. Where two underlying items are registered,
        /// only the first is read, and the second exists for the predicate.
        /// </summary>
        protected static object ConvertErrors_PendingState_XParameter(DeviceItemModel item, IList underlyingValues)
        {
            return (byte)underlyingValues[0] != 0;
        }

        /// <summary>
        /// Returns the count of the first record flagged IsPending, or 0 when no record is pending
        /// or the list is empty. Example: records [closed 7, pending 4, pending 2] give 4, because
        /// the loop stops at the first pending record.
        /// </summary>
        protected static object ConvertCurrentXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            var errorRecords = (IEnumerable<GdapErrorRecord>)underlyingValues[0];

            int count = 0;
            foreach (var error in errorRecords)
            {
                if (error.IsPending)
                {
                    count = (int)error.Count;
                    break;
                }
            }

            return count;
        }

        /// <summary>
        /// Reports the count of the record at index 0 when that record is not pending. If index 0
        /// is pending or the list is empty, it returns 0, even when later closed records exist.
        /// Examples: [closed 9, closed 3] gives 9, and [pending 5, closed 9] gives 0. The
        /// underlying value must be an IList, not just an enumerable, or the cast throws.
        /// </summary>
        protected static object ConvertLargestXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            IList<GdapErrorRecord> errorRecords = (IList<GdapErrorRecord>)underlyingValues[0];

            if (errorRecords.Count > 0 && !errorRecords[0].IsPending)
            {
                return (int)errorRecords[0].Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same selection rule as ConvertLargestXErrorsParameter and returns that record's
        /// EndTimestamp as local time. MinValue is returned only for an empty list or a pending
        /// first record. There is no zero check, so an EndTimestamp of 0 yields ProductionDateBase
        /// itself.
        /// </summary>
        protected static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
        {
            IList<GdapErrorRecord> errorRecords = (IList<GdapErrorRecord>)underlyingValues[0];

            if (errorRecords.Count > 0 && !errorRecords[0].IsPending)
            {
                return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(errorRecords[0].EndTimestamp)).ToLocalTime();
            }
            else
            {
                return DateTimeOffset.MinValue;
            }
        }

        /// <summary>
        /// The supply input that the power supply selection names reads High; the automatic
        /// selection accepts either input.
        /// </summary>
        protected static bool IsPowerSupplyPresent(object selection, object input12V, object input24V)
        {
            // Every argument is unboxed, so the selection must be a boxed Oilmaster3PowerSupply
            // and the inputs boxed Oilmaster3DebouncedInputState values. Only exactly High counts
            // as present. The CalTankLvlSwitch converter, by contrast, accepts any state at or
            // above High.
            switch ((Oilmaster3PowerSupply)selection)
            {
                case Oilmaster3PowerSupply.Automatic:
                    return (Oilmaster3DebouncedInputState)input12V == Oilmaster3DebouncedInputState.High || (Oilmaster3DebouncedInputState)input24V == Oilmaster3DebouncedInputState.High;
                case Oilmaster3PowerSupply.Manual12V:
                    return (Oilmaster3DebouncedInputState)input12V == Oilmaster3DebouncedInputState.High;
                case Oilmaster3PowerSupply.Manual24V:
                    return (Oilmaster3DebouncedInputState)input24V == Oilmaster3DebouncedInputState.High;
                // Any selection value outside the three named cases reports no supply present.
                default:
                    return false;
            }
        }

        #endregion

        /// <summary>
        /// Runs once, before the type is first used, and fills every static field in textual order.
        /// The order matters: groups come first because parameter registrations pass them as
        /// parents, and a static readonly field read before its assignment is still null. The same
        /// applies to any registration that reads another field of this class.
        /// </summary>
        static Oilmaster3DeviceModel()
        {
            // The three operating-mode subgroups take 0, 1 and 2 under
            // DeviceModel.DiagnosisOperatingModeGroup. Each later receives one state flag:
            // automatic, manual or test cycle.
            DiagnosisOperatingModeAutomaticGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOperatingModeAutomatic",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisOperatingModeGroup,
                0,
                false);
            DiagnosisOperatingModeManualGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOperatingModeManual",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisOperatingModeGroup,
                1,
                false);
            DiagnosisOperatingModeTestCycleGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOperatingModeTestCycle",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisOperatingModeGroup,
                2,
                false);
            // Output-control subgroups for pump suction, pump injection and lamp take 0 to 2 under
            // DeviceModel.DiagnosisOutputControlGroup. The suction and injection groups later
            // receive the flags derived from the pump motor mode.
            DiagnosisOutputControlPumpSuctionGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOutputControlPumpSuction",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisOutputControlGroup,
                0,
                false);
            DiagnosisOutputControlPumpInjectionGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOutputControlPumpInjection",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisOutputControlGroup,
                1,
                false);
            DiagnosisOutputControlLampGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOutputControlLamp",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisOutputControlGroup,
                2,
                false);
            // The CAN status group hangs directly under DeviceModel.DiagnosisGroup with value 7,
            // not under a diagnosis subgroup.
            DiagnosisCanStatusGroup = DeviceItemGroupModel.RegisterGroup(
                "DiagnosisCanStatus",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DiagnosisGroup,
                7,
                false);
            // Debug subgroups take 0 to 6 under DeviceModel.DebugGroup, in declaration order:
            // latency, commands, analog inputs, digital inputs, digital outputs, USB and CAN.
            DebugLatencyGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugLatency",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                0,
                false);
            DebugCommandsGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugCommands",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                1,
                false);
            // The analog input group receives the four voltage readings registered in the "Debug -
            // Analog Inputs" region.
            DebugAnalogInputsGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugAnalogInputs",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                2,
                false);
            // The digital input group receives the raw debounced input states, apart from the two
            // that are shown as booleans in the diagnosis I/O status group.
            DebugDigitalInputsGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugDigitalInputs",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                3,
                false);
            // The digital output group receives the Hella and relay output states; the pump output
            // is shown as a bool in the diagnosis I/O status group instead.
            DebugDigitalOutputsGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugDigitalOutputs",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                4,
                false);
            DebugUsbGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugUsb",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                5,
                false);
            // The CAN group receives CanDriver_GetBusStateParameter.
            DebugCanGroup = DeviceItemGroupModel.RegisterGroup(
                "DebugCan",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.DebugGroup,
                6,
                false);
            // Process-error counter groups under DeviceModel.TotalCountersProcessErrorsGroup. The
            // integers do not follow declaration order: main tank low level takes 0, empty 1,
            // suction fault 2 and injection fault 3.
            TotalCountersProcessErrorsMainTankLowLevelGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsMainTankLowLevel",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                0,
                false);
            TotalCountersProcessErrorsMainTankEmptyGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsMainTankEmpty",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                1,
                false);
            // Injection fault takes 3, one above the suction fault group declared after it. The
            // pending flags for these two errors use the same 3 and 2.
            TotalCountersProcessErrorsInjectionFaultGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsInjectionFault",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                3,
                false);
            TotalCountersProcessErrorsSuctionFaultGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsSuctionFault",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                2,
                false);
            // LowLevelMeasurements and FillCommands both take 5. Their items' predicates are
            // opposite on Interval, so only one of the two groups' items applies for a given
            // application type.
            TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceededGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceeded",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                5,
                false);
            TotalCountersProcessErrorsFillCommandsInSuccessionExceededGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsFillCommandsInSuccessionExceeded",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                5,
                false);
            // The pump open load, overcurrent and short circuit groups take 10 to 12; the pump
            // pending flags use the same numbers.
            TotalCountersProcessErrorsPumpOpenLoadGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsPumpOpenLoad",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                10,
                false);
            TotalCountersProcessErrorsPumpOvercurrentGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsPumpOvercurrent",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                11,
                false);
            TotalCountersProcessErrorsPumpShortCircuitGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsPumpShortCircuit",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                12,
                false);
            // The Hella sensor, sump switch, sump level validation, inclination, sump level too
            // high and invalid command pulse groups take values from 4 to 9 in the same parent.
            TotalCountersProcessErrorsHellaSensorFaultGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsHellaSensorFault",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                8,
                false);
            TotalCountersProcessErrorsSumpSwitchCircuitFaultGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsSumpSwitchCircuitFault",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                7,
                false);
            TotalCountersProcessErrorsSumpLevelValidationGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsSumpLevelValidation",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                6,
                false);
            TotalCountersProcessErrorsInclinationFaultGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsInclinationFault",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                6,
                false);
            TotalCountersProcessErrorsSumpLevelTooHighGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsSumpLevelTooHigh",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                4,
                false);
            TotalCountersProcessErrorsInvalidCommandPulseReceivedGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsInvalidCommandPulseReceived",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup,
                9,
                false);
            // System-error counter groups under DeviceModel.TotalCountersSystemErrorsGroup. The
            // lamp and status output groups share 4 for open load and 5 for overcurrent.
            TotalCountersSystemErrorsLampOutputOpenLoadGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsLampOutputOpenLoad",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                4,
                false);
            TotalCountersSystemErrorsStatusOutputOpenLoadGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsStatusOutputOpenLoad",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                4,
                false);
            TotalCountersSystemErrorsLampOutputOvercurrentGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsLampOutputOvercurrent",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                5,
                false);
            TotalCountersSystemErrorsStatusOutputOvercurrentGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsStatusOutputOvercurrent",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                5,
                false);
            // The CRC fault groups take 8 to 11 for settings, powerdown variables, counters and
            // error counters, in that order.
            TotalCountersSystemErrorsCrcFaultSettingsGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsCrcFaultSettings",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                8,
                false);
            TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsCrcFaultPowerdownVariables",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                9,
                false);
            TotalCountersSystemErrorsCrcFaultCountersGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsCrcFaultCounters",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                10,
                false);
            TotalCountersSystemErrorsCrcFaultErrorCountersGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsCrcFaultErrorCounters",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                11,
                false);
            // The RTC battery-low and RTC fault groups take 12 and 13, the same values as their
            // pending flags.
            TotalCountersSystemErrorsRtcBatteryLowGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsRtcBatteryLow",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                12,
                false);
            TotalCountersSystemErrorsRtcFaultGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsRtcFault",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                13,
                false);
            // The temperature too low and too high groups take 6 and 7, matching their pending
            // flags.
            TotalCountersSystemErrorsTemperatureTooLowGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsTemperatureTooLow",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                6,
                false);
            TotalCountersSystemErrorsTemperatureTooHighGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsTemperatureTooHigh",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                7,
                false);
            // Bad wiring takes 2, supply voltage too low 1, too high 0 and no CAN message received
            // 3, matching the pending flags for those errors.
            TotalCountersSystemErrorsBadWiringGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsBadWiring",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                2,
                false);
            TotalCountersSystemErrorsSupplyVoltageTooLowGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsSupplyVoltageTooLow",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                1,
                false);
            TotalCountersSystemErrorsSupplyVoltageTooHighGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsSupplyVoltageTooHigh",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                0,
                false);
            TotalCountersSystemErrorsNoCanMessageReceivedGroup = DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsNoCanMessageReceived",
                typeof(Oilmaster3DeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup,
                3,
                false);

            #region Item definitions

            #region Event definitions

            // CommunicationStarted records carry a user ID, so ConvertUserIDEvent is used.
            // LastAccessUserID and LastAccessTimestamp read the same device event directly, not
            // through this model event.
            CommunicationStartedEvent = DeviceItemModel.RegisterEvent(
                "CommunicationStarted",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteEventRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.CommunicationStartedEvent,
                ConvertUserIDEvent,
                55);
            // SettingChanged also uses the user-ID converter. Its records feed LastChangeUserID
            // and LastChangeTimestamp as well.
            SettingChangedEvent = DeviceItemModel.RegisterEvent(
                "SettingChanged",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteEventRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.SettingChangedEvent,
                ConvertUserIDEvent,
                56);
            // Stage-1 end records carry an elapsed time, which ConvertElapsedTimeEvent shows as
            // minutes:seconds. The record type must be Oilmaster3ElapsedTimeEventRecord.
            SuctionStage1EndedEvent = DeviceItemModel.RegisterEvent(
                "SuctionStage1Ended",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteEventRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.SuctionStage1EndedEvent,
                ConvertElapsedTimeEvent,
                65);
            // Uses the same converter and record type as the suction stage event; this
            // registration passes 66, that one 65.
            InjectionStage1EndedEvent = DeviceItemModel.RegisterEvent(
                "InjectionStage1Ended",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteEventRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.InjectionStage1EndedEvent,
                ConvertElapsedTimeEvent,
                66);
            // Manual pump cycle start records carry only a timestamp, so ConvertEvent yields
            // records whose text is null.
            ManualPumpCycleStartedEvent = DeviceItemModel.RegisterEvent(
                "ManualPumpCycleStarted",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteEventRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.ManualPumpCycleStartedEvent,
                ConvertEvent,
                64);

            #endregion

            #region Error definitions

            // Single-source errors pass one device error item and ConvertErrorError. Main tank low
            // level takes 0 and main tank empty 1.
            MainTankLowLevelError = DeviceItemModel.RegisterError(
                "MainTankLowLevel",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.MainTankLowLevelError,
                ConvertErrorError,
                0);
            MainTankEmptyError = DeviceItemModel.RegisterError(
                "MainTankEmpty",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.MainTankEmptyError,
                ConvertErrorError,
                1);
            // Injection fault takes 3 and suction fault 2, in line with their counter groups and
            // pending flags.
            InjectionFaultError = DeviceItemModel.RegisterError(
                "InjectionFault",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.InjectionFaultError,
                ConvertErrorError,
                3);
            SuctionFaultError = DeviceItemModel.RegisterError(
                "SuctionFault",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.SuctionFaultError,
                ConvertErrorError,
                2);
            // Two underlying items: [0] is the SumpOverflow error list, converted by
            // ConvertErrorError, and [1] is the application type, read by the predicate. Swapping
            // their order breaks both casts. This error applies to every application type except
            // Interval.
            LowLevelMeasurementsInSuccessionExceededError = DeviceItemModel.RegisterError(
                "LowLevelMeasurementsInSuccessionExceeded",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertErrorError,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                5);
            // Reads the same SumpOverflow data as the previous error but applies only for
            // Interval. Together the pair presents one device error under two names, chosen by
            // application type.
            FillCommandsInSuccessionExceededError = DeviceItemModel.RegisterError(
                "FillCommandsInSuccessionExceeded",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertErrorError,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                5);
            // CRC fault errors take 21 to 24 and each maps one device error item with
            // ConvertErrorError.
            CrcFaultSettingsError = DeviceItemModel.RegisterError(
                "CrcFaultSettings",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.CrcFaultSettingsError,
                ConvertErrorError,
                21);
            CrcFaultPowerdownVariablesError = DeviceItemModel.RegisterError(
                "CrcFaultPowerdownVariables",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.CrcFaultPowerdownVariablesError,
                ConvertErrorError,
                22);
            CrcFaultCountersError = DeviceItemModel.RegisterError(
                "CrcFaultCounters",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.CrcFaultCountersError,
                ConvertErrorError,
                23);
            CrcFaultErrorCountersError = DeviceItemModel.RegisterError(
                "CrcFaultErrorCounters",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.CrcFaultErrorCountersError,
                ConvertErrorError,
                24);
            // Pump open load, overcurrent and short circuit errors take 10 to 12.
            PumpOpenLoadError = DeviceItemModel.RegisterError(
                "PumpOpenLoad",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpOpenLoadError,
                ConvertErrorError,
                10);
            PumpOvercurrentError = DeviceItemModel.RegisterError(
                "PumpOvercurrent",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpOvercurrentError,
                ConvertErrorError,
                11);
            PumpShortCircuitError = DeviceItemModel.RegisterError(
                "PumpShortCircuit",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpShortCircuitError,
                ConvertErrorError,
                12);
            // RTC battery low takes 25 and RTC fault 26.
            RtcBatteryLowError = DeviceItemModel.RegisterError(
                "RtcBatteryLow",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.RtcBatteryLowError,
                ConvertErrorError,
                25);
            RtcFaultError = DeviceItemModel.RegisterError(
                "RtcFault",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.RtcFaultError,
                ConvertErrorError,
                26);
            // Temperature too low takes 19 and too high 20.
            TemperatureTooLowError = DeviceItemModel.RegisterError(
                "TemperatureTooLow",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.TemperatureTooLowError,
                ConvertErrorError,
                19);
            TemperatureTooHighError = DeviceItemModel.RegisterError(
                "TemperatureTooHigh",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.TemperatureTooHighError,
                ConvertErrorError,
                20);
            // Bad wiring takes 15, supply voltage too low 14 and too high 13.
            BadWiringError = DeviceItemModel.RegisterError(
                "BadWiring",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.BadWiringError,
                ConvertErrorError,
                15);
            SupplyVoltageTooLowError = DeviceItemModel.RegisterError(
                "SupplyVoltageTooLow",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.SupplyVoltageTooLowError,
                ConvertErrorError,
                14);
            SupplyVoltageTooHighError = DeviceItemModel.RegisterError(
                "SupplyVoltageTooHigh",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.SupplyVoltageTooHighError,
                ConvertErrorError,
                13);
            // [0] is the error list and [1] the application type. The predicate makes this error
            // apply to every application type except OemStandard, matching the pending flag and
            // counters for the same error.
            NoCanMessageReceivedError = DeviceItemModel.RegisterError(
                "NoCanMessageReceived",
                DeviceModel.HistoryDataGroup,
                typeof(DeviceAbsoluteErrorRecord),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.NoCanMessageReceivedError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertErrorError,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard,
                16);

            #endregion

            #region Command definitions

            // The lambda ignores the passed value and stores the whole seconds elapsed from
            // GdapDevice.ProductionDateBase to now in UTC. The (uint) cast drops the fraction, so
            // 86400.7 s becomes 86400. PumpProductionDateParameter decodes the same device item.
            SetPumpProductionDateCommand = DeviceItemModel.RegisterCommand(
               "SetPumpProductionDate",
               DeviceModel.InfoLocationGroup,
               typeof(Oilmaster3DeviceModel),
               GdapDevice.PumpProductionDateParameter,
               (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds,
               3,
               false,
               false);
            // Uses the same encoding for the device production date, which ProductionDateParameter
            // reads back; there a raw 0 means no date.
            SetProductionDateCommand = DeviceItemModel.RegisterCommand(
               "SetProductionDate",
               DeviceModel.InfoDeviceGroup,
               typeof(Oilmaster3DeviceModel),
               GdapDevice.ProductionDateParameter,
               (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds,
               21,
               false,
               false);
            // Writes the PC clock to the device clock item in the encoding that
            // Rtc_CurrentDateTimeParameter decodes. A read after the sync shows the PC time in
            // local time, truncated to whole seconds.
            SyncRtcCommand = DeviceItemModel.RegisterCommand(
               "SyncRtc",
               DeviceModel.InfoDeviceGroup,
               typeof(Oilmaster3DeviceModel),
               Oilmaster3Device.Rtc_CurrentDateTimeParameter,
               (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds,
               23,
               false,
               false);

            #endregion

            #region Parameter definitions

            #region Info - Device

            // Fixed 10-byte ASCII string, handled by the convert, convert-back and can-convert
            // callbacks from DeviceModel. It passes AccessLevel.Reset and the device item's own
            // AccessLevelWrite as its access levels.
            SerialNumberParameter = DeviceItemModel.RegisterParameter(
                "SerialNumber",
                DeviceModel.InfoDeviceGroup,
                typeof(string),
                typeof(Oilmaster3DeviceModel),
                GdapDevice.SerialNumberParameter,
                DeviceModel.ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
                DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>,
                DeviceModel.CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
                null,
                AccessLevel.Reset,
                GdapDevice.SerialNumberParameter.AccessLevelWrite,
                null,
                null,
                1);
            // Read-only decode of the device item written by SetPumpProductionDateCommand. Zero
            // means no date and becomes MinValue. Otherwise a raw 86400 gives ProductionDateBase
            // plus one day, in local time.
            PumpProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "PumpProductionDate",
                DeviceModel.InfoLocationGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                GdapDevice.PumpProductionDateParameter,
                (item, underlyingValues) =>
                {
                    // The raw value must be a boxed uint; a different boxed integer type fails to
                    // unbox.
                    uint timestamp = (uint)underlyingValues[0];

                    if (timestamp == 0)
                    {
                        return DateTimeOffset.MinValue;
                    }
                    else
                    {
                        return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(timestamp)).ToLocalTime();
                    }
                },
                AccessLevel.Controls,
                2,
                false);
            // Same decoding for the device production date as for the pump date, but at
            // AccessLevel.SuperUser and in the device info group.
            ProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "ProductionDate",
                DeviceModel.InfoDeviceGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                GdapDevice.ProductionDateParameter,
                (item, underlyingValues) =>
                {
                    // As above, the raw value must be a boxed uint, and 0 is kept apart so an
                    // unset date does not show as ProductionDateBase.
                    uint timestamp = (uint)underlyingValues[0];

                    if (timestamp == 0)
                    {
                        return DateTimeOffset.MinValue;
                    }
                    else
                    {
                        return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(timestamp)).ToLocalTime();
                    }
                },
                AccessLevel.SuperUser,
                20,
                false);
            // The part number uses the same 10-byte ASCII handling and access-level pairing as the
            // serial number.
            PartNumberParameter = DeviceItemModel.RegisterParameter(
                "PartNumber",
                DeviceModel.InfoDeviceGroup,
                typeof(string),
                typeof(Oilmaster3DeviceModel),
                GdapDevice.PartNumberParameter,
                DeviceModel.ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
                DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>,
                DeviceModel.CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
                null,
                AccessLevel.Reset,
                GdapDevice.PartNumberParameter.AccessLevelWrite,
                null,
                null,
                0);
            // The pump serial number uses a 25-byte ASCII layout and passes null for the optional
            // arguments the serial number fills in.
            PumpSerialNumberParameter = DeviceItemModel.RegisterParameter(
                "PumpSerialNumber",
                DeviceModel.InfoLocationGroup,
                typeof(string),
                typeof(Oilmaster3DeviceModel),
                GdapDevice.PumpSerialNumberParameter,
                DeviceModel.ConvertFixedSizeAsciiString<Fixed25ByteAsciiString>,
                DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed25ByteAsciiString>,
                DeviceModel.CanConvertFixedSizeAsciiString<Fixed25ByteAsciiString>,
                null,
                null,
                null,
                0);
            // The machine ID uses the same 25-byte layout and null optional arguments as the pump
            // serial number.
            MachineIDParameter = DeviceItemModel.RegisterParameter(
                "MachineID",
                DeviceModel.InfoLocationGroup,
                typeof(string),
                typeof(Oilmaster3DeviceModel),
                GdapDevice.MachineIDParameter,
                DeviceModel.ConvertFixedSizeAsciiString<Fixed25ByteAsciiString>,
                DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed25ByteAsciiString>,
                DeviceModel.CanConvertFixedSizeAsciiString<Fixed25ByteAsciiString>,
                null,
                null,
                null,
                5);

            #endregion

            #region Info - Application

            // Shows the raw application type with no converter. The same device item also sits at
            // index 1 of every application-type predicate in this class.
            Common_ApplicationTypeStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Common_ApplicationTypeState",
                DeviceModel.InfoDeviceGroup,
                typeof(Oilmaster3ApplicationType),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_ApplicationTypeParameter,
                9,
                false);

            #endregion

            #region User Interface

            // The raw ushort counts in sixtieths of the shown unit. Reading divides by 60 and
            // rounds to 0.5; writing multiplies by 60 and rounds to 30. So 7.5 is stored as 450,
            // and 450 reads back as 7.5. The range ends at 1092 because 1092 × 60 = 65520 still
            // fits in a ushort, whose maximum is 65535.
            Common_MaxSuctionHalfTimeParameter = DeviceItemModel.RegisterParameter(
                "Common_MaxSuctionHalfTime",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_MaxSuctionHalfTimeParameter,
                (item, underlyingValues) => ((ushort)underlyingValues[0] / 60.0).RoundTo(0.5),
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(((double)value) * 60).RoundTo(30),
                (item, value, underlyingValues) =>
                {
                    // Values off the 0.5 grid, such as 7.3, are rejected with a message before any
                    // write, instead of being rounded quietly.
                    if (!((double)value).IsMultipleOf(0.5)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.5);
                    return null;
                },
                null,
                0.0,
                1092.0,
                1);
            // Plain integer mapping, with no converters or range checks in this model.
            Common_CalTankExtraFillPercentageParameter = DeviceItemModel.RegisterParameter(
                "Common_CalTankExtraFillPercentage",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_CalTankExtraFillPercentageParameter,
                2);
            // Plain integer mapping of the roll time, with no unit conversion.
            Common_RollTimeParameter = DeviceItemModel.RegisterParameter(
                "Common_RollTime",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_RollTimeParameter,
                3);
            // Uses the same ushort-in-sixtieths encoding, 0.5 step and 0 to 1092 range as
            // Common_MaxSuctionHalfTime, with the same overflow margin.
            Common_InjectionTimeParameter = DeviceItemModel.RegisterParameter(
                "Common_InjectionTime",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_InjectionTimeParameter,
                (item, underlyingValues) => ((ushort)underlyingValues[0] / 60.0).RoundTo(0.5),
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(((double)value) * 60).RoundTo(30),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.5)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.5);
                    return null;
                },
                null,
                0.0,
                1092.0,
                4);
            // Plain integer mapping of the minimum delay between pump cycles.
            Common_MinDelayBetweenPumpCyclesParameter = DeviceItemModel.RegisterParameter(
                "Common_MinDelayBetweenPumpCycles",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_MinDelayBetweenPumpCyclesParameter,
                5);
            // Plain integer mapping of the main tank level switch delay.
            Common_MainTankLvlSwitchDelayParameter = DeviceItemModel.RegisterParameter(
                "Common_MainTankLvlSwitchDelay",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_MainTankLvlSwitchDelayParameter,
                6);
            // Plain integer mapping of the oil left after a low main tank level.
            Common_OilLeftAfterLowMainTankLevelParameter = DeviceItemModel.RegisterParameter(
                "Common_OilLeftAfterLowMainTankLevel",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_OilLeftAfterLowMainTankLevelParameter,
                7);
            // Raw float shown as a double rounded to 0.1 and stored back rounded to 0.1f. The
            // range is 0 to 14, and off-grid input such as 3.25 is rejected.
            Common_MaxPumpCurrentParameter = DeviceItemModel.RegisterParameter(
                "Common_MaxPumpCurrent",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_MaxPumpCurrentParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.1)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1);
                    return null;
                },
                null,
                0.0,
                14.0,
                2);
            // Underlying items are [0] this limit, [1] the 12 V maximum and [2] the hysteresis.
            // The cross-check keeps the minimum at least half the hysteresis above the fixed floor
            // 10.25 and at least half the hysteresis below the maximum. Example: maximum 16 and
            // hysteresis 1 allow 10.75 to 15.5.
            Common_MinWorkingVoltage12VParameter = DeviceItemModel.RegisterParameter(
                "Common_MinWorkingVoltage12V",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Common_MinWorkingVoltage12VParameter,
                    Oilmaster3Device.Common_MaxWorkingVoltage12VParameter,
                    Oilmaster3Device.Common_WorkingVoltageHysteresisParameter
                },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.25),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.25f),
                (item, value, underlyingValues) =>
                {
                    // The 0.25 grid check runs on the entered value; the bound check below runs on
                    // the stored float values.
                    if (!((double)value).IsMultipleOf(0.25)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.25);
                    return null;
                },
                (item, underlyingValues) =>
                {
                    // Lower bound: the floor 10.25 plus half the hysteresis. With hysteresis 0 it
                    // is 10.25, the static minimum.
                    float minValue = 10.25f + (float)underlyingValues[2] / 2.0f;
                    // Upper bound: half the hysteresis below the current maximum. Together with
                    // the maximum's own check, this keeps maximum − minimum ≥ hysteresis / 2.
                    float maxValue = (float)underlyingValues[1] - (float)underlyingValues[2] / 2.0f;
                    float value = (float)underlyingValues[0];
                    // The messages carry the computed bound, so the user sees the limit that holds
                    // for the current partner values.
                    if (value < minValue) return string.Format(Properties.Resources.Device_ValueTooLow, minValue);
                    if (value > maxValue) return string.Format(Properties.Resources.Device_ValueTooHigh, maxValue);
                    return null;
                },
                null,
                null,
                10.25,
                16.5,
                6);
            // Items are [0] this maximum, [1] the 12 V minimum and [2] the hysteresis. The maximum
            // must sit half the hysteresis above the minimum and half the hysteresis below the
            // fixed ceiling 17.5. Example: minimum 11 and hysteresis 1 allow 11.5 to 17.0.
            Common_MaxWorkingVoltage12VParameter = DeviceItemModel.RegisterParameter(
                "Common_MaxWorkingVoltage12V",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Common_MaxWorkingVoltage12VParameter,
                    Oilmaster3Device.Common_MinWorkingVoltage12VParameter,
                    Oilmaster3Device.Common_WorkingVoltageHysteresisParameter
                },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.25),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.25f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.25)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.25);
                    return null;
                },
                (item, underlyingValues) =>
                {
                    // Lower bound from the partner minimum; it mirrors the upper bound used by the
                    // minimum's own check.
                    float minValue = (float)underlyingValues[1] + (float)underlyingValues[2] / 2.0f;
                    // The ceiling 17.5 is also the static maximum passed below, so with hysteresis
                    // 0 the two agree.
                    float maxValue = 17.5f - (float)underlyingValues[2] / 2.0f;
                    float value = (float)underlyingValues[0];
                    if (value < minValue) return string.Format(Properties.Resources.Device_ValueTooLow, minValue);
                    if (value > maxValue) return string.Format(Properties.Resources.Device_ValueTooHigh, maxValue);
                    return null;
                },
                null,
                null,
                11.0,
                17.5,
                7);
            // 24 V counterpart of the 12 V minimum, with floor 19.25. Example: maximum 30 and
            // hysteresis 2 allow 20.25 to 29.0.
            Common_MinWorkingVoltage24VParameter = DeviceItemModel.RegisterParameter(
                "Common_MinWorkingVoltage24V",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Common_MinWorkingVoltage24VParameter,
                    Oilmaster3Device.Common_MaxWorkingVoltage24VParameter,
                    Oilmaster3Device.Common_WorkingVoltageHysteresisParameter
                },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.25),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.25f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.25)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.25);
                    return null;
                },
                (item, underlyingValues) =>
                {
                    // With the 24 V items the same index layout holds: [1] is the 24 V maximum and
                    // [2] the shared hysteresis.
                    float minValue = 19.25f + (float)underlyingValues[2] / 2.0f;
                    float maxValue = (float)underlyingValues[1] - (float)underlyingValues[2] / 2.0f;
                    float value = (float)underlyingValues[0];
                    if (value < minValue) return string.Format(Properties.Resources.Device_ValueTooLow, minValue);
                    if (value > maxValue) return string.Format(Properties.Resources.Device_ValueTooHigh, maxValue);
                    return null;
                },
                null,
                null,
                19.25,
                30.0,
                8);
            // 24 V maximum with ceiling 32.5. Example: minimum 22 and hysteresis 2 allow 23.0 to
            // 31.5.
            Common_MaxWorkingVoltage24VParameter = DeviceItemModel.RegisterParameter(
                "Common_MaxWorkingVoltage24V",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Common_MaxWorkingVoltage24VParameter,
                    Oilmaster3Device.Common_MinWorkingVoltage24VParameter,
                    Oilmaster3Device.Common_WorkingVoltageHysteresisParameter
                },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.25),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.25f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.25)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.25);
                    return null;
                },
                (item, underlyingValues) =>
                {
                    // Lower bound: half the hysteresis above the 24 V minimum.
                    float minValue = (float)underlyingValues[1] + (float)underlyingValues[2] / 2.0f;
                    float maxValue = 32.5f - (float)underlyingValues[2] / 2.0f;
                    float value = (float)underlyingValues[0];
                    if (value < minValue) return string.Format(Properties.Resources.Device_ValueTooLow, minValue);
                    if (value > maxValue) return string.Format(Properties.Resources.Device_ValueTooHigh, maxValue);
                    return null;
                },
                null,
                null,
                20.0,
                32.5,
                9);
            // Items are [0] hysteresis, [1] 12 V minimum, [2] 12 V maximum, [3] 24 V minimum and
            // [4] 24 V maximum. Its check mirrors the four limit checks: the hysteresis may be at
            // most twice each gap between a limit and its partner or its fixed bound. The value is
            // stored as a float rounded to 0.5, with access levels copied from the device item.
            Common_WorkingVoltageHysteresisParameter = DeviceItemModel.RegisterParameter(
                "Common_WorkingVoltageHysteresis",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Common_WorkingVoltageHysteresisParameter,
                    Oilmaster3Device.Common_MinWorkingVoltage12VParameter,
                    Oilmaster3Device.Common_MaxWorkingVoltage12VParameter,
                    Oilmaster3Device.Common_MinWorkingVoltage24VParameter,
                    Oilmaster3Device.Common_MaxWorkingVoltage24VParameter
                },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.5),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.5f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.5)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.5);
                    return null;
                },
                (item, underlyingValues) =>
                {
                    // Example: min12 11, max12 16, min24 22 and max24 30 give doubled gaps of 10,
                    // 16, 1.5, 5.5, 3 and 5 over these six lines, so the largest allowed
                    // hysteresis is 1.5.
                    float maxValue = ((float)underlyingValues[2] - (float)underlyingValues[1]) * 2;
                    maxValue = Math.Min(maxValue, ((float)underlyingValues[4] - (float)underlyingValues[3]) * 2);
                    maxValue = Math.Min(maxValue, ((float)underlyingValues[1] - 10.25f) * 2);
                    maxValue = Math.Min(maxValue, ((float)underlyingValues[3] - 19.25f) * 2);
                    maxValue = Math.Min(maxValue, (17.5f - (float)underlyingValues[2]) * 2);
                    maxValue = Math.Min(maxValue, (32.5f - (float)underlyingValues[4]) * 2);
                    // If the stored limits already break a bound, the running minimum turns
                    // negative. Clamping to 0 keeps the message limit non-negative while any
                    // positive hysteresis is still rejected.
                    maxValue = Math.Max(maxValue, 0.0f);
                    if ((float)underlyingValues[0] > maxValue) return string.Format(Properties.Resources.Device_ValueTooHigh, maxValue);
                    return null;
                },
                null,
                null,
                Oilmaster3Device.Common_WorkingVoltageHysteresisParameter.AccessLevelRead,
                Oilmaster3Device.Common_WorkingVoltageHysteresisParameter.AccessLevelWrite,
                0.0,
                5.0,
                5);
            // Enum selection that IsPowerSupplyPresent reads through the combined supply
            // parameter. It passes AccessLevel.MasterConfiguration together with the device item's
            // own write level.
            Common_PowerSupplySelectionParameter = DeviceItemModel.RegisterParameter(
                "Common_PowerSupplySelection",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(Oilmaster3PowerSupply),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_PowerSupplySelectionParameter,
                AccessLevel.MasterConfiguration,
                Oilmaster3Device.Common_PowerSupplySelectionParameter.AccessLevelWrite,
                4);
            // Float temperature in 0.1 steps, limited to −40 to 0.
            Common_MinAllowedTemperatureParameter = DeviceItemModel.RegisterParameter(
                "Common_MinAllowedTemperature",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_MinAllowedTemperatureParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.1)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1);
                    return null;
                },
                null,
                -40.0,
                0.0,
                0);
            // Same encoding as the minimum, limited to 20 to 105. The two static ranges do not
            // overlap, so a minimum inside its range stays below any maximum inside its range.
            Common_MaxAllowedTemperatureParameter = DeviceItemModel.RegisterParameter(
                "Common_MaxAllowedTemperature",
                DeviceModel.ParametersSystemGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_MaxAllowedTemperatureParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                (item, value, underlyingValues) =>
                {
                    if (!((double)value).IsMultipleOf(0.1)) return string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1);
                    return null;
                },
                null,
                20.0,
                105.0,
                1);
            // Plain integer mapping, placed in the general parameter group with the pump cycle
            // settings.
            Common_NumOfCyclesPerFillCommandParameter = DeviceItemModel.RegisterParameter(
                "Common_NumOfCyclesPerFillCommand",
                DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Common_NumOfCyclesPerFillCommandParameter,
                10);

            #endregion

            #region Pending errors

            // Process-error pending flags in DiagnosisPendingProcessErrorsGroup. Each reads one
            // device byte through ConvertErrors_PendingState_XParameter.
            Errors_PendingState_MainTankLowLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_MainTankLowLevel",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_MainTankLowLevelParameter,
                ConvertErrors_PendingState_XParameter,
                0,
                false);
            // Main tank empty takes 1, next to main tank low level at 0.
            Errors_PendingState_MainTankEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_MainTankEmpty",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_MainTankEmptyParameter,
                ConvertErrors_PendingState_XParameter,
                1,
                false);
            // Injection fault takes 3 and suction fault 2, the same values as their counter groups
            // and errors.
            Errors_PendingState_InjectionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_InjectionFault",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_InjectionFaultParameter,
                ConvertErrors_PendingState_XParameter,
                3,
                false);
            Errors_PendingState_SuctionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_SuctionFault",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_SuctionFaultParameter,
                ConvertErrors_PendingState_XParameter,
                2,
                false);
            // [0] is the SumpOverflow pending byte and [1] the application type. The flag applies
            // to every application type except Interval.
            Errors_PendingState_LowLevelMeasurementsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_LowLevelMeasurementsInSuccessionExceeded",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Errors_PendingState_SumpOverflowParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                5,
                false);
            // Reads the same byte as the previous flag but applies only for Interval, so only one
            // of the two flags applies at a time.
            Errors_PendingState_FillCommandsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_FillCommandsInSuccessionExceeded",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Errors_PendingState_SumpOverflowParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                5,
                false);
            // System-error pending flags go to DiagnosisPendingSystemErrorsGroup; the CRC faults
            // take 8 to 11 there.
            Errors_PendingState_CrcFaultSettingsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_CrcFaultSettings",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_CrcFaultSettingsParameter,
                ConvertErrors_PendingState_XParameter,
                8,
                false);
            Errors_PendingState_CrcFaultPowerdownVariablesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_CrcFaultPowerdownVariables",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_CrcFaultPowerdownVariablesParameter,
                ConvertErrors_PendingState_XParameter,
                9,
                false);
            Errors_PendingState_CrcFaultCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_CrcFaultCounters",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_CrcFaultCountersParameter,
                ConvertErrors_PendingState_XParameter,
                10,
                false);
            Errors_PendingState_CrcFaultErrorCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_CrcFaultErrorCounters",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_CrcFaultErrorCountersParameter,
                ConvertErrors_PendingState_XParameter,
                11,
                false);
            // The pump faults are filed as process errors with 10 to 12. These numbers overlap the
            // CRC values, which belong to the other group.
            Errors_PendingState_PumpOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_PumpOpenLoad",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_PumpOpenLoadParameter,
                ConvertErrors_PendingState_XParameter,
                10,
                false);
            Errors_PendingState_PumpOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_PumpOvercurrent",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_PumpOvercurrentParameter,
                ConvertErrors_PendingState_XParameter,
                11,
                false);
            Errors_PendingState_PumpShortCircuitParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_PumpShortCircuit",
                DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_PumpShortCircuitParameter,
                ConvertErrors_PendingState_XParameter,
                12,
                false);
            // The RTC flags take 12 and 13 in the system group.
            Errors_PendingState_RtcBatteryLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_RtcBatteryLow",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_RtcBatteryLowParameter,
                ConvertErrors_PendingState_XParameter,
                12,
                false);
            Errors_PendingState_RtcFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_RtcFault",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_RtcFaultParameter,
                ConvertErrors_PendingState_XParameter,
                13,
                false);
            // The temperature flags take 6 and 7, bad wiring 2, and supply voltage too low and too
            // high 1 and 0.
            Errors_PendingState_TemperatureTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_TemperatureTooLow",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_TemperatureTooLowParameter,
                ConvertErrors_PendingState_XParameter,
                6,
                false);
            Errors_PendingState_TemperatureTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_TemperatureTooHigh",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_TemperatureTooHighParameter,
                ConvertErrors_PendingState_XParameter,
                7,
                false);
            Errors_PendingState_BadWiringParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_BadWiring",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_BadWiringParameter,
                ConvertErrors_PendingState_XParameter,
                2,
                false);
            Errors_PendingState_SupplyVoltageTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_SupplyVoltageTooLow",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_SupplyVoltageTooLowParameter,
                ConvertErrors_PendingState_XParameter,
                1,
                false);
            Errors_PendingState_SupplyVoltageTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_SupplyVoltageTooHigh",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_PendingState_SupplyVoltageTooHighParameter,
                ConvertErrors_PendingState_XParameter,
                0,
                false);
            // [0] is the pending byte and [1] the application type. Like the matching error and
            // counters, the flag does not apply to OemStandard.
            Errors_PendingState_NoCanMessageReceivedParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_PendingState_NoCanMessageReceived",
                DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Errors_PendingState_NoCanMessageReceivedParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard,
                3,
                false);

            #endregion

            #region Access Log

            // Sorts CommunicationStarted records newest first, by Timestamp and then Index, and
            // returns the user of the second one, so the newest record is skipped. With fewer than
            // two records the result is empty. Example: records (500,1), (500,0) and (300,0) give
            // the user from (500,0).
            LastAccessUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
                "LastAccessUserID",
                DeviceModel.InfoConnectionGroup,
                typeof(string),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CommunicationStartedEvent
                },
                (item, underlyingValues) =>
                {
                    var sorted = ((IEnumerable<GdapUserIDEventRecord>)underlyingValues[0])
                                    .OrderByDescending(ev => ev.Timestamp)
                                    .ThenByDescending(ev => ev.Index)
                                    .Take(2);

                    // Count() and Last() each enumerate the deferred query, so the ordering runs
                    // again for each call.
                    if (sorted.Count() > 1)
                        return (string)sorted.Last().UserID;
                    else
                        return string.Empty;
                },
                null,
                0,
                false);
            // Picks the same second-newest record and returns its Timestamp from
            // ProductionDateBase in local time. It adds no Index × 3 ms offset, unlike the event
            // converters. Fewer than two records give MinValue.
            LastAccessTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
                "LastAccessTimestamp",
                DeviceModel.InfoConnectionGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CommunicationStartedEvent
                },
                (item, underlyingValues) =>
                {
                    var sorted = ((IEnumerable<GdapUserIDEventRecord>)underlyingValues[0])
                                    .OrderByDescending(ev => ev.Timestamp)
                                    .ThenByDescending(ev => ev.Index)
                                    .Take(2);

                    if (sorted.Count() > 1)
                        return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(sorted.Last().Timestamp)).ToLocalTime();
                    else
                        return DateTimeOffset.MinValue;
                },
                null,
                1,
                false);
            // Returns the newest SettingChanged record's user, or an empty string when there are
            // no records. This one does not skip the newest record, unlike the access items above.
            LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
                "LastChangeUserID",
                DeviceModel.InfoConnectionGroup,
                typeof(string),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SettingChangedEvent
                },
                (item, underlyingValues) =>
                {
                    var sorted = ((IEnumerable<GdapUserIDEventRecord>)underlyingValues[0])
                                    .OrderByDescending(ev => ev.Timestamp)
                                    .ThenByDescending(ev => ev.Index)
                                    .Take(1);

                    if (sorted.Count() > 0)
                        return (string)sorted.First().UserID;
                    else
                        return string.Empty;
                },
                null,
                2,
                false);
            // Time of the newest SettingChanged record. Take(1) leaves one element, so Last()
            // picks the same record as First(). A Timestamp of 0 is not special-cased and yields
            // ProductionDateBase.
            LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
                "LastChangeTimestamp",
                DeviceModel.InfoConnectionGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SettingChangedEvent
                },
                (item, underlyingValues) =>
                {
                    var sorted = ((IEnumerable<GdapUserIDEventRecord>)underlyingValues[0])
                                    .OrderByDescending(ev => ev.Timestamp)
                                    .ThenByDescending(ev => ev.Index)
                                    .Take(1);

                    if (sorted.Count() > 0)
                        return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(sorted.Last().Timestamp)).ToLocalTime();
                    else
                        return DateTimeOffset.MinValue;
                },
                null,
                3,
                false);

            #endregion

            #region Error histories

            // Each error history adds three items to its counter group, at 2, 3 and 4, next to the
            // total counter at 0. They are the count of a pending record, the count of the first
            // closed record, and that closed record's end time.
            Errors_CurrentCounter_MainTankLowLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_MainTankLowLevel",
                TotalCountersProcessErrorsMainTankLowLevelGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.MainTankLowLevelError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            // Needs an IList. The device error item must deliver a list, not only an enumerable,
            // or the cast in the converter throws.
            Errors_LargestCounter_MainTankLowLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_MainTankLowLevel",
                TotalCountersProcessErrorsMainTankLowLevelGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.MainTankLowLevelError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            // End time of the same record whose count the previous item shows. Both return their
            // empty value, 0 or MinValue, under the same conditions.
            Errors_LargestTimestamp_MainTankLowLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_MainTankLowLevel",
                TotalCountersProcessErrorsMainTankLowLevelGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.MainTankLowLevelError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Main tank empty triple. It reads one device error item and has no predicate, so it
            // applies to every application type.
            Errors_CurrentCounter_MainTankEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_MainTankEmpty",
                TotalCountersProcessErrorsMainTankEmptyGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.MainTankEmptyError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_MainTankEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_MainTankEmpty",
                TotalCountersProcessErrorsMainTankEmptyGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.MainTankEmptyError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_MainTankEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_MainTankEmpty",
                TotalCountersProcessErrorsMainTankEmptyGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.MainTankEmptyError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Injection fault triple in its own group, which takes 3 among the process groups.
            Errors_CurrentCounter_InjectionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_InjectionFault",
                TotalCountersProcessErrorsInjectionFaultGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.InjectionFaultError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_InjectionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_InjectionFault",
                TotalCountersProcessErrorsInjectionFaultGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.InjectionFaultError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_InjectionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_InjectionFault",
                TotalCountersProcessErrorsInjectionFaultGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.InjectionFaultError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Suction fault triple, reading Oilmaster3Device.SuctionFaultError only.
            Errors_CurrentCounter_SuctionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_SuctionFault",
                TotalCountersProcessErrorsSuctionFaultGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SuctionFaultError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_SuctionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_SuctionFault",
                TotalCountersProcessErrorsSuctionFaultGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SuctionFaultError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_SuctionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_SuctionFault",
                TotalCountersProcessErrorsSuctionFaultGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SuctionFaultError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // The LowLevelMeasurements triple reads SumpOverflowError plus the application type
            // and applies to every type except Interval. The converters only read index 0.
            Errors_CurrentCounter_LowLevelMeasurementsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_LowLevelMeasurementsInSuccessionExceeded",
                TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceededGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                2,
                false);
            Errors_LargestCounter_LowLevelMeasurementsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_LowLevelMeasurementsInSuccessionExceeded",
                TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceededGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                3,
                false);
            Errors_LargestTimestamp_LowLevelMeasurementsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_LowLevelMeasurementsInSuccessionExceeded",
                TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceededGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                4,
                false);
            // The FillCommands triple reads the same SumpOverflow list and applies only for
            // Interval, in the mirror group, so the same records never count under both names at
            // once.
            Errors_CurrentCounter_FillCommandsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_FillCommandsInSuccessionExceeded",
                TotalCountersProcessErrorsFillCommandsInSuccessionExceededGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                2,
                false);
            Errors_LargestCounter_FillCommandsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_FillCommandsInSuccessionExceeded",
                TotalCountersProcessErrorsFillCommandsInSuccessionExceededGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                3,
                false);
            Errors_LargestTimestamp_FillCommandsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_FillCommandsInSuccessionExceeded",
                TotalCountersProcessErrorsFillCommandsInSuccessionExceededGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SumpOverflowError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                4,
                false);
            // CRC settings triple: single source, no predicate, in the system counter groups.
            Errors_CurrentCounter_CrcFaultSettingsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_CrcFaultSettings",
                TotalCountersSystemErrorsCrcFaultSettingsGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultSettingsError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_CrcFaultSettingsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_CrcFaultSettings",
                TotalCountersSystemErrorsCrcFaultSettingsGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultSettingsError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_CrcFaultSettingsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_CrcFaultSettings",
                TotalCountersSystemErrorsCrcFaultSettingsGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultSettingsError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // CRC powerdown variables triple, reading its own device error item.
            Errors_CurrentCounter_CrcFaultPowerdownVariablesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_CrcFaultPowerdownVariables",
                TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultPowerdownVariablesError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_CrcFaultPowerdownVariablesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_CrcFaultPowerdownVariables",
                TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultPowerdownVariablesError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_CrcFaultPowerdownVariablesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_CrcFaultPowerdownVariables",
                TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultPowerdownVariablesError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // CRC counters triple. Its values 2 to 4 are positions inside its own group, so they
            // do not clash with other groups.
            Errors_CurrentCounter_CrcFaultCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_CrcFaultCounters",
                TotalCountersSystemErrorsCrcFaultCountersGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultCountersError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_CrcFaultCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_CrcFaultCounters",
                TotalCountersSystemErrorsCrcFaultCountersGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultCountersError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_CrcFaultCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_CrcFaultCounters",
                TotalCountersSystemErrorsCrcFaultCountersGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultCountersError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // CRC error counters triple, following the same pattern.
            Errors_CurrentCounter_CrcFaultErrorCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_CrcFaultErrorCounters",
                TotalCountersSystemErrorsCrcFaultErrorCountersGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultErrorCountersError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_CrcFaultErrorCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_CrcFaultErrorCounters",
                TotalCountersSystemErrorsCrcFaultErrorCountersGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultErrorCountersError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_CrcFaultErrorCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_CrcFaultErrorCounters",
                TotalCountersSystemErrorsCrcFaultErrorCountersGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.CrcFaultErrorCountersError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // The pump open load triple goes to a process-error group, like the pump pending
            // flags.
            Errors_CurrentCounter_PumpOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_PumpOpenLoad",
                TotalCountersProcessErrorsPumpOpenLoadGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpOpenLoadError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_PumpOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_PumpOpenLoad",
                TotalCountersProcessErrorsPumpOpenLoadGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpOpenLoadError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_PumpOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_PumpOpenLoad",
                TotalCountersProcessErrorsPumpOpenLoadGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpOpenLoadError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Pump overcurrent triple.
            Errors_CurrentCounter_PumpOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_PumpOvercurrent",
                TotalCountersProcessErrorsPumpOvercurrentGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpOvercurrentError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_PumpOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_PumpOvercurrent",
                TotalCountersProcessErrorsPumpOvercurrentGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpOvercurrentError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_PumpOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_PumpOvercurrent",
                TotalCountersProcessErrorsPumpOvercurrentGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpOvercurrentError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Pump short circuit triple.
            Errors_CurrentCounter_PumpShortCircuitParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_PumpShortCircuit",
                TotalCountersProcessErrorsPumpShortCircuitGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpShortCircuitError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_PumpShortCircuitParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_PumpShortCircuit",
                TotalCountersProcessErrorsPumpShortCircuitGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpShortCircuitError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_PumpShortCircuitParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_PumpShortCircuit",
                TotalCountersProcessErrorsPumpShortCircuitGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpShortCircuitError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // The RTC battery-low triple goes to a system-error group.
            Errors_CurrentCounter_RtcBatteryLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_RtcBatteryLow",
                TotalCountersSystemErrorsRtcBatteryLowGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.RtcBatteryLowError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_RtcBatteryLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_RtcBatteryLow",
                TotalCountersSystemErrorsRtcBatteryLowGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.RtcBatteryLowError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_RtcBatteryLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_RtcBatteryLow",
                TotalCountersSystemErrorsRtcBatteryLowGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.RtcBatteryLowError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // RTC fault triple.
            Errors_CurrentCounter_RtcFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_RtcFault",
                TotalCountersSystemErrorsRtcFaultGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.RtcFaultError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_RtcFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_RtcFault",
                TotalCountersSystemErrorsRtcFaultGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.RtcFaultError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_RtcFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_RtcFault",
                TotalCountersSystemErrorsRtcFaultGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.RtcFaultError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Temperature too low triple.
            Errors_CurrentCounter_TemperatureTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_TemperatureTooLow",
                TotalCountersSystemErrorsTemperatureTooLowGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.TemperatureTooLowError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_TemperatureTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_TemperatureTooLow",
                TotalCountersSystemErrorsTemperatureTooLowGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.TemperatureTooLowError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_TemperatureTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_TemperatureTooLow",
                TotalCountersSystemErrorsTemperatureTooLowGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.TemperatureTooLowError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Temperature too high triple.
            Errors_CurrentCounter_TemperatureTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_TemperatureTooHigh",
                TotalCountersSystemErrorsTemperatureTooHighGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.TemperatureTooHighError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_TemperatureTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_TemperatureTooHigh",
                TotalCountersSystemErrorsTemperatureTooHighGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.TemperatureTooHighError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_TemperatureTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_TemperatureTooHigh",
                TotalCountersSystemErrorsTemperatureTooHighGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.TemperatureTooHighError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Bad wiring triple.
            Errors_CurrentCounter_BadWiringParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_BadWiring",
                TotalCountersSystemErrorsBadWiringGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.BadWiringError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_BadWiringParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_BadWiring",
                TotalCountersSystemErrorsBadWiringGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.BadWiringError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_BadWiringParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_BadWiring",
                TotalCountersSystemErrorsBadWiringGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.BadWiringError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Supply voltage too low triple.
            Errors_CurrentCounter_SupplyVoltageTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_SupplyVoltageTooLow",
                TotalCountersSystemErrorsSupplyVoltageTooLowGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SupplyVoltageTooLowError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_SupplyVoltageTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_SupplyVoltageTooLow",
                TotalCountersSystemErrorsSupplyVoltageTooLowGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SupplyVoltageTooLowError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_SupplyVoltageTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_SupplyVoltageTooLow",
                TotalCountersSystemErrorsSupplyVoltageTooLowGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SupplyVoltageTooLowError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // Supply voltage too high triple.
            Errors_CurrentCounter_SupplyVoltageTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_SupplyVoltageTooHigh",
                TotalCountersSystemErrorsSupplyVoltageTooHighGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SupplyVoltageTooHighError
                },
                ConvertCurrentXErrorsParameter,
                null,
                2,
                false);
            Errors_LargestCounter_SupplyVoltageTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_SupplyVoltageTooHigh",
                TotalCountersSystemErrorsSupplyVoltageTooHighGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SupplyVoltageTooHighError
                },
                ConvertLargestXErrorsParameter,
                null,
                3,
                false);
            Errors_LargestTimestamp_SupplyVoltageTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_SupplyVoltageTooHigh",
                TotalCountersSystemErrorsSupplyVoltageTooHighGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.SupplyVoltageTooHighError
                },
                ConvertLargestXTimestampParameter,
                null,
                4,
                false);
            // [0] is the error list and [1] the application type. Like the error itself, the
            // triple does not apply to OemStandard.
            Errors_CurrentCounter_NoCanMessageReceivedParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_CurrentCounter_NoCanMessageReceived",
                TotalCountersSystemErrorsNoCanMessageReceivedGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.NoCanMessageReceivedError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard,
                2,
                false);
            Errors_LargestCounter_NoCanMessageReceivedParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestCounter_NoCanMessageReceived",
                TotalCountersSystemErrorsNoCanMessageReceivedGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.NoCanMessageReceivedError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard,
                3,
                false);
            Errors_LargestTimestamp_NoCanMessageReceivedParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_LargestTimestamp_NoCanMessageReceived",
                TotalCountersSystemErrorsNoCanMessageReceivedGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.NoCanMessageReceivedError,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard,
                4,
                false);

            #endregion

            #region Error total counters

            // Each total counter maps one device counter directly as long, at 0 in its error's
            // group.
            Errors_TotalCounter_MainTankLowLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_MainTankLowLevel",
                TotalCountersProcessErrorsMainTankLowLevelGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_MainTankLowLevelParameter,
                0,
                false);
            Errors_TotalCounter_MainTankEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_MainTankEmpty",
                TotalCountersProcessErrorsMainTankEmptyGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_MainTankEmptyParameter,
                0,
                false);
            Errors_TotalCounter_InjectionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_InjectionFault",
                TotalCountersProcessErrorsInjectionFaultGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_InjectionFaultParameter,
                0,
                false);
            Errors_TotalCounter_SuctionFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_SuctionFault",
                TotalCountersProcessErrorsSuctionFaultGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_SuctionFaultParameter,
                0,
                false);
            // With two sources an explicit converter is needed. The raw counter is unboxed as uint
            // and then widened to long, because unboxing the object straight to long would throw.
            // It applies to every type except Interval.
            Errors_TotalCounter_LowLevelMeasurementsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_LowLevelMeasurementsInSuccessionExceeded",
                TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceededGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Errors_TotalCounter_SumpOverflowParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                0,
                false);
            // The same SumpOverflow total, shown under the FillCommands group only for Interval.
            Errors_TotalCounter_FillCommandsInSuccessionExceededParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_FillCommandsInSuccessionExceeded",
                TotalCountersProcessErrorsFillCommandsInSuccessionExceededGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Errors_TotalCounter_SumpOverflowParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                0,
                false);
            // The CRC totals map their device counters directly, with no predicate.
            Errors_TotalCounter_CrcFaultSettingsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_CrcFaultSettings",
                TotalCountersSystemErrorsCrcFaultSettingsGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_CrcFaultSettingsParameter,
                0,
                false);
            Errors_TotalCounter_CrcFaultPowerdownVariablesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_CrcFaultPowerdownVariables",
                TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_CrcFaultPowerdownVariablesParameter,
                0,
                false);
            Errors_TotalCounter_CrcFaultCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_CrcFaultCounters",
                TotalCountersSystemErrorsCrcFaultCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_CrcFaultCountersParameter,
                0,
                false);
            Errors_TotalCounter_CrcFaultErrorCountersParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_CrcFaultErrorCounters",
                TotalCountersSystemErrorsCrcFaultErrorCountersGroup,
                typeof(uint),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_CrcFaultErrorCountersParameter,
                0,
                false);
            // The pump totals sit in the process-error groups, beside their histories.
            Errors_TotalCounter_PumpOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_PumpOpenLoad",
                TotalCountersProcessErrorsPumpOpenLoadGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_PumpOpenLoadParameter,
                0,
                false);
            Errors_TotalCounter_PumpOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_PumpOvercurrent",
                TotalCountersProcessErrorsPumpOvercurrentGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_PumpOvercurrentParameter,
                0,
                false);
            Errors_TotalCounter_PumpShortCircuitParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_PumpShortCircuit",
                TotalCountersProcessErrorsPumpShortCircuitGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_PumpShortCircuitParameter,
                0,
                false);
            // The RTC, temperature, wiring and supply totals below map directly in the
            // system-error groups.
            Errors_TotalCounter_RtcBatteryLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_RtcBatteryLow",
                TotalCountersSystemErrorsRtcBatteryLowGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_RtcBatteryLowParameter,
                0,
                false);
            Errors_TotalCounter_RtcFaultParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_RtcFault",
                TotalCountersSystemErrorsRtcFaultGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_RtcFaultParameter,
                0,
                false);
            Errors_TotalCounter_TemperatureTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_TemperatureTooLow",
                TotalCountersSystemErrorsTemperatureTooLowGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_TemperatureTooLowParameter,
                0,
                false);
            Errors_TotalCounter_TemperatureTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_TemperatureTooHigh",
                TotalCountersSystemErrorsTemperatureTooHighGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_TemperatureTooHighParameter,
                0,
                false);
            Errors_TotalCounter_BadWiringParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_BadWiring",
                TotalCountersSystemErrorsBadWiringGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_BadWiringParameter,
                0,
                false);
            Errors_TotalCounter_SupplyVoltageTooLowParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_SupplyVoltageTooLow",
                TotalCountersSystemErrorsSupplyVoltageTooLowGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_SupplyVoltageTooLowParameter,
                0,
                false);
            Errors_TotalCounter_SupplyVoltageTooHighParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_SupplyVoltageTooHigh",
                TotalCountersSystemErrorsSupplyVoltageTooHighGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Errors_TotalCounter_SupplyVoltageTooHighParameter,
                0,
                false);
            // Unboxed as uint and then widened to long. Like the rest of this error's items, it
            // does not apply to OemStandard.
            Errors_TotalCounter_NoCanMessageReceivedParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Errors_TotalCounter_NoCanMessageReceived",
                TotalCountersSystemErrorsNoCanMessageReceivedGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),                
                new DeviceItem[]
                {
                    Oilmaster3Device.Errors_TotalCounter_NoCanMessageReceivedParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard,
                0,
                false);

            #endregion

            #region Debug - Analog Inputs

            // Float voltage shown rounded to 0.1 at AccessLevel.Calibration. int.MaxValue is
            // passed where other items pass small values.
            Io_GetAnalogInputVoltage_TestSwitchParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetAnalogInputVoltage_TestSwitch",
                DebugAnalogInputsGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetAnalogInputVoltage_TestSwitchParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // Relay driver status voltage, with the same rounding and access level.
            Io_GetAnalogInputVoltage_RelayDriverStatusParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetAnalogInputVoltage_RelayDriverStatus",
                DebugAnalogInputsGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetAnalogInputVoltage_RelayDriverStatusParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // Hardware configuration voltage, with the same rounding and access level.
            Io_GetAnalogInputVoltage_HardwareConfigParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetAnalogInputVoltage_HardwareConfig",
                DebugAnalogInputsGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetAnalogInputVoltage_HardwareConfigParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // Lamp driver status voltage, with the same rounding and access level.
            Io_GetAnalogInputVoltage_LampDriverStatusParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetAnalogInputVoltage_LampDriverStatus",
                DebugAnalogInputsGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetAnalogInputVoltage_LampDriverStatusParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                AccessLevel.Calibration,
                int.MaxValue,
                false);

            #endregion

            #region Debug - Digital Inputs

            // The raw debounced state is shown as the enum at calibration level, without
            // conversion.
            Io_GetDebouncedInputState_MainTankLvlSwitchParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_MainTankLvlSwitch",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_MainTankLvlSwitchParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // Shown as a bool in the diagnosis I/O status group. Any state ordered at or above
            // High counts as true.
            Io_GetDebouncedInputState_CalTankLvlSwitchParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_CalTankLvlSwitch",
                DeviceModel.DiagnosisIOStatusGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_CalTankLvlSwitchParameter,
                (item, underlyingValues) => ((Oilmaster3DebouncedInputState)underlyingValues[0] >= Oilmaster3DebouncedInputState.High),
                6,
                false);
            // USB host detect is shown as its raw enum in the debug inputs group.
            Io_GetDebouncedInputState_UsbHostDetectParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_UsbHostDetect",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_UsbHostDetectParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // RTC battery input, raw enum at calibration level.
            Io_GetDebouncedInputState_RtcBatteryParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_RtcBattery",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_RtcBatteryParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // Raw sump switch input state at calibration level.
            Io_GetDebouncedInputState_SumpSwitchWithoutResistorParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_SumpSwitchWithoutResistor",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_SumpSwitchWithoutResistorParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // The two supply inputs below also feed the combined supply flag, where only exactly
            // High counts.
            Io_GetDebouncedInputState_SupplyVoltage12VParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_SupplyVoltage12V",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage12VParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            Io_GetDebouncedInputState_SupplyVoltage24VParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_SupplyVoltage24V",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage24VParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // The sources are ordered to match the IsPowerSupplyPresent arguments: [0] selection,
            // [1] 12 V input and [2] 24 V input.
            Io_GetDebouncedInputState_SupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_SupplyVoltage",
                DeviceModel.DiagnosisIOStatusGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.Common_PowerSupplySelectionParameter,
                    Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage12VParameter,
                    Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage24VParameter
                },
                (item, underlyingValues) =>
                {
                    // The selection is unboxed here and boxed again for the call, because
                    // IsPowerSupplyPresent takes object arguments and unboxes them itself.
                    var supply = (Oilmaster3PowerSupply)underlyingValues[0];
                    // Automatic counts as powered when either input is High. A fixed 12 V or 24 V
                    // selection needs its own input, so a 24 V input with a 12 V selection reads
                    // false.
                    return IsPowerSupplyPresent(supply, underlyingValues[1], underlyingValues[2]);
                },
                null,
                0,
                false);
            // Hella supply input, raw enum at calibration level.
            Io_GetDebouncedInputState_HellaSupplyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_HellaSupply",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_HellaSupplyParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            // OEM fill command input, raw enum at calibration level.
            Io_GetDebouncedInputState_OemFillCommandParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetDebouncedInputState_OemFillCommand",
                DebugDigitalInputsGroup,
                typeof(Oilmaster3DebouncedInputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetDebouncedInputState_OemFillCommandParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);

            #endregion

            #region Debug - Digital OutputsParameters

            // Any nonzero raw output state counts as on: 0 reads false and 2 reads true.
            Io_GetPowerOutputState_PumpParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetPowerOutputState_Pump",
                DeviceModel.DiagnosisIOStatusGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetPowerOutputState_PumpParameter,
                (item, underlyingValues) => ((uint)(Oilmaster3PowerOutputState)underlyingValues[0]) != 0x00,
                3,
                false);
            // The Hella and relay outputs keep their raw enum at calibration level in the debug
            // outputs group.
            Io_GetPowerOutputState_HellaParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetPowerOutputState_Hella",
                DebugDigitalOutputsGroup,
                typeof(Oilmaster3PowerOutputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetPowerOutputState_HellaParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);
            Io_GetPowerOutputState_RelayParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Io_GetPowerOutputState_Relay",
                DebugDigitalOutputsGroup,
                typeof(Oilmaster3PowerOutputState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Io_GetPowerOutputState_RelayParameter,
                AccessLevel.Calibration,
                int.MaxValue,
                false);

            #endregion

            #region Debug - CAN

            // CAN bus state, using the device item's own read level rather than Calibration.
            CanDriver_GetBusStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "CanDriver_GetBusState",
                DebugCanGroup,
                typeof(Oilmaster3CanBusState),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.CanDriver_GetBusStateParameter,
                Oilmaster3Device.CanDriver_GetBusStateParameter.AccessLevelRead,
                int.MaxValue,
                false);

            #endregion

            #region Diagnosis - Pump Cycle

            // Raw milliseconds become a TimeSpan; 1500 gives 1.5 seconds.
            PumpCycle_PumpTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
                "PumpCycle_PumpTime",
                DeviceModel.DiagnosisGeneralGroup,
                typeof(TimeSpan),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpCycle_PumpTimeParameter,
                (item, underlyingValues) => TimeSpan.FromMilliseconds((uint)underlyingValues[0]),
                2,
                false);
            // Integer mapping with no conversion.
            PumpCycle_AmountOfOilLeftBeforeMainTankEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
                "PumpCycle_AmountOfOilLeftBeforeMainTankEmpty",
                DeviceModel.DiagnosisGeneralGroup,
                typeof(int),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpCycle_AmountOfOilLeftBeforeMainTankEmptyParameter,
                12,
                false);
            // Integer mapping of the remaining cycles.
            PumpCycle_RemainingCyclesToPerformParameter = DeviceItemModel.RegisterParameterReadOnly(
                 "PumpCycle_RemainingCyclesToPerform",
                 DeviceModel.DiagnosisGeneralGroup,
                 typeof(int),
                 typeof(Oilmaster3DeviceModel),
                 Oilmaster3Device.PumpCycle_RemainingCyclesToPerformParameter,
                 10,
                 false);

            #endregion

            #region Diagnosis - Pump Motor

            // Raw motor mode enum. The suction and injection control flags are derived from the
            // same device item.
            PumpMotor_ModeParameter = DeviceItemModel.RegisterParameterReadOnly(
                 "PumpMotor_Mode",
                 DeviceModel.DiagnosisGeneralGroup,
                 typeof(Oilmaster3PumpMotorMode),
                 typeof(Oilmaster3DeviceModel),
                 Oilmaster3Device.PumpMotor_ModeParameter,
                 25,
                 false);

            #endregion

            #region Diagnosis - Operation Mode

            // True only when both the test-cycle byte and the manual-mode byte are 0. Either
            // nonzero byte makes it false, so it can never be true together with the manual or
            // test-cycle flag.
            AutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "AutomaticState",
                DiagnosisOperatingModeAutomaticGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.PumpCycle_IsPerformingTestCycleParameter,
                    Oilmaster3Device.PumpMotor_IsInManualModeParameter
                },
                (item, underlyingValues) => ((byte)underlyingValues[0] == 0) && ((byte)underlyingValues[1] == 0),
                null,
                AccessLevel.MasterConfiguration,
                1,
                false);
            // Maps the manual-mode byte to bool at Controls level, without a custom converter.
            ManualStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "ManualState",
                DiagnosisOperatingModeManualGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpMotor_IsInManualModeParameter,
                AccessLevel.Controls,
                1,
                false);
            // Maps the test-cycle byte to bool at MasterConfiguration level.
            TestCycleStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "TestCycleState",
                DiagnosisOperatingModeTestCycleGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpCycle_IsPerformingTestCycleParameter,
                AccessLevel.MasterConfiguration,
                1,
                false);

            #endregion

            #region Diagnosis - Output Control

            // True only in SuctionMode; every other motor mode reads false.
            PumpSuctionControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "PumpSuctionControlState",
                DiagnosisOutputControlPumpSuctionGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpMotor_ModeParameter,
                (item, underlyingValues) => (Oilmaster3PumpMotorMode)underlyingValues[0] == Oilmaster3PumpMotorMode.SuctionMode,
                AccessLevel.Controls,
                1,
                false);
            // True only in InjectionMode. The two flags cannot both be true, because they compare
            // one value against two different modes.
            PumpInjectionControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                "PumpInjectionControlState",
                DiagnosisOutputControlPumpInjectionGroup,
                typeof(bool),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.PumpMotor_ModeParameter,
                (item, underlyingValues) => (Oilmaster3PumpMotorMode)underlyingValues[0] == Oilmaster3PumpMotorMode.InjectionMode,
                AccessLevel.Controls,
                1,
                false);

            #endregion

            #region Counters

            // The pump cycle counters map directly to long at 0 to 4.
            System_Counter_StartedPumpCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_StartedPumpCycles",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_StartedPumpCyclesParameter,
                0,
                false);
            System_Counter_SuccessfulPumpCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_SuccessfulPumpCycles",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_SuccessfulPumpCyclesParameter,
                1,
                false);
            System_Counter_FailedPumpCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_FailedPumpCycles",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_FailedPumpCyclesParameter,
                2,
                false);
            System_Counter_AbortedPumpCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_AbortedPumpCycles",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_AbortedPumpCyclesParameter,
                3,
                false);
            System_Counter_StartedTestCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_StartedTestCycles",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_StartedTestCyclesParameter,
                4,
                false);
            // Raw seconds become a TimeSpan; 3661 gives 1 h 1 min 1 s.
            System_Counter_SuctionTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_SuctionTime",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(TimeSpan),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_SuctionTimeParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]),
                5,
                false);
            // Injection time, with the same seconds encoding as suction time.
            System_Counter_InjectionTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_InjectionTime",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(TimeSpan),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_InjectionTimeParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]),
                6,
                false);
            // Unboxed as uint and then widened to long; applies only for Ignition or Interval.
            System_Counter_OemFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_OemFillCommands",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.System_Counter_OemFillCommandsParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => ((Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition) || ((Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval),
                8,
                false);
            // Applies only for Interval.
            System_Counter_IgnoredOemFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_IgnoredOemFillCommands",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.System_Counter_IgnoredOemFillCommandsParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                9,
                false);
            // The raw value is divided by 1000 and rounded to 0.01, so 123456 gives 123.46.
            System_Counter_PumpQuantityParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_PumpQuantity",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_Counter_PumpQuantityParameter,
                (item, underlyingValues) => ((uint)underlyingValues[0] / 1000.0).RoundTo(0.01),
                7,
                false);
            // Applies only for Ignition.
            System_Counter_SumpValidationFaultsParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_SumpValidationFaults",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.System_Counter_SumpValidationFaultsParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition,
                14,
                false);
            // Applies only for Ignition or OemStandard.
            System_Counter_SumpValidationFaultsEngineOrStabilizationParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_Counter_SumpValidationFaultsEngineOrStabilization",
                DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3Device.System_Counter_SumpValidationFaultsEngineOrStabilizationParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, underlyingValues) => ((Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition) || ((Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard),
                12,
                false);

            #endregion

            #region Analog Signal Data

            // Float temperature shown in 0.1 steps.
            System_GetTemperatureParameter = DeviceItemModel.RegisterParameterReadOnly(
                "System_GetTemperature",
                DeviceModel.DiagnosisGeneralGroup,
                typeof(double),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.System_GetTemperatureParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                28,
                false);

            #endregion

            #region Real-time clock

            // Decodes seconds from ProductionDateBase to local time with no zero check, so a raw 0
            // shows ProductionDateBase. SyncRtcCommand writes this encoding.
            Rtc_CurrentDateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
                "Rtc_CurrentDateTime",
                DeviceModel.InfoDeviceGroup,
                typeof(DateTimeOffset),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.Rtc_CurrentDateTimeParameter,
                (item, underlyingValues) => (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime(),
                AccessLevel.Reset,
                22, 
                false);

            #endregion

            #region Debug - Latency

            // Writable long mapping in the debug latency group, created with RegisterParameter
            // rather than the read-only variant.
            GetMaxShutDownTimeParameter = DeviceItemModel.RegisterParameter(
                "GetMaxShutDownTime",
                DebugLatencyGroup,
                typeof(long),
                typeof(Oilmaster3DeviceModel),
                Oilmaster3Device.GetMaxShutDownTimeParameter,
                0);

            #endregion

            #endregion

            #endregion
        }

        /// <summary>
        /// Only forwards the connection data to DeviceModel. It is internal, so instances can only
        /// be created inside this assembly.
        /// </summary>
        internal Oilmaster3DeviceModel(IDictionary<DeviceItem, object> itemConnectCache,
                                    IDictionary<DeviceItem, object> itemReadCache,
                                    AccessLevel accessLevel,
                                    string userID,
                                    DateTimeOffset connectTime,
                                    Version firmwareVersion,
                                    string portName,
                                    Version commProtocolVersion,
                                    DeviceType deviceType)
            : base(itemConnectCache,
                   itemReadCache,
                   accessLevel,
                   userID,
                   connectTime,
                   firmwareVersion,
                   portName,
                   commProtocolVersion,
                   deviceType)
        {
        }

        /// <summary>
        /// Takes the base result and, when it is not null, unboxes it as
        /// Oilmaster3ApplicationTypeStandard and boxes it again, so callers get that enum type.
        /// Null passes through unchanged.
        /// </summary>
        internal override object GetApplicationType()
        {
            object applicationType = base.GetApplicationType();
            return applicationType == null ? null : (object)(Oilmaster3ApplicationTypeStandard)applicationType;
        }
    }
}
