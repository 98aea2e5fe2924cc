/*
 * Describes the SingleLineV2_0Device to the model layer. Static readonly fields name its item
 * groups, event, errors, commands and parameters. Instance properties read and write those
 * parameters through GetParameter and SetParameter, casting to the type they expose. Static
 * converters turn raw device values into display values and back. ConvertErrorEvent and
 * ConvertError both read the first underlying value as a sequence of SingleLineV2_0ErrorRecord,
 * and each maps a raw timestamp to local time. A raw timestamp counts seconds from
 * GilpDevice.ProductionDateBase; SingleLineDevice.InvalidTimestamp becomes
 * DateTimeOffset.MinValue. ConvertIntervalXParameter and its Back counterpart scale a raw ushort
 * by 60 in opposite directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models {

    [SupportedDevice(typeof(SingleLineV2_0Device))]
    public partial class SingleLineV2_0DeviceModel: SingleLineDeviceModel {
        /// <summary>
        /// Item groups for the B interval and B pulse duration parameters. As static readonly
        /// fields they can only be assigned by a static initializer or static constructor of this
        /// partial class. Every instance of the model shares them.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersIntervalBGroup;
        public static readonly DeviceItemGroupModel ParametersPulseDurationBGroup;

        /// <summary>
        /// Diagnosis item groups. Like every static field here they belong to the type, not to one
        /// model instance.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlValveGroup;
        public static readonly DeviceItemGroupModel DiagnosisCurrentRotationSwitchBGroup;

        /// <summary>
        /// Item groups for the total counters of bad wiring process errors and valve overcurrent
        /// system errors.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBadWiringGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsValveOvercurrentGroup;

        /// <summary>
        /// Event model descriptor. It is shared by all instances and fixed once the type has been
        /// initialized.
        /// </summary>
        public static readonly DeviceEventModel ErrorDebugEvent;

        /// <summary>
        /// Error model descriptors. ConvertError takes one SingleLineV2_0SystemError flag and one
        /// SingleLineV2_0ProcessError flag. So an error of either kind can be traced by passing its
        /// own flag and zero for the other enum.
        /// </summary>
        public static readonly DeviceErrorModel ValveOvercurrentError;
        public static readonly DeviceErrorModel MotorOvercurrentError;
        public static readonly DeviceErrorModel MotorOpenLoadError;
        public static readonly DeviceErrorModel LampOvercurrentError;
        public static readonly DeviceErrorModel SystemFaultError;
        public static readonly DeviceErrorModel LampOpenLoadError;
        public static readonly DeviceErrorModel OvervoltageError;
        public static readonly DeviceErrorModel LowVoltageError;
        public static readonly DeviceErrorModel ChecksumNVError;
        public static readonly DeviceErrorModel ChecksumErrorCountersError;
        public static readonly DeviceErrorModel LowBatteryError;
        public static readonly DeviceErrorModel RTCError;
        public static readonly DeviceErrorModel EepromWriteUnfinishedError;
        public static readonly DeviceErrorModel WatchdogResetError;
        public static readonly DeviceErrorModel PowerMismatchError;
        public static readonly DeviceErrorModel LowLevelError;
        public static readonly DeviceErrorModel EmptyReservoirError;
        public static readonly DeviceErrorModel LowPressureError;
        public static readonly DeviceErrorModel PressureBeforeCycleError;
        public static readonly DeviceErrorModel BadWiringError;
        public static readonly DeviceErrorModel BuzzerDisabledError;
        public static readonly DeviceErrorModel PumpStoppedError;
        public static readonly DeviceErrorModel TimerBActivatedError;

        /// <summary>
        /// Command model descriptors. They are static and shared in the same way as the parameter
        /// descriptors below.
        /// </summary>
        public static readonly DeviceCommandModel MasterResetCommand;
        public static readonly DeviceCommandModel ClearProcessErrorCountersCommand;
        public static readonly DeviceCommandModel ClearSystemErrorCountersCommand;
        public static readonly DeviceCommandModel ClearIntervalTimerCounterCommand;
        public static readonly DeviceCommandModel ClearIntervalTimerBCommand;
        public static readonly DeviceCommandModel SetFastMultipleCyclesCommand;
        public static readonly DeviceCommandModel ToggleValveCommand;

        /// <summary>
        /// Twelve interval parameters, Interval1 through Interval12. Each is surfaced below as an
        /// int property that unboxes whatever GetParameter returns for it.
        /// </summary>
        public static readonly DeviceParameterModel Interval1Parameter;
        public static readonly DeviceParameterModel Interval2Parameter;
        public static readonly DeviceParameterModel Interval3Parameter;
        public static readonly DeviceParameterModel Interval4Parameter;
        public static readonly DeviceParameterModel Interval5Parameter;
        public static readonly DeviceParameterModel Interval6Parameter;
        public static readonly DeviceParameterModel Interval7Parameter;
        public static readonly DeviceParameterModel Interval8Parameter;
        public static readonly DeviceParameterModel Interval9Parameter;
        public static readonly DeviceParameterModel Interval10Parameter;
        public static readonly DeviceParameterModel Interval11Parameter;
        public static readonly DeviceParameterModel Interval12Parameter;
        /// <summary>
        /// Configuration parameters, several of which are exposed below as bool, int or enum
        /// properties.
        /// </summary>
        public static readonly DeviceParameterModel MaxCyclesPumpStopParameter;
        public static readonly DeviceParameterModel PowerSupplyParameter;
        public static readonly DeviceParameterModel FinishPumpCycleParameter;
        public static readonly DeviceParameterModel ResetIntervalPowerOnParameter;
        public static readonly DeviceParameterModel PulseInputTypeParameter;
        public static readonly DeviceParameterModel LampEnabledParameter;
        public static readonly DeviceParameterModel BuzzerEnabledParameter;
        public static readonly DeviceParameterModel IntervalIgnoreIgnitionParameter;
        public static readonly DeviceParameterModel EnablePressureSwitchDetectParameter;
        public static readonly DeviceParameterModel EnablePumpStopParameter;
        public static readonly DeviceParameterModel EnableBuzzerControlParameter;
        public static readonly DeviceParameterModel EnableLampAcknowledgeParameter;
        public static readonly DeviceParameterModel LowLevelWarningParameter;
        public static readonly DeviceParameterModel EnableEmptyLowLevelParameter;
        public static readonly DeviceParameterModel MotorCurrentDelayParameter;
        /// <summary>
        /// Alarm mask parameters named after the errors above. The properties that expose them read
        /// and write bool values.
        /// </summary>
        public static readonly DeviceParameterModel OvervoltageAlarmMaskParameter;
        public static readonly DeviceParameterModel LowVoltageAlarmMaskParameter;
        public static readonly DeviceParameterModel MotorOvercurrentAlarmMaskParameter;
        public static readonly DeviceParameterModel MotorOpenLoadAlarmMaskParameter;
        public static readonly DeviceParameterModel LampOvercurrentAlarmMaskParameter;
        public static readonly DeviceParameterModel LampOpenLoadAlarmMaskParameter;
        public static readonly DeviceParameterModel LowBatteryAlarmMaskParameter;
        public static readonly DeviceParameterModel SystemAlarmMaskParameter;
        public static readonly DeviceParameterModel WatchdogResetAlarmMaskParameter;
        public static readonly DeviceParameterModel RtcAlarmMaskParameter;
        public static readonly DeviceParameterModel EepromWriteUnfinishedAlarmMaskParameter;
        public static readonly DeviceParameterModel ParameterChecksumAlarmMaskParameter;
        public static readonly DeviceParameterModel ErrorCountersChecksumAlarmMaskParameter;
        public static readonly DeviceParameterModel LowLevelAlarmMaskParameter;
        public static readonly DeviceParameterModel EmptyReservoirAlarmMaskParameter;
        public static readonly DeviceParameterModel LowPressureAlarmMaskParameter;
        public static readonly DeviceParameterModel PressureBeforeCycleAlarmMaskParameter;
        public static readonly DeviceParameterModel BuzzerDisabledAlarmMaskParameter;
        /// <summary>
        /// Record mask parameters, paired by name with the alarm masks above.
        /// </summary>
        public static readonly DeviceParameterModel OvervoltageRecordMaskParameter;
        public static readonly DeviceParameterModel LowVoltageRecordMaskParameter;
        public static readonly DeviceParameterModel MotorOvercurrentRecordMaskParameter;
        public static readonly DeviceParameterModel MotorOpenLoadRecordMaskParameter;
        public static readonly DeviceParameterModel LampOvercurrentRecordMaskParameter;
        public static readonly DeviceParameterModel LampOpenLoadRecordMaskParameter;
        public static readonly DeviceParameterModel LowBatteryRecordMaskParameter;
        public static readonly DeviceParameterModel SystemRecordMaskParameter;
        public static readonly DeviceParameterModel WatchdogResetRecordMaskParameter;
        public static readonly DeviceParameterModel RtcRecordMaskParameter;
        public static readonly DeviceParameterModel EepromWriteUnfinishedRecordMaskParameter;
        public static readonly DeviceParameterModel ParameterChecksumRecordMaskParameter;
        public static readonly DeviceParameterModel ErrorCountersChecksumRecordMaskParameter;
        public static readonly DeviceParameterModel LowLevelRecordMaskParameter;
        public static readonly DeviceParameterModel EmptyReservoirRecordMaskParameter;
        public static readonly DeviceParameterModel LowPressureRecordMaskParameter;
        public static readonly DeviceParameterModel PressureBeforeCycleRecordMaskParameter;
        public static readonly DeviceParameterModel BuzzerDisabledRecordMaskParameter;
        /// <summary>
        /// Alarm and record masks for power mismatch, valve overcurrent, pump stopped, bad wiring
        /// and timer B active. Each of these ten has a bool property further down.
        /// </summary>
        public static readonly DeviceParameterModel PowerMismatchAlarmMaskParameter;
        public static readonly DeviceParameterModel ValveOvercurrentAlarmMaskParameter;
        public static readonly DeviceParameterModel PumpStoppedAlarmMaskParameter;
        public static readonly DeviceParameterModel BadWiringAlarmMaskParameter;
        public static readonly DeviceParameterModel TimerBActiveAlarmMaskParameter;
        public static readonly DeviceParameterModel PowerMismatchRecordMaskParameter;
        public static readonly DeviceParameterModel ValveOvercurrentRecordMaskParameter;
        public static readonly DeviceParameterModel PumpStoppedRecordMaskParameter;
        public static readonly DeviceParameterModel BadWiringRecordMaskParameter;
        public static readonly DeviceParameterModel TimerBActiveRecordMaskParameter;
        /// <summary>
        /// Pressure switch error total and the cycle limit parameter, which MaxCyclesPressureSwitch
        /// exposes as an int.
        /// </summary>
        public static readonly DeviceParameterModel TotalPressureSwitchErrorsParameter;
        public static readonly DeviceParameterModel MaxCyclesPressureSwitchParameter;
        /// <summary>
        /// Parameters for pump, interval, timer, valve and ADC state.
        /// </summary>
        public static readonly DeviceParameterModel NextPumpStateParameter;
        public static readonly DeviceParameterModel IntervalCounterParameter;
        public static readonly DeviceParameterModel IntervalTimerParameter;
        public static readonly DeviceParameterModel PhaseTimerParameter;
        public static readonly DeviceParameterModel RemainingIntervalTimeParameter;
        public static readonly DeviceParameterModel RemainingIntervalCountParameter;
        public static readonly DeviceParameterModel IntervalTimerSwitchSettingParameter;
        public static readonly DeviceParameterModel IntervalCounterSwitchSettingParameter;
        public static readonly DeviceParameterModel FastMultipleCyclesStateParameter;
        public static readonly DeviceParameterModel ValveStateParameter;
        public static readonly DeviceParameterModel ValveControlStateParameter;
        public static readonly DeviceParameterModel AdcValveFeedbackParameter;
        /// <summary>
        /// Parameters named for pending errors, one per error kind.
        /// </summary>
        public static readonly DeviceParameterModel PengingPressureBeforeCycleErrorParameter;
        public static readonly DeviceParameterModel PendingLowPressureErrorParameter;
        public static readonly DeviceParameterModel PendingLowLevelErrorParameter;
        public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter;
        public static readonly DeviceParameterModel PendingBadWiringErrorParameter;
        public static readonly DeviceParameterModel PendingBuzzerDisabledErrorParameter;
        public static readonly DeviceParameterModel PendingPumpStoppedErrorParameter;
        public static readonly DeviceParameterModel PendingOvervoltageErrorParameter;
        public static readonly DeviceParameterModel PendingLowBatteryErrorParameter;
        public static readonly DeviceParameterModel PendingLowVoltageErrorParameter;
        public static readonly DeviceParameterModel PendingValveOvercurrentErrorParameter;
        public static readonly DeviceParameterModel PendingMotorOvercurrentErrorParameter;
        public static readonly DeviceParameterModel PendingMotorOpenLoadErrorParameter;
        public static readonly DeviceParameterModel PendingLampOvercurrentErrorParameter;
        public static readonly DeviceParameterModel PendingLampOpenLoadErrorParameter;
        public static readonly DeviceParameterModel PendingRtcErrorParameter;
        public static readonly DeviceParameterModel PendingWatchdogResetErrorParameter;
        public static readonly DeviceParameterModel PendingSystemErrorParameter;
        public static readonly DeviceParameterModel PendingEepromWriteUnfinishedErrorParameter;
        public static readonly DeviceParameterModel PendingParameterChecksumErrorParameter;
        public static readonly DeviceParameterModel PendingErrorCountersChecksumErrorParameter;
        public static readonly DeviceParameterModel PendingPowerMismatchErrorParameter;
        /// <summary>
        /// Parameters for the B timer and B pulse settings. PressureCheckDelayB, IntervalB and
        /// PulseDurationB each have a property below.
        /// </summary>
        public static readonly DeviceParameterModel PressureCheckDelayBParameter;
        public static readonly DeviceParameterModel IntervalBParameter;
        public static readonly DeviceParameterModel IntervalBSettingParameter;
        public static readonly DeviceParameterModel PulseDurationBParameter;
        public static readonly DeviceParameterModel PulseDurationBSettingParameter;
        public static readonly DeviceParameterModel IntervalTimerBParameter;
        public static readonly DeviceParameterModel TimerBActiveParameter;
        public static readonly DeviceParameterModel VentingTimerParameter;
        public static readonly DeviceParameterModel MaxCyclesEmptyReservoirParameter;
        /// <summary>
        /// Fast multiple test cycle settings and lamp display options.
        /// </summary>
        public static readonly DeviceParameterModel FastMultipleTestCyclesParameter;
        public static readonly DeviceParameterModel FastMultipleTestIntervalParameter;
        public static readonly DeviceParameterModel FastMultipleTestPulseDurationParameter;
        public static readonly DeviceParameterModel ResetLampAfterIgnitionOffParameter;
        public static readonly DeviceParameterModel ShowLampPowerOnParameter;
        public static readonly DeviceParameterModel ShowLampIgnitionParameter;
        public static readonly DeviceParameterModel PulseInputStateParameter;
        /// <summary>
        /// Total counter parameters for valve overcurrent errors, cycles and ignition time for A
        /// and B, overall ignition time, and bad wiring errors.
        /// </summary>
        public static readonly DeviceParameterModel TotalValveOvercurrentErrorsParameter;
        public static readonly DeviceParameterModel TotalCyclesAParameter;
        public static readonly DeviceParameterModel TotalCyclesBParameter;
        public static readonly DeviceParameterModel TotalTimeIgnitionAParameter;
        public static readonly DeviceParameterModel TotalTimeIgnitionBParameter;
        public static readonly DeviceParameterModel TotalTimeIgnitionParameter;
        public static readonly DeviceParameterModel TotalBadWiringErrorsParameter;

        /// <summary>
        /// Turns every error record into one event record, keeping the order of the incoming
        /// sequence without sorting or filtering. Because this is an iterator, the cast and the
        /// loop run only when the caller enumerates the result. A wrong type in the first
        /// underlying value therefore throws during enumeration, not when the method is called.
        /// </summary>
        static IEnumerable<DeviceAbsoluteEventRecord> ConvertErrorEvent(DeviceItemModel item, IList underlyingValues) {
            // Only the first slot of underlyingValues is read. It must hold something that
            // implements IEnumerable<SingleLineV2_0ErrorRecord>, or the cast throws
            // InvalidCastException.
            var value = (IEnumerable<SingleLineV2_0ErrorRecord>)underlyingValues[0];
            foreach (var record in value) {
                // The time is MinValue for an invalid timestamp; otherwise it is the raw seconds
                // added to ProductionDateBase, converted to local time. The text is the cycle, a
                // newline and a tab, then whichever error sets are not None. Both sets are joined
                // by a comma, one set appears alone, and a dash appears when both are None. For
                // example, cycle 57 with system errors and no process errors gives "57\n\t"
                // followed by the system error value.
                yield return new DeviceAbsoluteEventRecord(
        record.Timestamp == SingleLineDevice.InvalidTimestamp ? DateTimeOffset.MinValue
       : (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime(),
       string.Format(record.SystemErrors != SingleLineV2_0SystemError.None && record.ProcessErrors != SingleLineV2_0ProcessError.None ? "{0}\n\t{1}, {2}"
                    : record.SystemErrors != SingleLineV2_0SystemError.None ? "{0}\n\t{1}"
                  : record.ProcessErrors != SingleLineV2_0ProcessError.None ? "{0}\n\t{2}"
                                       :                                      "{0}\n\t-",
            record.Cycle, record.SystemErrors, record.ProcessErrors));
            }
        }

        /// <summary>
        /// Rebuilds error episodes from a series of error snapshots. An episode starts at the first
        /// record that carries a selected flag and ends at the next record that carries none. Each
        /// episode yields its start time, end time and the number of cycles it lasted. When both
        /// flags are given, an episode opens when either flag is set and closes only when both are
        /// clear.
        /// </summary>
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertError(DeviceItemModel item, IList underlyingValues, SingleLineV2_0SystemError systemError, SingleLineV2_0ProcessError processError) {
            // Copies the records into a list sorted by raw Timestamp, so episodes follow time
            // order whatever order the device returned. The list also allows the indexed access to
            // the last record after the loop. OrderBy is stable, so records with equal timestamps
            // keep their relative order.
            var records = new List<SingleLineV2_0ErrorRecord>(((IEnumerable<SingleLineV2_0ErrorRecord>)underlyingValues[0]).OrderBy(r => r.Timestamp));
            // pending marks an open episode. startTime and startCycle hold the values taken from
            // the record that opened it and are only meaningful while pending is true.
            bool pending = false;
            DateTimeOffset startTime = DateTimeOffset.MinValue;
            ushort startCycle = 0;

            foreach (var record in records) {
                if (!pending) {
                    // The != 0 guards matter because Enum.HasFlag with a zero argument returns
                    // true for any value. Without them, passing None for one enum would start an
                    // episode on every record.
                    if ((systemError != 0 && record.SystemErrors.HasFlag(systemError))
                     || (processError != 0 && record.ProcessErrors.HasFlag(processError))) {
                        pending = true;
                        startCycle = record.Cycle;
                        // Same timestamp mapping as in ConvertErrorEvent: an invalid timestamp
                        // becomes MinValue, otherwise the raw seconds are added to
                        // ProductionDateBase and converted to local time.
                        startTime = record.Timestamp == SingleLineDevice.InvalidTimestamp ? DateTimeOffset.MinValue
                                  : (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime();
                    }
                }

                // This check runs after the opening branch, in the same pass. The record that just
                // opened an episode still carries its flag, so it fails the closing test. An
                // episode therefore never closes on its own opening record and lasts at least
                // until the next one.
                if (pending) {
                    if ((systemError == 0 || !record.SystemErrors.HasFlag(systemError))
                     && (processError == 0 || !record.ProcessErrors.HasFlag(processError))) {
                        pending = false;
                        // The end time comes from the first clear record, not from the last record
                        // that still carried the flag. Cycles are the clearing record's cycle
                        // minus the start cycle, with a minimum of 1. Start 100 and clear at 103
                        // gives 3; clear at 100 gives 0, which is raised to 1. The ushort operands
                        // are promoted to int, so a lower end cycle gives a negative difference,
                        // which Max also turns into 1.
                        yield return new DeviceAbsoluteErrorRecord(startTime,
                            record.Timestamp == SingleLineDevice.InvalidTimestamp ? DateTimeOffset.MinValue
                          : (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime(),
                            Math.Max(record.Cycle - startCycle, 1));
                    }
                }
            }

            // An episode still open after the last record is emitted with end time MinValue and
            // cycles counted up to the last sorted record. records cannot be empty here, because
            // pending is only ever set inside the loop.
            if (pending) {
                yield return new DeviceAbsoluteErrorRecord(startTime, DateTimeOffset.MinValue, Math.Max(records[records.Count - 1].Cycle - startCycle, 1));
            }
        }

        /// <summary>
        /// Unboxes the raw ushort and divides it by 60 using integer division, returning a boxed
        /// int. The remainder is dropped, so 150 gives 2 and 59 gives 0. The unboxing cast requires
        /// exactly a boxed ushort in the first slot.
        /// </summary>
        protected static object ConvertIntervalXParameter(DeviceItemModel item, IList underlyingValues) {
            return (ushort)underlyingValues[0] / 60;
        }

        /// <summary>
        /// Reverses the scaling: the boxed int is multiplied by 60, narrowed to ushort and written
        /// back into the first slot. 2 gives 120, so a raw 150 that is read and written back
        /// becomes 120. Products above 65535 do not fit a ushort; in an unchecked context they
        /// wrap, so 1093 gives 65580 and stores 44. A value that is not exactly a boxed int makes
        /// the unboxing cast throw.
        /// </summary>
        protected static void ConvertIntervalXParameterBack(DeviceItemModel item, object value, IList underlyingValues) {
            underlyingValues[0] = (ushort)((int)value * 60);
        }

        /// <summary>
        /// Each property reads its parameter through GetParameter and unboxes the result to the
        /// declared type. The model must therefore hold a value of that type for the parameter,
        /// here a boxed int; a boxed ushort would throw. Setters pass the value to SetParameter as
        /// given.
        /// </summary>
        public int Interval1 {
            get { return (int)this.GetParameter(Interval1Parameter); }
            set { this.SetParameter(Interval1Parameter, value); }
        }

        public int Interval2 {
            get { return (int)this.GetParameter(Interval2Parameter); }
            set { this.SetParameter(Interval2Parameter, value); }
        }

        public int Interval3 {
            get { return (int)this.GetParameter(Interval3Parameter); }
            set { this.SetParameter(Interval3Parameter, value); }
        }

        public int Interval4 {
            get { return (int)this.GetParameter(Interval4Parameter); }
            set { this.SetParameter(Interval4Parameter, value); }
        }

        public int Interval5 {
            get { return (int)this.GetParameter(Interval5Parameter); }
            set { this.SetParameter(Interval5Parameter, value); }
        }

        public int Interval6 {
            get { return (int)this.GetParameter(Interval6Parameter); }
            set { this.SetParameter(Interval6Parameter, value); }
        }

        public int Interval7 {
            get { return (int)this.GetParameter(Interval7Parameter); }
            set { this.SetParameter(Interval7Parameter, value); }
        }

        public int Interval8 {
            get { return (int)this.GetParameter(Interval8Parameter); }
            set { this.SetParameter(Interval8Parameter, value); }
        }

        public int Interval9 {
            get { return (int)this.GetParameter(Interval9Parameter); }
            set { this.SetParameter(Interval9Parameter, value); }
        }

        public int Interval10 {
            get { return (int)this.GetParameter(Interval10Parameter); }
            set { this.SetParameter(Interval10Parameter, value); }
        }

        public int Interval11 {
            get { return (int)this.GetParameter(Interval11Parameter); }
            set { this.SetParameter(Interval11Parameter, value); }
        }

        public int Interval12 {
            get { return (int)this.GetParameter(Interval12Parameter); }
            set { this.SetParameter(Interval12Parameter, value); }
        }

        /// <summary>
        /// Exposed as int, so the stored parameter value must be a boxed int when read.
        /// </summary>
        public int MaxCyclesPumpStop {
            get { return (int)this.GetParameter(MaxCyclesPumpStopParameter); }
            set { this.SetParameter(MaxCyclesPumpStopParameter, value); }
        }

        /// <summary>
        /// Exposed as bool, so the parameter must store a boolean rather than a numeric flag, or
        /// the getter throws.
        /// </summary>
        public bool MotorCurrentDelay {
            get { return (bool)this.GetParameter(MotorCurrentDelayParameter); }
            set { this.SetParameter(MotorCurrentDelayParameter, value); }
        }

        /// <summary>
        /// Unboxes to the SingleLinePowerSupply enum and passes enum values straight to
        /// SetParameter.
        /// </summary>
        public SingleLinePowerSupply PowerSupply {
            get { return (SingleLinePowerSupply)this.GetParameter(PowerSupplyParameter); }
            set { this.SetParameter(PowerSupplyParameter, value); }
        }

        public bool FinishPumpCycle {
            get { return (bool)this.GetParameter(FinishPumpCycleParameter); }
            set { this.SetParameter(FinishPumpCycleParameter, value); }
        }

        /// <summary>
        /// This property is backed by ResetIntervalPowerOnParameter. Code that reaches the same
        /// setting through the field must use that field, not a name derived from the property.
        /// </summary>
        public bool ResumeIntervalPowerOn {
            get { return (bool)this.GetParameter(ResetIntervalPowerOnParameter); }
            set { this.SetParameter(ResetIntervalPowerOnParameter, value); }
        }

        /// <summary>
        /// Unboxes to the SingleLinePulseInputType enum. The same unboxing rule as the other
        /// properties applies.
        /// </summary>
        public SingleLinePulseInputType PulseInputType {
            get { return (SingleLinePulseInputType)this.GetParameter(PulseInputTypeParameter); }
            set { this.SetParameter(PulseInputTypeParameter, value); }
        }

        public bool LampEnabled {
            get { return (bool)this.GetParameter(LampEnabledParameter); }
            set { this.SetParameter(LampEnabledParameter, value); }
        }

        public bool BuzzerEnabled {
            get { return (bool)this.GetParameter(BuzzerEnabledParameter); }
            set { this.SetParameter(BuzzerEnabledParameter, value); }
        }

        public bool IntervalIgnoreIgnition {
            get { return (bool)this.GetParameter(IntervalIgnoreIgnitionParameter); }
            set { this.SetParameter(IntervalIgnoreIgnitionParameter, value); }
        }

        public bool EnablePressureSwitchDetect {
            get { return (bool)this.GetParameter(EnablePressureSwitchDetectParameter); }
            set { this.SetParameter(EnablePressureSwitchDetectParameter, value); }
        }

        /// <summary>
        /// This property is backed by EnablePumpStopParameter, whose name does not carry the
        /// LowLevel suffix.
        /// </summary>
        public bool EnablePumpStopLowLevel {
            get { return (bool)this.GetParameter(EnablePumpStopParameter); }
            set { this.SetParameter(EnablePumpStopParameter, value); }
        }

        public bool EnableBuzzerControl {
            get { return (bool)this.GetParameter(EnableBuzzerControlParameter); }
            set { this.SetParameter(EnableBuzzerControlParameter, value); }
        }

        public bool EnableLampAcknowledge {
            get { return (bool)this.GetParameter(EnableLampAcknowledgeParameter); }
            set { this.SetParameter(EnableLampAcknowledgeParameter, value); }
        }

        public bool EnableEmptyLowLevel {
            get { return (bool)this.GetParameter(EnableEmptyLowLevelParameter); }
            set { this.SetParameter(EnableEmptyLowLevelParameter, value); }
        }

        public bool LowLevelWarning {
            get { return (bool)this.GetParameter(LowLevelWarningParameter); }
            set { this.SetParameter(LowLevelWarningParameter, value); }
        }

        /// <summary>
        /// Read and written as int through PressureCheckDelayBParameter.
        /// </summary>
        public int PressureCheckDelayB {
            get { return (int)this.GetParameter(PressureCheckDelayBParameter); }
            set { this.SetParameter(PressureCheckDelayBParameter, value); }
        }

        /// <summary>
        /// The only double property here, so its parameter must hold a boxed double. A boxed float
        /// or int would make the unboxing cast in the getter throw.
        /// </summary>
        public double PulseDurationB {
            get { return (double)this.GetParameter(PulseDurationBParameter); }
            set { this.SetParameter(PulseDurationBParameter, value); }
        }

        /// <summary>
        /// Read and written as int through IntervalBParameter.
        /// </summary>
        public int IntervalB {
            get { return (int)this.GetParameter(IntervalBParameter); }
            set { this.SetParameter(IntervalBParameter, value); }
        }

        /// <summary>
        /// Starts the ten bool properties for the bad wiring, power mismatch, valve overcurrent,
        /// pump stopped and timer B active alarm and record masks. Each maps one to one onto the
        /// field of the same name plus Parameter.
        /// </summary>
        public bool BadWiringAlarmMask {
            get { return (bool)this.GetParameter(BadWiringAlarmMaskParameter); }
            set { this.SetParameter(BadWiringAlarmMaskParameter, value); }
        }

        public bool PowerMismatchAlarmMask {
            get { return (bool)this.GetParameter(PowerMismatchAlarmMaskParameter); }
            set { this.SetParameter(PowerMismatchAlarmMaskParameter, value); }
        }

        public bool ValveOvercurrentAlarmMask {
            get { return (bool)this.GetParameter(ValveOvercurrentAlarmMaskParameter); }
            set { this.SetParameter(ValveOvercurrentAlarmMaskParameter, value); }
        }

        public bool PumpStoppedAlarmMask {
            get { return (bool)this.GetParameter(PumpStoppedAlarmMaskParameter); }
            set { this.SetParameter(PumpStoppedAlarmMaskParameter, value); }
        }

        public bool TimerBActiveAlarmMask {
            get { return (bool)this.GetParameter(TimerBActiveAlarmMaskParameter); }
            set { this.SetParameter(TimerBActiveAlarmMaskParameter, value); }
        }

        /// <summary>
        /// The record mask counterparts of the alarm masks above, in the same order with bad wiring
        /// last.
        /// </summary>
        public bool PowerMismatchRecordMask {
            get { return (bool)this.GetParameter(PowerMismatchRecordMaskParameter); }
            set { this.SetParameter(PowerMismatchRecordMaskParameter, value); }
        }

        public bool ValveOvercurrentRecordMask {
            get { return (bool)this.GetParameter(ValveOvercurrentRecordMaskParameter); }
            set { this.SetParameter(ValveOvercurrentRecordMaskParameter, value); }
        }

        public bool PumpStoppedRecordMask {
            get { return (bool)this.GetParameter(PumpStoppedRecordMaskParameter); }
            set { this.SetParameter(PumpStoppedRecordMaskParameter, value); }
        }

        public bool TimerBActiveRecordMask {
            get { return (bool)this.GetParameter(TimerBActiveRecordMaskParameter); }
            set { this.SetParameter(TimerBActiveRecordMaskParameter, value); }
        }

        public bool BadWiringRecordMask {
            get { return (bool)this.GetParameter(BadWiringRecordMaskParameter); }
            set { this.SetParameter(BadWiringRecordMaskParameter, value); }
        }

        /// <summary>
        /// Exposed as int through MaxCyclesPressureSwitchParameter.
        /// </summary>
        public int MaxCyclesPressureSwitch {
            get { return (int)this.GetParameter(MaxCyclesPressureSwitchParameter); }
            set { this.SetParameter(MaxCyclesPressureSwitchParameter, value); }
        }

        /// <summary>
        /// The remaining alarm mask properties follow. Each is a bool wrapper over the alarm mask
        /// field of the same name.
        /// </summary>
        public bool OvervoltageAlarmMask {
            get { return (bool)this.GetParameter(OvervoltageAlarmMaskParameter); }
            set { this.SetParameter(OvervoltageAlarmMaskParameter, value); }
        }

        public bool LowVoltageAlarmMask {
            get { return (bool)this.GetParameter(LowVoltageAlarmMaskParameter); }
            set { this.SetParameter(LowVoltageAlarmMaskParameter, value); }
        }

        public bool MotorOvercurrentAlarmMask {
            get { return (bool)this.GetParameter(MotorOvercurrentAlarmMaskParameter); }
            set { this.SetParameter(MotorOvercurrentAlarmMaskParameter, value); }
        }

        public bool MotorOpenLoadAlarmMask {
            get { return (bool)this.GetParameter(MotorOpenLoadAlarmMaskParameter); }
            set { this.SetParameter(MotorOpenLoadAlarmMaskParameter, value); }
        }

        public bool LampOvercurrentAlarmMask {
            get { return (bool)this.GetParameter(LampOvercurrentAlarmMaskParameter); }
            set { this.SetParameter(LampOvercurrentAlarmMaskParameter, value); }
        }

        public bool LampOpenLoadAlarmMask {
            get { return (bool)this.GetParameter(LampOpenLoadAlarmMaskParameter); }
            set { this.SetParameter(LampOpenLoadAlarmMaskParameter, value); }
        }

        public bool LowBatteryAlarmMask {
            get { return (bool)this.GetParameter(LowBatteryAlarmMaskParameter); }
            set { this.SetParameter(LowBatteryAlarmMaskParameter, value); }
        }

        /// <summary>
        /// This property is backed by SystemAlarmMaskParameter, although the property name says
        /// SystemFault.
        /// </summary>
        public bool SystemFaultAlarmMask {
            get { return (bool)this.GetParameter(SystemAlarmMaskParameter); }
            set { this.SetParameter(SystemAlarmMaskParameter, value); }
        }

        public bool WatchdogResetAlarmMask {
            get { return (bool)this.GetParameter(WatchdogResetAlarmMaskParameter); }
            set { this.SetParameter(WatchdogResetAlarmMaskParameter, value); }
        }

        public bool RtcAlarmMask {
            get { return (bool)this.GetParameter(RtcAlarmMaskParameter); }
            set { this.SetParameter(RtcAlarmMaskParameter, value); }
        }

        public bool EepromWriteUnfinishedAlarmMask {
            get { return (bool)this.GetParameter(EepromWriteUnfinishedAlarmMaskParameter); }
            set { this.SetParameter(EepromWriteUnfinishedAlarmMaskParameter, value); }
        }

        public bool ParameterChecksumAlarmMask {
            get { return (bool)this.GetParameter(ParameterChecksumAlarmMaskParameter); }
            set { this.SetParameter(ParameterChecksumAlarmMaskParameter, value); }
        }

        public bool ErrorCountersChecksumAlarmMask {
            get { return (bool)this.GetParameter(ErrorCountersChecksumAlarmMaskParameter); }
            set { this.SetParameter(ErrorCountersChecksumAlarmMaskParameter, value); }
        }

        public bool LowLevelAlarmMask {
            get { return (bool)this.GetParameter(LowLevelAlarmMaskParameter); }
            set { this.SetParameter(LowLevelAlarmMaskParameter, value); }
        }

        public bool EmptyReservoirAlarmMask {
            get { return (bool)this.GetParameter(EmptyReservoirAlarmMaskParameter); }
            set { this.SetParameter(EmptyReservoirAlarmMaskParameter, value); }
        }

        public bool LowPressureAlarmMask {
            get { return (bool)this.GetParameter(LowPressureAlarmMaskParameter); }
            set { this.SetParameter(LowPressureAlarmMaskParameter, value); }
        }

        public bool PressureBeforeCycleAlarmMask {
            get { return (bool)this.GetParameter(PressureBeforeCycleAlarmMaskParameter); }
            set { this.SetParameter(PressureBeforeCycleAlarmMaskParameter, value); }
        }

        public bool BuzzerDisabledAlarmMask {
            get { return (bool)this.GetParameter(BuzzerDisabledAlarmMaskParameter); }
            set { this.SetParameter(BuzzerDisabledAlarmMaskParameter, value); }
        }

        /// <summary>
        /// The only record mask property outside the group of ten above. Like them, it is read and
        /// written as bool.
        /// </summary>
        public bool OvervoltageRecordMask {
            get { return (bool)this.GetParameter(OvervoltageRecordMaskParameter); }
            set { this.SetParameter(OvervoltageRecordMaskParameter, value); }
        }
    }
}
