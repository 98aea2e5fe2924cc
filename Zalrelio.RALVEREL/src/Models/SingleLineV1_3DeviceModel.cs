using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static Zalrelio.RALVEREL.Core.Session.SingleLineV1_3Device;

namespace Zalrelio.RALVEREL.Models
{
    [SupportedDevice(typeof(SingleLineV1_3Device))]
    public class SingleLineV1_3DeviceModel : SingleLineDeviceModel
    {
        public static readonly DeviceEventModel ErrorDebugEvent;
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
        public static readonly DeviceErrorModel LowLevelError;
        public static readonly DeviceErrorModel EmptyReservoirError;
        public static readonly DeviceErrorModel LowPressureError;
        public static readonly DeviceErrorModel PressureBeforeCycleError;
        public static readonly DeviceErrorModel PressureSwitchError;
        public static readonly DeviceErrorModel BuzzerDisabledError;
        public static readonly DeviceCommandModel MasterResetCommand;
        public static readonly DeviceCommandModel ClearProcessErrorCountersCommand;
        public static readonly DeviceCommandModel ClearSystemErrorCountersCommand;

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
        public static readonly DeviceParameterModel MaxCyclesPumpStopParameter;
        public static readonly DeviceParameterModel LampMaxCurrentParameter;
        public static readonly DeviceParameterModel LampCurrentOffsetParameter;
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
        public static readonly DeviceParameterModel LampSystemErrorsParameter;
        public static readonly DeviceParameterModel BuzzerSytemErrorsParameter;
        public static readonly DeviceParameterModel FastLampProtectionParameter;
        public static readonly DeviceParameterModel MotorCurrentDelayParameter;
        public static readonly DeviceParameterModel LampOpenLoadCurrentParameter;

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

        public static readonly DeviceParameterModel PressureSwitchAlarmMaskParameter;
        public static readonly DeviceParameterModel PressureSwitchRecordMaskParameter;
        public static readonly DeviceParameterModel TotalPressureSwitchErrorsParameter;
        public static readonly DeviceParameterModel MaxCyclesPressureSwitchParameter;
        public static readonly DeviceParameterModel NextPumpStateParameter;
        public static readonly DeviceParameterModel IntervalCounterParameter;
        public static readonly DeviceParameterModel IntervalTimerParameter;
        public static readonly DeviceParameterModel IntervalTimerSecondsParameter;
        public static readonly DeviceParameterModel PhaseTimerParameter;
        public static readonly DeviceParameterModel RemainingIntervalTimeParameter;
        public static readonly DeviceParameterModel RemainingIntervalCountParameter;
        public static readonly DeviceParameterModel IntervalTimerSwitchSettingParameter;
        public static readonly DeviceParameterModel IntervalCounterSwitchSettingParameter;
        public static readonly DeviceParameterModel PulseInputStateParameter;

        public static readonly DeviceParameterModel AdcLampCurrentParameter;
        public static readonly DeviceParameterModel LampCurrentParameter;

        /// <summary>
        /// Turns every history record into one debug event line with its cycle and whatever system
        /// and process errors it holds.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertErrorEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (SingleLineV1_3ErrorRecord record in (IEnumerable<SingleLineV1_3ErrorRecord>)underlyingValues[0])
            {
                // InvalidTimestamp maps to MinValue. Any other value is seconds after
                // ProductionDateBase, shown in local time.
                DateTimeOffset timestamp = record.Timestamp == SingleLineDevice.InvalidTimestamp ? DateTimeOffset.MinValue : (SingleLineDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime();
                // There are four text shapes: both error sets, system only, process only, or "-"
                // when the record holds neither. The cycle always comes first, followed by a
                // newline and a tab.
                string text = record.SystemErrors !=  SingleLineV1_3SystemError.None && record.ProcessErrors != SingleLineV1_3ProcessError.None
                    ? string.Format("{0}\n\t{1}, {2}", record.Cycle, record.SystemErrors, record.ProcessErrors)
                    : record.SystemErrors != SingleLineV1_3SystemError.None ? string.Format("{0}\n\t{1}", record.Cycle, record.SystemErrors)
                    : record.ProcessErrors != SingleLineV1_3ProcessError.None ? string.Format("{0}\n\t{1}", record.Cycle, record.ProcessErrors)
                    : string.Format("{0}\n\t-", record.Cycle);
                yield return new DeviceAbsoluteEventRecord(timestamp, text);
            }
        }

        /// <summary>
        /// Turns the device error history into start/end episodes for a single error flag.
        /// Consecutive flagged records merge into one episode. An empty history yields nothing.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteErrorRecord> ConvertError(DeviceItemModel item, IList underlyingValues, SingleLineV1_3SystemError systemError, SingleLineV1_3ProcessError processError)
        {
            // Records are sorted by timestamp first because episodes are built from consecutive
            // records. A record with InvalidTimestamp sorts by its raw value like any other.
            List<SingleLineV1_3ErrorRecord> records = new List<SingleLineV1_3ErrorRecord>(((IEnumerable<SingleLineV1_3ErrorRecord>)underlyingValues[0]).OrderBy(r => r.Timestamp));
            // While pending is true, an episode has started on a record carrying the flag and has
            // not yet met a record without it.
            bool pending = false;
            DateTimeOffset startTime = DateTimeOffset.MinValue;
            ushort startCycle = 0;
            foreach (SingleLineV1_3ErrorRecord record in records)
            {
                // An episode starts on the first record that carries the selected system flag or
                // the selected process flag. A None argument disables that half of the test, so
                // each registration watches exactly one flag.
                if (!pending && ((systemError != SingleLineV1_3SystemError.None && record.SystemErrors.HasFlag(systemError) || processError != SingleLineV1_3ProcessError.None && record.ProcessErrors.HasFlag(processError))))
                {
                    pending = true;
                    startCycle = record.Cycle;
                    // A record without a valid timestamp gets DateTimeOffset.MinValue, which marks
                    // the time as unknown instead of failing.
                    startTime = (record.Timestamp == SingleLineDevice.InvalidTimestamp ? DateTimeOffset.MinValue : (SingleLineDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime());
                }
                // This is checked after the start test, in the same pass. A record that just
                // opened an episode still carries the flag, so an episode can never open and close
                // on the same record.
                if (pending && (((systemError == SingleLineV1_3SystemError.None || !record.SystemErrors.HasFlag(systemError)) && (processError == SingleLineV1_3ProcessError.None || !record.ProcessErrors.HasFlag(processError)))))
                {
                    pending = false;
                    // The episode ends at the first record lacking the flag, and the cycle count
                    // is that record's cycle minus the start cycle, never less than 1. Example:
                    // the flag is set at cycle 10 and 12 and clear at 15, giving one episode of 15
                    // - 10 = 5 cycles. If the result is zero or negative, 1 is shown.
                    yield return new DeviceAbsoluteErrorRecord(startTime, record.Timestamp == SingleLineDevice.InvalidTimestamp ? DateTimeOffset.MinValue : (SingleLineDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime(), Math.Max(record.Cycle - startCycle, 1));
                }
            }

            // An episode still open after the last record is reported with end time MinValue,
            // meaning still active. Its count runs to the last record's cycle.
            if (pending)
            {
                // pending can only be true after at least one record has been seen, so records is
                // not empty here.
                yield return new DeviceAbsoluteErrorRecord(startTime, DateTimeOffset.MinValue, Math.Max(records[records.Count - 1].Cycle - startCycle, 1));
            }
        }

        public int Interval1
        {
            get
            {
                return (int)GetParameter(Interval1Parameter);
            }
            set
            {
                SetParameter(Interval1Parameter, value);
            }
        }
        public int Interval2
        {
            get
            {
                return (int)GetParameter(Interval2Parameter);
            }
            set
            {
                SetParameter(Interval2Parameter, value);
            }
        }
        public int Interval3
        {
            get
            {
                return (int)GetParameter(Interval3Parameter);
            }
            set
            {
                SetParameter(Interval3Parameter, value);
            }
        }
        public int Interval4
        {
            get
            {
                return (int)GetParameter(Interval4Parameter);
            }
            set
            {
                SetParameter(Interval4Parameter, value);
            }
        }
        public int Interval5
        {
            get
            {
                return (int)GetParameter(Interval5Parameter);
            }
            set
            {
                SetParameter(Interval5Parameter, value);
            }
        }
        public int Interval6
        {
            get
            {
                return (int)GetParameter(Interval6Parameter);
            }
            set
            {
                SetParameter(Interval6Parameter, value);
            }
        }
        public int Interval7
        {
            get
            {
                return (int)GetParameter(Interval7Parameter);
            }
            set
            {
                SetParameter(Interval7Parameter, value);
            }
        }
        public int Interval8
        {
            get
            {
                return (int)GetParameter(Interval8Parameter);
            }
            set
            {
                SetParameter(Interval8Parameter, value);
            }
        }
        public int Interval9
        {
            get
            {
                return (int)GetParameter(Interval9Parameter);
            }
            set
            {
                SetParameter(Interval9Parameter, value);
            }
        }
        public int Interval10
        {
            get
            {
                return (int)GetParameter(Interval10Parameter);
            }
            set
            {
                SetParameter(Interval10Parameter, value);
            }
        }
        public int Interval11
        {
            get
            {
                return (int)GetParameter(Interval11Parameter);
            }
            set
            {
                SetParameter(Interval11Parameter, value);
            }
        }
        public int Interval12
        {
            get
            {
                return (int)GetParameter(Interval12Parameter);
            }
            set
            {
                SetParameter(Interval12Parameter, value);
            }
        }
        public double LampMaxCurrent
        {
            get
            {
                return (double)GetParameter(LampMaxCurrentParameter);
            }
            set
            {
                SetParameter(LampMaxCurrentParameter, value);
            }
        }
        public double LampCurrentOffset
        {
            get
            {
                return (double)GetParameter(LampCurrentOffsetParameter);
            }
            set
            {
                SetParameter(LampCurrentOffsetParameter, value);
            }
        }
        public SingleLinePowerSupply PowerSupply
        {
            get
            {
                return (SingleLinePowerSupply)GetParameter(PowerSupplyParameter);
            }
            set
            {
                SetParameter(PowerSupplyParameter, value);
            }
        }
        public bool FinishPumpCycle
        {
            get
            {
                return (bool)GetParameter(FinishPumpCycleParameter);
            }
            set
            {
                SetParameter(FinishPumpCycleParameter, value);
            }
        }
        public bool ResumeIntervalPowerOn
        {
            get
            {
                return (bool)GetParameter(ResetIntervalPowerOnParameter);
            }
            set
            {
                SetParameter(ResetIntervalPowerOnParameter, value);
            }
        }
        public SingleLinePulseInputType PulseInputType
        {
            get
            {
                return (SingleLinePulseInputType)GetParameter(PulseInputTypeParameter);
            }
            set
            {
                SetParameter(PulseInputTypeParameter, value);
            }
        }
        public bool LampEnabled
        {
            get
            {
                return (bool)GetParameter(LampEnabledParameter);
            }
            set
            {
                SetParameter(LampEnabledParameter, value);
            }
        }
        public bool BuzzerEnabled
        {
            get
            {
                return (bool)GetParameter(BuzzerEnabledParameter);
            }
            set
            {
                SetParameter(BuzzerEnabledParameter, value);
            }
        }
        public bool IntervalIgnoreIgnition
        {
            get
            {
                return (bool)GetParameter(IntervalIgnoreIgnitionParameter);
            }
            set
            {
                SetParameter(IntervalIgnoreIgnitionParameter, value);
            }
        }
        public bool EnablePressureSwitchDetect
        {
            get
            {
                return (bool)GetParameter(EnablePressureSwitchDetectParameter);
            }
            set
            {
                SetParameter(EnablePressureSwitchDetectParameter, value);
            }
        }
        public bool EnablePumpStopLowLevel
        {
            get
            {
                return (bool)GetParameter(EnablePumpStopParameter);
            }
            set
            {
                SetParameter(EnablePumpStopParameter, value);
            }
        }
        public bool EnableBuzzerControl
        {
            get
            {
                return (bool)GetParameter(EnableBuzzerControlParameter);
            }
            set
            {
                SetParameter(EnableBuzzerControlParameter, value);
            }
        }
        public bool EnableLampAcknowledge
        {
            get
            {
                return (bool)GetParameter(EnableLampAcknowledgeParameter);
            }
            set
            {
                SetParameter(EnableLampAcknowledgeParameter, value);
            }
        }
        public bool LampSystemErrors
        {
            get
            {
                return (bool)GetParameter(LampSystemErrorsParameter);
            }
            set
            {
                SetParameter(LampSystemErrorsParameter, value);
            }
        }
        public bool BuzzerSytemErrors
        {
            get
            {
                return (bool)GetParameter(BuzzerSytemErrorsParameter);
            }
            set
            {
                SetParameter(BuzzerSytemErrorsParameter, value);
            }
        }
        public bool FastLampProtection
        {
            get
            {
                return (bool)GetParameter(FastLampProtectionParameter);
            }
            set
            {
                SetParameter(FastLampProtectionParameter, value);
            }
        }
        public double LampOpenLoadCurrent
        {
            get
            {
                return (double)GetParameter(LampOpenLoadCurrentParameter);
            }
            set
            {
                SetParameter(LampOpenLoadCurrentParameter, value);
            }
        }
        public bool MotorCurrentDelay
        {
            get
            {
                return (bool)GetParameter(MotorCurrentDelayParameter);
            }
            set
            {
                SetParameter(MotorCurrentDelayParameter, value);
            }
        }
        public int MaxCyclesPumpStop
        {
            get
            {
                return (int)GetParameter(MaxCyclesPumpStopParameter);
            }
            set
            {
                SetParameter(MaxCyclesPumpStopParameter, value);
            }
        }
        public bool PressureSwitchAlarmMask
        {
            get
            {
                return (bool)GetParameter(PressureSwitchAlarmMaskParameter);
            }
            set
            {
                SetParameter(PressureSwitchAlarmMaskParameter, value);
            }
        }
        public bool PressureSwitchRecordMask
        {
            get
            {
                return (bool)GetParameter(PressureSwitchRecordMaskParameter);
            }
            set
            {
                SetParameter(PressureSwitchRecordMaskParameter, value);
            }
        }
        public bool OvervoltageAlarmMask
        {
            get
            {
                return (bool)GetParameter(OvervoltageAlarmMaskParameter);
            }
            set
            {
                SetParameter(OvervoltageAlarmMaskParameter, value);
            }
        }
        public bool LowVoltageAlarmMask
        {
            get
            {
                return (bool)GetParameter(LowVoltageAlarmMaskParameter);
            }
            set
            {
                SetParameter(LowVoltageAlarmMaskParameter, value);
            }
        }
        public bool MotorOvercurrentAlarmMask
        {
            get
            {
                return (bool)GetParameter(MotorOvercurrentAlarmMaskParameter);
            }
            set
            {
                SetParameter(MotorOvercurrentAlarmMaskParameter, value);
            }
        }
        public bool MotorOpenLoadAlarmMask
        {
            get
            {
                return (bool)GetParameter(MotorOpenLoadAlarmMaskParameter);
            }
            set
            {
                SetParameter(MotorOpenLoadAlarmMaskParameter, value);
            }
        }
        public bool LampOvercurrentAlarmMask
        {
            get
            {
                return (bool)GetParameter(LampOvercurrentAlarmMaskParameter);
            }
            set
            {
                SetParameter(LampOvercurrentAlarmMaskParameter, value);
            }
        }
        public bool LampOpenLoadAlarmMask
        {
            get
            {
                return (bool)GetParameter(LampOpenLoadAlarmMaskParameter);
            }
            set
            {
                SetParameter(LampOpenLoadAlarmMaskParameter, value);
            }
        }
        public bool LowBatteryAlarmMask
        {
            get
            {
                return (bool)GetParameter(LowBatteryAlarmMaskParameter);
            }
            set
            {
                SetParameter(LowBatteryAlarmMaskParameter, value);
            }
        }
        public bool SystemFaultAlarmMask
        {
            get
            {
                return (bool)GetParameter(SystemAlarmMaskParameter);
            }
            set
            {
                SetParameter(SystemAlarmMaskParameter, value);
            }
        }
        public bool WatchdogResetAlarmMask
        {
            get
            {
                return (bool)GetParameter(WatchdogResetAlarmMaskParameter);
            }
            set
            {
                SetParameter(WatchdogResetAlarmMaskParameter, value);
            }
        }
        public bool RtcAlarmMask
        {
            get
            {
                return (bool)GetParameter(RtcAlarmMaskParameter);
            }
            set
            {
                SetParameter(RtcAlarmMaskParameter, value);
            }
        }
        public bool EepromWriteUnfinishedAlarmMask
        {
            get
            {
                return (bool)GetParameter(EepromWriteUnfinishedAlarmMaskParameter);
            }
            set
            {
                SetParameter(EepromWriteUnfinishedAlarmMaskParameter, value);
            }
        }
        public bool ParameterChecksumAlarmMask
        {
            get
            {
                return (bool)GetParameter(ParameterChecksumAlarmMaskParameter);
            }
            set
            {
                SetParameter(ParameterChecksumAlarmMaskParameter, value);
            }
        }
        public bool ErrorCountersChecksumAlarmMask
        {
            get
            {
                return (bool)GetParameter(ErrorCountersChecksumAlarmMaskParameter);
            }
            set
            {
                SetParameter(ErrorCountersChecksumAlarmMaskParameter, value);
            }
        }
        public bool LowLevelAlarmMask
        {
            get
            {
                return (bool)GetParameter(LowLevelAlarmMaskParameter);
            }
            set
            {
                SetParameter(LowLevelAlarmMaskParameter, value);
            }
        }
        public bool EmptyReservoirAlarmMask
        {
            get
            {
                return (bool)GetParameter(EmptyReservoirAlarmMaskParameter);
            }
            set
            {
                SetParameter(EmptyReservoirAlarmMaskParameter, value);
            }
        }
        public bool LowPressureAlarmMask
        {
            get
            {
                return (bool)GetParameter(LowPressureAlarmMaskParameter);
            }
            set
            {
                SetParameter(LowPressureAlarmMaskParameter, value);
            }
        }
        public bool PressureBeforeCycleAlarmMask
        {
            get
            {
                return (bool)GetParameter(PressureBeforeCycleAlarmMaskParameter);
            }
            set
            {
                SetParameter(PressureBeforeCycleAlarmMaskParameter, value);
            }
        }
        public bool BuzzerDisabledAlarmMask
        {
            get
            {
                return (bool)GetParameter(BuzzerDisabledAlarmMaskParameter);
            }
            set
            {
                SetParameter(BuzzerDisabledAlarmMaskParameter, value);
            }
        }
        public bool OvervoltageRecordMask
        {
            get
            {
                return (bool)GetParameter(OvervoltageRecordMaskParameter);
            }
            set
            {
                SetParameter(OvervoltageRecordMaskParameter, value);
            }
        }
        public bool LowVoltageRecordMask
        {
            get
            {
                return (bool)GetParameter(LowVoltageRecordMaskParameter);
            }
            set
            {
                SetParameter(LowVoltageRecordMaskParameter, value);
            }
        }
        public bool MotorOvercurrentRecordMask
        {
            get
            {
                return (bool)GetParameter(MotorOvercurrentRecordMaskParameter);
            }
            set
            {
                SetParameter(MotorOvercurrentRecordMaskParameter, value);
            }
        }
        public bool MotorOpenLoadRecordMask
        {
            get
            {
                return (bool)GetParameter(MotorOpenLoadRecordMaskParameter);
            }
            set
            {
                SetParameter(MotorOpenLoadRecordMaskParameter, value);
            }
        }
        public bool LampOvercurrentRecordMask
        {
            get
            {
                return (bool)GetParameter(LampOvercurrentRecordMaskParameter);
            }
            set
            {
                SetParameter(LampOvercurrentRecordMaskParameter, value);
            }
        }
        public bool LampOpenLoadRecordMask
        {
            get
            {
                return (bool)GetParameter(LampOpenLoadRecordMaskParameter);
            }
            set
            {
                SetParameter(LampOpenLoadRecordMaskParameter, value);
            }
        }
        public bool LowBatteryRecordMask
        {
            get
            {
                return (bool)GetParameter(LowBatteryRecordMaskParameter);
            }
            set
            {
                SetParameter(LowBatteryRecordMaskParameter, value);
            }
        }
        public bool SystemFaultRecordMask
        {
            get
            {
                return (bool)GetParameter(SystemRecordMaskParameter);
            }
            set
            {
                SetParameter(SystemRecordMaskParameter, value);
            }
        }
        public bool WatchdogResetRecordMask
        {
            get
            {
                return (bool)GetParameter(WatchdogResetRecordMaskParameter);
            }
            set
            {
                SetParameter(WatchdogResetRecordMaskParameter, value);
            }
        }
        public bool RtcRecordMask
        {
            get
            {
                return (bool)GetParameter(RtcRecordMaskParameter);
            }
            set
            {
                SetParameter(RtcRecordMaskParameter, value);
            }
        }
        public bool EepromWriteUnfinishedRecordMask
        {
            get
            {
                return (bool)GetParameter(EepromWriteUnfinishedRecordMaskParameter);
            }
            set
            {
                SetParameter(EepromWriteUnfinishedRecordMaskParameter, value);
            }
        }
        public bool ParameterChecksumRecordMask
        {
            get
            {
                return (bool)GetParameter(ParameterChecksumRecordMaskParameter);
            }
            set
            {
                SetParameter(ParameterChecksumRecordMaskParameter, value);
            }
        }
        public bool ErrorCountersChecksumRecordMask
        {
            get
            {
                return (bool)GetParameter(ErrorCountersChecksumRecordMaskParameter);
            }
            set
            {
                SetParameter(ErrorCountersChecksumRecordMaskParameter, value);
            }
        }
        public bool LowLevelRecordMask
        {
            get
            {
                return (bool)GetParameter(LowLevelRecordMaskParameter);
            }
            set
            {
                SetParameter(LowLevelRecordMaskParameter, value);
            }
        }
        public bool EmptyReservoirRecordMask
        {
            get
            {
                return (bool)GetParameter(EmptyReservoirRecordMaskParameter);
            }
            set
            {
                SetParameter(EmptyReservoirRecordMaskParameter, value);
            }
        }
        public bool LowPressureRecordMask
        {
            get
            {
                return (bool)GetParameter(LowPressureRecordMaskParameter);
            }
            set
            {
                SetParameter(LowPressureRecordMaskParameter, value);
            }
        }
        public bool PressureBeforeCycleRecordMask
        {
            get
            {
                return (bool)GetParameter(PressureBeforeCycleRecordMaskParameter);
            }
            set
            {
                SetParameter(PressureBeforeCycleRecordMaskParameter, value);
            }
        }
        public bool BuzzerDisabledRecordMask
        {
            get
            {
                return (bool)GetParameter(BuzzerDisabledRecordMaskParameter);
            }
            set
            {
                SetParameter(BuzzerDisabledRecordMaskParameter, value);
            }
        }
        public int MaxCyclesPressureSwitch
        {
            get
            {
                return (int)GetParameter(MaxCyclesPressureSwitchParameter);
            }
            set
            {
                SetParameter(MaxCyclesPressureSwitchParameter, value);
            }
        }
        public int TotalPressureSwitchErrors
        {
            get
            {
                return (int)GetParameter(TotalPressureSwitchErrorsParameter);
            }
        }
        public SingleLinePumpState NextPumpState
        {
            get
            {
                return (SingleLinePumpState)GetParameter(NextPumpStateParameter);
            }
        }
        public int IntervalCounter
        {
            get
            {
                return (int)GetParameter(IntervalCounterParameter);
            }
        }
        public int IntervalTimer
        {
            get
            {
                return (int)GetParameter(IntervalTimerParameter);
            }
        }
        public int IntervalTimerSeconds
        {
            get
            {
                return (int)GetParameter(IntervalTimerSecondsParameter);
            }
        }
        public TimeSpan PhaseTimer
        {
            get
            {
                return (TimeSpan)GetParameter(PhaseTimerParameter);
            }
        }
        public TimeSpan RemainingIntervalTime
        {
            get
            {
                return (TimeSpan)GetParameter(RemainingIntervalTimeParameter);
            }
        }
        public int RemainingIntervalCount
        {
            get
            {
                return (int)GetParameter(RemainingIntervalCountParameter);
            }
        }
        public int IntervalTimerSwitchSetting
        {
            get
            {
                return (int)GetParameter(IntervalTimerSwitchSettingParameter);
            }
        }
        public int IntervalCounterSwitchSetting
        {
            get
            {
                return (int)GetParameter(IntervalCounterSwitchSettingParameter);
            }
        }
        public int AdcLampCurrent
        {
            get
            {
                return (int)GetParameter(AdcLampCurrentParameter);
            }
        }
        public double LampCurrent
        {
            get
            {
                return (double)GetParameter(LampCurrentParameter);
            }
        }
        public bool PulseInputState
        {
            get
            {
                return (bool)GetParameter(PulseInputStateParameter);
            }
        }
        public void MasterReset()
        {
            ExecuteCommand(MasterResetCommand);
        }
        public void ClearProcessErrorCounters()
        {
            ExecuteCommand(ClearProcessErrorCountersCommand);
        }
        public void ClearSystemErrorCounters()
        {
            ExecuteCommand(ClearSystemErrorCountersCommand);
        }

        static SingleLineV1_3DeviceModel()
        {
            #region Items

            // The debug event reads the whole error history item and shows every record, not only
            // one flag.
            ErrorDebugEvent = RegisterEvent("ErrorDebug", DebugGroup, typeof(DeviceAbsoluteEventRecord), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { ErrorError },
                ConvertErrorEvent, null);
            // The last number of each error registration matches the last number of the alarm and
            // record mask parameters for the same flag further down. Keep these in step when
            // adding or moving a flag.
            MotorOvercurrentError = RegisterError("MotorOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.MotorOvercurrent, SingleLineV1_3ProcessError.None), 14);
            MotorOpenLoadError = RegisterError("MotorOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.MotorOpenLoad, SingleLineV1_3ProcessError.None), 13);
            LampOvercurrentError = RegisterError("LampOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.LampOvercurrent, SingleLineV1_3ProcessError.None), 16);
            SystemFaultError = RegisterError("SystemFault", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.SystemFault, SingleLineV1_3ProcessError.None), 18);
            LampOpenLoadError = RegisterError("LampOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.LampOpenLoad, SingleLineV1_3ProcessError.None), 15);
            OvervoltageError = RegisterError("Overvoltage", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.Overvoltage, SingleLineV1_3ProcessError.None), 10);
            LowVoltageError = RegisterError("LowVoltage", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.LowVoltage, SingleLineV1_3ProcessError.None), 11);
            ChecksumNVError = RegisterError("ChecksumNV", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.ChecksumNV, SingleLineV1_3ProcessError.None), 22);
            ChecksumErrorCountersError = RegisterError("ChecksumErrorCounters", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.ChecksumErrorCounters, SingleLineV1_3ProcessError.None), 23);
            LowBatteryError = RegisterError("LowBattery", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.LowBattery, SingleLineV1_3ProcessError.None), 24);
            RTCError = RegisterError("RTC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.RTC, SingleLineV1_3ProcessError.None), 25);
            EepromWriteUnfinishedError = RegisterError("EepromWriteUnfinished", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.EepromWriteUnfinished, SingleLineV1_3ProcessError.None), 20);
            WatchdogResetError = RegisterError("WatchdogReset", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.WatchdogReset, SingleLineV1_3ProcessError.None), 19);
            // Process errors pass SystemError.None so that only the process flag is tested in
            // ConvertError.
            LowLevelError = RegisterError("LowLevel", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.LowLevel), 0);
            EmptyReservoirError = RegisterError("EmptyReservoir", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.EmptyReservoir), 1);
            LowPressureError = RegisterError("LowPressure", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.LowPressure), 3);
            PressureBeforeCycleError = RegisterError("PressureBeforeCycle", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.PressureBeforeCycle), 4);
            PressureSwitchError = RegisterError("PressureSwitch", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.PressureSwitch), 5);
            BuzzerDisabledError = RegisterError("BuzzerDisabled", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_3DeviceModel),
                ErrorError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.BuzzerDisabled), 8);

            // MasterReset fires all listed device commands together: EEPROM clear, pending-error
            // clears, prescaler clears, the misc counter words 2 to 11, and the three factory
            // restores.
            MasterResetCommand = RegisterCommand("MasterReset", InfoDeviceGroup, typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.ClearEepromCommand,
                    SingleLineDevice.ClearPendingSystemErrorsCommand, SingleLineDevice.ClearPendingProcessErrorsCommand,
                    SingleLineDevice.ClearPressureBeforeCycleAndLowPressurePrescalerCommand, SingleLineDevice.ClearLowLevelAndPumpStopPrescalerCommand,
                    ClearMiscCountersWord2Command, ClearMiscCountersWord3Command, ClearMiscCountersWord4Command, ClearMiscCountersWord5Command,
                    ClearMiscCountersWord6Command, ClearMiscCountersWord7Command, ClearMiscCountersWord8Command, ClearMiscCountersWord9Command,
                    ClearMiscCountersWord10Command,  ClearMiscCountersWord11Command,
                    SingleLineDevice.RestoreFactoryDataCommand, SingleLineDevice.RestoreFactoryIdentityCommand, SingleLineDevice.RestoreFactoryParametersCommand, },
                (item, value, underlyingValues) =>
                {
                    // One byte of 1 is written per item, in the same order as the item array
                    // above. The 18 slots must stay equal in number to the 18 items, or an index
                    // will be missing or left unset.
                    underlyingValues[0] = (byte)1; underlyingValues[1] = (byte)1; underlyingValues[2] = (byte)1;
                    underlyingValues[3] = (byte)1; underlyingValues[4] = (byte)1; underlyingValues[5] = (byte)1; underlyingValues[6] = (byte)1;
                    underlyingValues[7] = (byte)1; underlyingValues[8] = (byte)1; underlyingValues[9] = (byte)1; underlyingValues[10] = (byte)1;
                    underlyingValues[11] = (byte)1; underlyingValues[12] = (byte)1; underlyingValues[13] = (byte)1; underlyingValues[14] = (byte)1;
                    underlyingValues[15] = (byte)1; underlyingValues[16] = (byte)1; underlyingValues[17] = (byte)1;
                }
                , null, null, 100);
            // Clears the total and current process error counters. The nine values written below
            // match the nine items listed here.
            ClearProcessErrorCountersCommand = RegisterCommand("ClearProcessErrorCounters", TotalCountersProcessErrorsClearGroup, typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.ClearTotalPressureBeforeCycleCommand, SingleLineDevice.ClearTotalLowPressureCommand,
                    SingleLineDevice.ClearTotalLowLevelCommand, SingleLineDevice.ClearTotalEmptyReservoirCommand, SingleLineDevice.ClearTotalPressureSwitchCommand,
                    SingleLineDevice.ClearCurrentPressureBeforeCycleCommand, SingleLineDevice.ClearCurrentLowPressureCommand,
                    SingleLineDevice.ClearCurrentEmptyReservoirCommand, SingleLineDevice.ClearCurrentLowLevelCommand,
                },
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (byte)1; underlyingValues[1] = (byte)1; underlyingValues[2] = (byte)1;
                    underlyingValues[3] = (byte)1; underlyingValues[4] = (byte)1; underlyingValues[5] = (byte)1; underlyingValues[6] = (byte)1;
                    underlyingValues[7] = (byte)1; underlyingValues[8] = (byte)1;
                }
                );
            // Clears the total system error counters. The nine values written below match the nine
            // items listed here.
            ClearSystemErrorCountersCommand = RegisterCommand("ClearSystemErrorCounters", TotalCountersSystemErrorsClearGroup, typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.ClearTotalOvervoltageCommand, SingleLineDevice.ClearTotalLowBatteryCommand, SingleLineDevice.ClearTotalLowVoltageCommand,
                    SingleLineDevice.ClearTotalMotorOvercurrentCommand, SingleLineDevice.ClearTotalLampOvercurrentCommand, SingleLineDevice.ClearTotalRtcCommand,
                    SingleLineDevice.ClearTotalWatchdogResetCommand, SingleLineDevice.ClearTotalSystemCommand, SingleLineDevice.ClearTotalRecordBufferOverrunCommand,
                },
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (byte)1; underlyingValues[1] = (byte)1; underlyingValues[2] = (byte)1;
                    underlyingValues[3] = (byte)1; underlyingValues[4] = (byte)1; underlyingValues[5] = (byte)1; underlyingValues[6] = (byte)1;
                    underlyingValues[7] = (byte)1; underlyingValues[8] = (byte)1;
                }
                );

            Interval1Parameter = RegisterParameter("Interval1", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval1Parameter, 0);
            Interval2Parameter = RegisterParameter("Interval2", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval2Parameter, 1);
            Interval3Parameter = RegisterParameter("Interval3", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval3Parameter, 2);
            Interval4Parameter = RegisterParameter("Interval4", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval4Parameter, 3);
            Interval5Parameter = RegisterParameter("Interval5", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval5Parameter, 4);
            Interval6Parameter = RegisterParameter("Interval6", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval6Parameter, 5);
            Interval7Parameter = RegisterParameter("Interval7", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval7Parameter, 6);
            Interval8Parameter = RegisterParameter("Interval8", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval8Parameter, 7);
            Interval9Parameter = RegisterParameter("Interval9", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval9Parameter, 8);
            Interval10Parameter = RegisterParameter("Interval10", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval10Parameter, 9);
            Interval11Parameter = RegisterParameter("Interval11", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval11Parameter, 10);
            Interval12Parameter = RegisterParameter("Interval12", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.Interval12Parameter, 11);
            // The device stores this count as one byte, so the entered value is limited to 0 to
            // 255. It is shown only while EnablePumpStop is set in the settings word.
            MaxCyclesPumpStopParameter = RegisterParameter("MaxCyclesPumpStop", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.MaxCyclesPumpStopParameter, SettingsParameter }, (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (byte)(int)value;
                }, null, null, (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[1]).HasFlag(SingleLineV1_3Settings.EnablePumpStop),
                null, (ushort)0, (ushort)255, 13);
            // The device holds this current in thousandths as a ushort, and the UI shows it in
            // tenths. Example: a raw value of 12345 reads as 12.3.
            LampMaxCurrentParameter = RegisterParameter("LampMaxCurrent", ParametersSystemAlarmGroup, typeof(double), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.LampMaxCurrentParameter,
                (item, underlyingValues) => ((ushort)underlyingValues[0] / 1000.0).RoundTo(0.1),
                (item, value, underlyingValues) =>
                {
                    // The value is rounded to a multiple of 100 raw units before writing. Example:
                    // 12.3 is written as 12300. The 65.5 upper bound keeps the result within a
                    // ushort.
                    underlyingValues[0] = (ushort)((double)value * 1000).RoundTo(100);
                },
                (item, value, underlyingValues) =>
                {
                    // Values finer than 0.1 are rejected rather than rounded silently.
                    return ((double)value).IsMultipleOf(0.1) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1);
                }
                ,
                null, 0.0, 65.5, 1);
            // Here the resolution is 0.001, so raw 1234 shows as 1.234. The bound of 65.535 is the
            // ushort maximum divided by 1000.
            LampCurrentOffsetParameter = RegisterParameter("LampCurrentOffset", ParametersSystemAdcCalibrationGroup, typeof(double), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.LampCurrentOffsetParameter,
                (item, underlyingValues) => (ushort)underlyingValues[0] / 1000.0,
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (ushort)((double)value * 1000).RoundTo(1);
                },
                (item, value, underlyingValues) =>
                {
                    return ((double)value).IsMultipleOf(0.001) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, 0.001);
                },
                null, 0.0, 65.535, 2);
            // The supply choice is spread over two settings bits. When the automatic bit is set it
            // wins, whatever the 12V bit holds. When neither is set, the choice reads as manual
            // 24V.
            PowerSupplyParameter = RegisterParameter("PowerSupply", ParametersGeneralGeneralGroup, typeof(SingleLinePowerSupply), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) =>
                {
                    SingleLineV1_3Settings settings = (SingleLineV1_3Settings)underlyingValues[0];
                    return settings.HasFlag(SingleLineV1_3Settings.AutoPowerSupply)
                        ? SingleLinePowerSupply.Automatic
                        : (settings.HasFlag(SingleLineV1_3Settings.PowerSupply12V)
                            ? SingleLinePowerSupply.Manual12V
                            : SingleLinePowerSupply.Manual24V)
                        ;
                },
                (item, value, underlyingValues) =>
                {
                    SingleLinePowerSupply powerSupply = (SingleLinePowerSupply)value;
                    // Both bits are cleared before one is set, so switching choices never leaves a
                    // stale bit behind. Manual24V is the state with both bits clear.
                    SingleLineV1_3Settings settings = (SingleLineV1_3Settings)underlyingValues[0] & ~(SingleLineV1_3Settings.AutoPowerSupply|SingleLineV1_3Settings.PowerSupply12V);
                    if (powerSupply == SingleLinePowerSupply.Manual12V)
                    {
                        settings |= SingleLineV1_3Settings.PowerSupply12V;
                    }
                    if (powerSupply == SingleLinePowerSupply.Automatic)
                    {
                        settings |= SingleLineV1_3Settings.AutoPowerSupply;
                    }
                    underlyingValues[0] = settings;
                },
                AccessLevel.Installer, AccessLevel.Installer, null, null, 27);
            // The boolean settings below each read one flag and write back the whole settings word
            // with only that flag changed. All other bits are kept.
            FinishPumpCycleParameter = RegisterParameter("FinishPumpCycle", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.FinishPumpCycle),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.FinishPumpCycle : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.FinishPumpCycle,
                AccessLevel.Technician, AccessLevel.Technician, null, null, 28);
            // The displayed value is the inverse of the ResumeIntervalPowerOn flag: true means
            // the flag is clear. The item is hidden only when both ResumeIntervalPowerOn and
            // IntervalIgnoreIgnition are set.
            ResetIntervalPowerOnParameter = RegisterParameter("ResetIntervalPowerOn", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SettingsParameter }, (item, underlyingValues) => !((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.ResumeIntervalPowerOn),
                (item, value, underlyingValues) => underlyingValues[0] = !((bool)value) ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.ResumeIntervalPowerOn : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.ResumeIntervalPowerOn,
                null, null, (item, underlyingValues) => !((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.ResumeIntervalPowerOn)
                 || !((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.IntervalIgnoreIgnition), null, AccessLevel.Technician, AccessLevel.Technician, null, null, 30);
            // PulseInputPullUp set means Ground, and clear means Power.
            PulseInputTypeParameter = RegisterParameter("PulseInputType", ParametersGeneralGeneralGroup, typeof(SingleLinePulseInputType), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.PulseInputPullUp) ? SingleLinePulseInputType.Ground : SingleLinePulseInputType.Power,
                (item, value, underlyingValues) => underlyingValues[0] = (SingleLinePulseInputType)value == SingleLinePulseInputType.Ground ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.PulseInputPullUp : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.PulseInputPullUp,
                null, null, 24);
            LampEnabledParameter = RegisterParameter("LampEnabled", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.LampEnabled),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.LampEnabled : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.LampEnabled,
                AccessLevel.Installer, AccessLevel.Technician, null, null, 2);
            BuzzerEnabledParameter = RegisterParameter("BuzzerEnabled", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.BuzzerEnabled),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.BuzzerEnabled : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.BuzzerEnabled,
                AccessLevel.Installer, AccessLevel.Technician, null, null, 0);
            // The item is visible when either IntervalIgnoreIgnition or ResumeIntervalPowerOn is
            // set. This mirrors the condition on ResetIntervalPowerOn above.
            IntervalIgnoreIgnitionParameter = RegisterParameter("IntervalIgnoreIgnition", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SettingsParameter }, (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.IntervalIgnoreIgnition),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.IntervalIgnoreIgnition : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.IntervalIgnoreIgnition,
                null, null, (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.IntervalIgnoreIgnition)
                 || ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.ResumeIntervalPowerOn), null, AccessLevel.Technician, AccessLevel.Technician, null, null, 29);
            EnablePressureSwitchDetectParameter = RegisterParameter("EnablePressureSwitchDetect", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.EnablePressureSwitchDetect),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.EnablePressureSwitchDetect : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.EnablePressureSwitchDetect,
                AccessLevel.Technician, AccessLevel.Technician, null, null, 14);
            EnablePumpStopParameter = RegisterParameter("EnablePumpStop", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.EnablePumpStop),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.EnablePumpStop : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.EnablePumpStop,
                AccessLevel.Technician, AccessLevel.Technician, null, null, 12);
            // The EnableBuzzerControl property is mapped onto the EnableBuzzerControl flag.
            EnableBuzzerControlParameter = RegisterParameter("EnableBuzzerControl", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.EnableBuzzerControl),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.EnableBuzzerControl : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.EnableBuzzerControl,
                AccessLevel.Technician, AccessLevel.Technician, null, null, 1);
            // The value reads true only when the lamp is enabled as well. It is shown only while
            // LampEnabled is set. Writing it changes only the acknowledge flag.
            EnableLampAcknowledgeParameter = RegisterParameter("EnableLampAcknowledge", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SettingsParameter }, (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.EnableLampAcknowledge)
                 && ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.LampEnabled),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.EnableLampAcknowledge : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.EnableLampAcknowledge,
                null, null, (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.LampEnabled), null, AccessLevel.Installer, AccessLevel.Installer, null, null, 5);
            LampSystemErrorsParameter = RegisterParameter("LampSystemErrors", ParametersSystemAlarmGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.LampSystemErrors),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.LampSystemErrors : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.LampSystemErrors,
                AccessLevel.Technician, AccessLevel.Technician, null, null, 4);
            BuzzerSytemErrorsParameter = RegisterParameter("BuzzerSytemErrors", ParametersSystemAlarmGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.BuzzerSytemErrors),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.BuzzerSytemErrors : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.BuzzerSytemErrors,
                AccessLevel.Technician, AccessLevel.Technician, null, null, 5);
            // The flag is inverted: DisableFastLampProtection set in the word shows as false. Both access
            // levels are NoAccess.
            FastLampProtectionParameter = RegisterParameter("FastLampProtection", ParametersSystemAlarmGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => !((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.DisableFastLampProtection),
                (item, value, underlyingValues) => underlyingValues[0] = !((bool)value) ? (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.DisableFastLampProtection : (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.DisableFastLampProtection,
                AccessLevel.NoAccess, AccessLevel.NoAccess, null, null, 2);
            // This uses the same 0.001 scaling and 65.535 bound as LampCurrentOffset.
            LampOpenLoadCurrentParameter = RegisterParameter("LampOpenLoadCurrent", ParametersSystemAlarmGroup, typeof(double), typeof(SingleLineV1_3DeviceModel), SingleLineV1_3Device.LampOpenLoadCurrentParameter,
                (item, underlyingValues) => (ushort)underlyingValues[0] / 1000.0,
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (ushort)((double)value * 1000).RoundTo(1);
                },
                (item, value, underlyingValues) =>
                {
                    return ((double)value).IsMultipleOf(0.001) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, 0.001);
                }
                ,
                null, 0.0, 65.535, 0);
            // The flag is inverted: true means DisableMotorCurrentDelay is clear.
            MotorCurrentDelayParameter = RegisterParameter("MotorCurrentDelay", ParametersSystemMotorGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), SettingsParameter,
                (item, underlyingValues) => !((SingleLineV1_3Settings)underlyingValues[0]).HasFlag(SingleLineV1_3Settings.DisableMotorCurrentDelay),
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (SingleLineV1_3Settings)underlyingValues[0] & ~SingleLineV1_3Settings.DisableMotorCurrentDelay : (SingleLineV1_3Settings)underlyingValues[0] | SingleLineV1_3Settings.DisableMotorCurrentDelay,
                AccessLevel.NoAccess, AccessLevel.NoAccess, null, null, 2);

            // The alarm and record mask parameters each read one flag from the system or process
            // half of the mask. Each write builds a new mask that carries the other half over
            // unchanged.
            OvervoltageAlarmMaskParameter = RegisterParameter("OvervoltageAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.Overvoltage),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.Overvoltage, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.Overvoltage, systemErrors.Process);
                }, null, null, 10);
            LowVoltageAlarmMaskParameter = RegisterParameter("LowVoltageAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LowVoltage),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LowVoltage, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LowVoltage, systemErrors.Process);
                }, null, null, 11);
            MotorOvercurrentAlarmMaskParameter = RegisterParameter("MotorOvercurrentAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.MotorOvercurrent),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.MotorOvercurrent, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.MotorOvercurrent, systemErrors.Process);
                }, null, null, 14);
            MotorOpenLoadAlarmMaskParameter = RegisterParameter("MotorOpenLoadAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.MotorOpenLoad),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.MotorOpenLoad, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.MotorOpenLoad, systemErrors.Process);
                }, null, null, 13);
            LampOvercurrentAlarmMaskParameter = RegisterParameter("LampOvercurrentAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LampOvercurrent),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LampOvercurrent, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LampOvercurrent, systemErrors.Process);
                }, null, null, 16);
            LampOpenLoadAlarmMaskParameter = RegisterParameter("LampOpenLoadAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LampOpenLoad),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LampOpenLoad, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LampOpenLoad, systemErrors.Process);
                }, null, null, 15);
            LowBatteryAlarmMaskParameter = RegisterParameter("LowBatteryAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LowBattery),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LowBattery, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LowBattery, systemErrors.Process);
                }, null, null, 24);
            SystemAlarmMaskParameter = RegisterParameter("SystemAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.SystemFault),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.SystemFault, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.SystemFault, systemErrors.Process);
                }, null, null, 18);
            WatchdogResetAlarmMaskParameter = RegisterParameter("WatchdogResetAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.WatchdogReset),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.WatchdogReset, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.WatchdogReset, systemErrors.Process);
                }, null, null, 19);
            RtcAlarmMaskParameter = RegisterParameter("RtcAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.RTC),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.RTC, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.RTC, systemErrors.Process);
                }, null, null, 25);
            EepromWriteUnfinishedAlarmMaskParameter = RegisterParameter("EepromWriteUnfinishedAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.EepromWriteUnfinished),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.EepromWriteUnfinished, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.EepromWriteUnfinished, systemErrors.Process);
                }, null, null, 20);
            ParameterChecksumAlarmMaskParameter = RegisterParameter("ParameterChecksumAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.ChecksumNV),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.ChecksumNV, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.ChecksumNV, systemErrors.Process);
                }, null, null, 22);
            ErrorCountersChecksumAlarmMaskParameter = RegisterParameter("ErrorCountersChecksumAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.ChecksumErrorCounters),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.ChecksumErrorCounters, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.ChecksumErrorCounters, systemErrors.Process);
                }, null, null, 23);
            // From here on, the flags are process flags, so the System half is the part that is
            // copied unchanged.
            LowLevelAlarmMaskParameter = RegisterParameter("LowLevelAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.LowLevel),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.LowLevel) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.LowLevel);
                }, null, null, 0);
            EmptyReservoirAlarmMaskParameter = RegisterParameter("EmptyReservoirAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.EmptyReservoir),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.EmptyReservoir) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.EmptyReservoir);
                }, null, null, 1);
            LowPressureAlarmMaskParameter = RegisterParameter("LowPressureAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.LowPressure),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.LowPressure) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.LowPressure);
                }, null, null, 3);
            PressureBeforeCycleAlarmMaskParameter = RegisterParameter("PressureBeforeCycleAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.PressureBeforeCycle),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.PressureBeforeCycle) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.PressureBeforeCycle);
                }, null, null, 4);
            BuzzerDisabledAlarmMaskParameter = RegisterParameter("BuzzerDisabledAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.BuzzerDisabled),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.BuzzerDisabled) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.BuzzerDisabled);
                }, null, null, 8);

            // Record masks use the same flags and numbers as the alarm masks, but on
            // ErrorRecordMaskParameter.
            OvervoltageRecordMaskParameter = RegisterParameter("OvervoltageRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.Overvoltage),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.Overvoltage, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.Overvoltage, systemErrors.Process);
                }, null, null, 10);
            LowVoltageRecordMaskParameter = RegisterParameter("LowVoltageRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LowVoltage),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LowVoltage, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LowVoltage, systemErrors.Process);
                }, null, null, 11);
            MotorOvercurrentRecordMaskParameter = RegisterParameter("MotorOvercurrentRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.MotorOvercurrent),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.MotorOvercurrent, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.MotorOvercurrent, systemErrors.Process);
                }, null, null, 14);
            MotorOpenLoadRecordMaskParameter = RegisterParameter("MotorOpenLoadRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.MotorOpenLoad),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.MotorOpenLoad, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.MotorOpenLoad, systemErrors.Process);
                }, null, null, 13);
            LampOvercurrentRecordMaskParameter = RegisterParameter("LampOvercurrentRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LampOvercurrent),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LampOvercurrent, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LampOvercurrent, systemErrors.Process);
                }, null, null, 16);
            LampOpenLoadRecordMaskParameter = RegisterParameter("LampOpenLoadRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LampOpenLoad),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LampOpenLoad, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LampOpenLoad, systemErrors.Process);
                }, null, null, 15);
            LowBatteryRecordMaskParameter = RegisterParameter("LowBatteryRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.LowBattery),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.LowBattery, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.LowBattery, systemErrors.Process);
                }, null, null, 24);
            SystemRecordMaskParameter = RegisterParameter("SystemRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.SystemFault),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.SystemFault, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.SystemFault, systemErrors.Process);
                }, null, null, 18);
            WatchdogResetRecordMaskParameter = RegisterParameter("WatchdogResetRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.WatchdogReset),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.WatchdogReset, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.WatchdogReset, systemErrors.Process);
                }, null, null, 19);
            RtcRecordMaskParameter = RegisterParameter("RtcRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.RTC),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.RTC, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.RTC, systemErrors.Process);
                }, null, null, 25);
            EepromWriteUnfinishedRecordMaskParameter = RegisterParameter("EepromWriteUnfinishedRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.EepromWriteUnfinished),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.EepromWriteUnfinished, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.EepromWriteUnfinished, systemErrors.Process);
                }, null, null, 20);
            ParameterChecksumRecordMaskParameter = RegisterParameter("ParameterChecksumRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.ChecksumNV),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.ChecksumNV, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.ChecksumNV, systemErrors.Process);
                }, null, null, 22);
            ErrorCountersChecksumRecordMaskParameter = RegisterParameter("ErrorCountersChecksumRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.ChecksumErrorCounters),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System | SingleLineV1_3SystemError.ChecksumErrorCounters, systemErrors.Process) : new SingleLineV1_3ErrorMask(systemErrors.System & ~SingleLineV1_3SystemError.ChecksumErrorCounters, systemErrors.Process);
                }, null, null, 23);
            LowLevelRecordMaskParameter = RegisterParameter("LowLevelRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.LowLevel),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.LowLevel) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.LowLevel);
                }, null, null, 0);
            EmptyReservoirRecordMaskParameter = RegisterParameter("EmptyReservoirRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.EmptyReservoir),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.EmptyReservoir) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.EmptyReservoir);
                }, null, null, 1);
            LowPressureRecordMaskParameter = RegisterParameter("LowPressureRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.LowPressure),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.LowPressure) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.LowPressure);
                }, null, null, 3);
            PressureBeforeCycleRecordMaskParameter = RegisterParameter("PressureBeforeCycleRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.PressureBeforeCycle),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.PressureBeforeCycle) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.PressureBeforeCycle);
                }, null, null, 4);
            BuzzerDisabledRecordMaskParameter = RegisterParameter("BuzzerDisabledRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.BuzzerDisabled),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.BuzzerDisabled) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.BuzzerDisabled);
                }, null, null, 8);

            PressureSwitchAlarmMaskParameter = RegisterParameter("PressureSwitchAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorAlarmMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.PressureSwitch),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.PressureSwitch) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.PressureSwitch);
                }, null, null, 5);
            PressureSwitchRecordMaskParameter = RegisterParameter("PressureSwitchRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel), ErrorRecordMaskParameter,
                (item, underlyingValues) => ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.PressureSwitch),
                (item, value, underlyingValues) =>
                {
                    SingleLineV1_3ErrorMask systemErrors = (SingleLineV1_3ErrorMask)underlyingValues[0];
                    underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process | SingleLineV1_3ProcessError.PressureSwitch) : new SingleLineV1_3ErrorMask(systemErrors.System, systemErrors.Process & ~SingleLineV1_3ProcessError.PressureSwitch);
                }, null, null, 5);
            // This is read-only. The count is a ushort on the device, and it is shown only while
            // pressure switch detection is enabled.
            TotalPressureSwitchErrorsParameter = RegisterParameterReadOnly("TotalPressureSwitchErrors", TotalCountersProcessErrorsPressureSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.TotalPressureSwitchErrorsParameter, SettingsParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[1]).HasFlag(SingleLineV1_3Settings.EnablePressureSwitchDetect), 0);
            // The count is one byte, 0 to 255. It is shown only while pressure switch detection is
            // enabled.
            MaxCyclesPressureSwitchParameter = RegisterParameter("MaxCyclesPressureSwitch", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.MaxCyclesPressureSwitchParameter, SettingsParameter }, (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (byte)(int)value;
                }, null, null, (item, underlyingValues) => ((SingleLineV1_3Settings)underlyingValues[1]).HasFlag(SingleLineV1_3Settings.EnablePressureSwitchDetect),
                null, (byte)0, (byte)255, 15);

            // Diagnosis

            NextPumpStateParameter = RegisterParameterReadOnly("NextPumpState", DiagnosisGeneralGroup, typeof(SingleLinePumpState), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.NextProcessStateParameter, SingleLineDevice.InputStateParameter }, (item, underlyingValues) =>
                {
                    // Greasing and PumpOnDelay both map to PumpA. Any unlisted state becomes
                    // Transition when the Pressure input is active, and IdleA
                    // otherwise.
                    switch ((SingleLineProcessState)underlyingValues[0])
                    {
                        case SingleLineProcessState.Interval: return SingleLinePumpState.IntervalA;
                        case SingleLineProcessState.Greasing:
                        case SingleLineProcessState.PumpOnDelay: return SingleLinePumpState.PumpA;
                        case SingleLineProcessState.ManualMode: return SingleLinePumpState.ManualMode;
                        case SingleLineProcessState.MultipleTestCycles:
                            return SingleLinePumpState.MultipleTestCyclesA;
                        case SingleLineProcessState.Venting:
                            return SingleLinePumpState.VentingA;
                        default: return ((SingleLineInputStatus)underlyingValues[1]).HasFlag(SingleLineInputStatus.Pressure)
                            ? SingleLinePumpState.Transition : SingleLinePumpState.IdleA;
                    }
                }, null, 1
            );
            // This is shown only when the pulse duration switch index is 0. The interval timer
            // items below are shown only when it is above 0.
            IntervalCounterParameter = RegisterParameterReadOnly("IntervalCounter", DiagnosisGeneralGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineV1_3Device.IntervalTimerCounterParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (byte)underlyingValues[1] == 0, SingleLineDevice.PulseDurationSwitchIndexParameter.AccessLevelRead, 7 );
            // While the seconds value is non-zero, a minute has begun, so one is taken off the
            // counter. Example: counter 3 with seconds 20 shows 2. A counter of 0 stays 0.
            IntervalTimerParameter = RegisterParameterReadOnly("IntervalTimer", DiagnosisGeneralGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineV1_3Device.IntervalTimerCounterParameter, SingleLineV1_3Device.IntervalTimerSecondsParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (ushort)underlyingValues[0] <= 0 || (byte)underlyingValues[1] <= 0 ? (int)(ushort)underlyingValues[0] : (ushort)underlyingValues[0] - 1,
                (item, underlyingValues) => (byte)underlyingValues[2] > 0, SingleLineDevice.PulseDurationSwitchIndexParameter.AccessLevelRead, 7);
            // Converts the raw seconds into seconds within the current minute. Example: raw 0
            // gives 0, and raw 15 gives 45.
            IntervalTimerSecondsParameter = RegisterParameterReadOnly("IntervalTimerSeconds", DiagnosisGeneralGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineV1_3Device.IntervalTimerSecondsParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (60 - (byte)underlyingValues[0]) % 60,
                (item, underlyingValues) => (byte)underlyingValues[1] > 0, SingleLineDevice.PulseDurationSwitchIndexParameter.AccessLevelRead, 8);
            // Outside the Greasing, MultipleTestCycles and ManualMode states, and with a non-zero switch
            // index, the result is counter * 60 - seconds. Example: 3 and 20 give 160 s. Greasing
            // shows the pulse duration timer, and MultipleTestCycles shows the test cycle timer. Every
            // other case gives TimeSpan.MinValue.
            PhaseTimerParameter = RegisterParameterReadOnly("PhaseTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineV1_3Device.IntervalTimerCounterParameter, SingleLineV1_3Device.IntervalTimerSecondsParameter,
                    SingleLineDevice.PulseDurationTimerParameter, SingleLineDevice.TestCycleIntervalTimerParameter, SingleLineDevice.NextProcessStateParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (SingleLineProcessState)underlyingValues[4] != SingleLineProcessState.Greasing && (SingleLineProcessState)underlyingValues[4] != SingleLineProcessState.MultipleTestCycles
                    && (SingleLineProcessState)underlyingValues[4] != SingleLineProcessState.ManualMode && (byte)underlyingValues[5] != 0
                        ? ((ushort)underlyingValues[0] == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds((ushort)underlyingValues[0] * 60 - (byte)underlyingValues[1]))
                        : (SingleLineProcessState)underlyingValues[4] == SingleLineProcessState.Greasing ? TimeSpan.FromSeconds((ushort)underlyingValues[2])
                            : (SingleLineProcessState)underlyingValues[4] == SingleLineProcessState.MultipleTestCycles ? TimeSpan.FromSeconds((ushort)underlyingValues[3]) : TimeSpan.MinValue, null, 2);
            // This uses the same formula as PhaseTimer. It is zero when the counter is 0 or the
            // switch index is 0, and shown only when the index is non-zero.
            RemainingIntervalTimeParameter = RegisterParameterReadOnly("RemainingIntervalTime", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineV1_3Device.IntervalTimerCounterParameter, SingleLineV1_3Device.IntervalTimerSecondsParameter,
                    SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (ushort)underlyingValues[0] != 0 && (byte)underlyingValues[2] != 0 ? TimeSpan.FromSeconds((ushort)underlyingValues[0] * 60 - (byte)underlyingValues[1]) : TimeSpan.Zero,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0, 3);
            // This shows the raw counter, only when the switch index is 0.
            RemainingIntervalCountParameter = RegisterParameterReadOnly("RemainingIntervalCount", DiagnosisGeneralGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineV1_3Device.IntervalTimerCounterParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (byte)underlyingValues[1] == 0, 3);
            // Slot 0 holds the switch index, so index + 1 selects Interval1 to Interval12.
            // Example: index 0 picks Interval1. Indexes of 11 or more are clamped to Interval12.
            // Slot 13 decides visibility.
            IntervalTimerSwitchSettingParameter = RegisterParameterReadOnly("IntervalTimerSwitchSetting", DiagnosisCurrentRotationSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.IntervalSwitchIndexParameter, SingleLineV1_3Device.Interval1Parameter, SingleLineV1_3Device.Interval2Parameter, SingleLineV1_3Device.Interval3Parameter, SingleLineV1_3Device.Interval4Parameter, SingleLineV1_3Device.Interval5Parameter, SingleLineV1_3Device.Interval6Parameter,
                SingleLineV1_3Device.Interval7Parameter, SingleLineV1_3Device.Interval8Parameter, SingleLineV1_3Device.Interval9Parameter, SingleLineV1_3Device.Interval10Parameter, SingleLineV1_3Device.Interval11Parameter, SingleLineV1_3Device.Interval12Parameter, SingleLineDevice.PulseDurationSwitchIndexParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[Math.Min((byte)underlyingValues[0] + 1, 12)],
                (item, underlyingValues) => (byte)underlyingValues[13] > 0, 1 );
            // This makes the same selection as IntervalTimerSwitchSetting, but it is shown when
            // the pulse duration switch index is 0.
            IntervalCounterSwitchSettingParameter = RegisterParameterReadOnly("IntervalCounterSwitchSetting", DiagnosisCurrentRotationSwitchGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.IntervalSwitchIndexParameter, SingleLineV1_3Device.Interval1Parameter, SingleLineV1_3Device.Interval2Parameter, SingleLineV1_3Device.Interval3Parameter, SingleLineV1_3Device.Interval4Parameter, SingleLineV1_3Device.Interval5Parameter, SingleLineV1_3Device.Interval6Parameter,
                    SingleLineV1_3Device.Interval7Parameter, SingleLineV1_3Device.Interval8Parameter, SingleLineV1_3Device.Interval9Parameter, SingleLineV1_3Device.Interval10Parameter, SingleLineV1_3Device.Interval11Parameter, SingleLineV1_3Device.Interval12Parameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, (item, underlyingValues) =>
                (int)(ushort)underlyingValues[Math.Min((byte)underlyingValues[0] + 1, 12)],
                (item, underlyingValues) => (byte)underlyingValues[13] == 0, 1);
            // The raw pulse input bit is XORed with PulseInputPullUp, so the shown state is
            // inverted whenever that setting is set.
            PulseInputStateParameter = RegisterParameterReadOnly("PulseInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(SingleLineV1_3DeviceModel),
                new DeviceItem[] { SingleLineDevice.InputStateParameter, SettingsParameter },
                (item, underlyingValues) => ((SingleLineInputStatus)underlyingValues[0]).HasFlag(SingleLineInputStatus.PulseInput)
                ^ ((SingleLineV1_3Settings)underlyingValues[1]).HasFlag(SingleLineV1_3Settings.PulseInputPullUp),
                null, 15 );
            AdcLampCurrentParameter = RegisterParameterReadOnly("AdcLampCurrent",  SingleLineDeviceModel.DebugAdcGroup, typeof(int), typeof(SingleLineV1_3DeviceModel),  SingleLineV1_3Device.AdcLampCurrentParameter,
                3);
            // The raw value is a uint in thousandths, shown in tenths. Example: 4567 shows 4.6.
            LampCurrentParameter = RegisterParameterReadOnly("LampCurrent", DiagnosisIOStatusGroup, typeof(double), typeof(SingleLineV1_3DeviceModel),
                SingleLineV1_3Device.LampCurrentParameter, (item, underlyingValues) => ((uint)underlyingValues[0] / 1000.0).RoundTo(0.1),
                11);
            #endregion Items
        }

        /// <summary>
        /// The caches, access level and connection details all go straight to the base model.
        /// </summary>
        internal SingleLineV1_3DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel,
    string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, Security.DeviceType deviceType) : base(itemConnectCache, itemReadCache,
        accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        { }
    }
}
