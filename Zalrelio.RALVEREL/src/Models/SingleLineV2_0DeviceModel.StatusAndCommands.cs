/*
 * Exposes the device's parameters and commands as typed members of the partial model. Each getter
 * reads through GetParameter and casts the result to bool, int, TimeSpan or SingleLinePumpState.
 * Each setter passes the assigned value and the matching parameter object to SetParameter. Each
 * command method hands one command object to ExecuteCommand. Members fall into writable record
 * masks, read-only live status and pending-error flags, writable settings and counters, and
 * parameterless commands; this part keeps no fields of its own, so all state lives behind those
 * three calls.
 */
using System;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
    public partial class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
        /// <summary>
        /// Record masks are boolean parameters that can be read and written. The getter's cast
        /// fails at run time if the parameter holds anything other than a bool, including null,
        /// since bool is a value type and cannot take null.
        /// </summary>
        public bool LowVoltageRecordMask
        {
            get => (bool) GetParameter(LowVoltageRecordMaskParameter);
            set => SetParameter(LowVoltageRecordMaskParameter, value);
        }

        public bool MotorOvercurrentRecordMask
        {
            get => (bool) GetParameter(MotorOvercurrentRecordMaskParameter);
            set => SetParameter(MotorOvercurrentRecordMaskParameter, value);
        }

        public bool MotorOpenLoadRecordMask
        {
            get => (bool) GetParameter(MotorOpenLoadRecordMaskParameter);
            set => SetParameter(MotorOpenLoadRecordMaskParameter, value);
        }


        public bool LampOvercurrentRecordMask
        {
            get => (bool) GetParameter(LampOvercurrentRecordMaskParameter);
            set => SetParameter(LampOvercurrentRecordMaskParameter, value);
        }

        public bool LampOpenLoadRecordMask
        {
            get => (bool) GetParameter(LampOpenLoadRecordMaskParameter);
            set => SetParameter(LampOpenLoadRecordMaskParameter, value);
        }

        public bool LowBatteryRecordMask
        {
            get => (bool) GetParameter(LowBatteryRecordMaskParameter);
            set => SetParameter(LowBatteryRecordMaskParameter, value);
        }

        /// <summary>
        /// The property and parameter names differ here: SystemFaultRecordMask is backed by
        /// SystemRecordMaskParameter, so a search for a SystemFault parameter will not find its
        /// storage.
        /// </summary>
        public bool SystemFaultRecordMask
        {
            get => (bool) GetParameter(SystemRecordMaskParameter);
            set => SetParameter(SystemRecordMaskParameter, value);
        }

        public bool WatchdogResetRecordMask
        {
            get => (bool) GetParameter(WatchdogResetRecordMaskParameter);
            set => SetParameter(WatchdogResetRecordMaskParameter, value);
        }

        public bool RtcRecordMask
        {
            get => (bool) GetParameter(RtcRecordMaskParameter);
            set => SetParameter(RtcRecordMaskParameter, value);
        }

        public bool EepromWriteUnfinishedRecordMask
        {
            get => (bool) GetParameter(EepromWriteUnfinishedRecordMaskParameter);
            set => SetParameter(EepromWriteUnfinishedRecordMaskParameter, value);
        }

        public bool ParameterChecksumRecordMask
        {
            get => (bool) GetParameter(ParameterChecksumRecordMaskParameter);
            set => SetParameter(ParameterChecksumRecordMaskParameter, value);
        }

        public bool ErrorCountersChecksumRecordMask
        {
            get => (bool) GetParameter(ErrorCountersChecksumRecordMaskParameter);
            set => SetParameter(ErrorCountersChecksumRecordMaskParameter, value);
        }


        /// <summary>
        /// These masks for level, reservoir, pressure and buzzer use the same get/set pattern as
        /// the electrical and system masks above.
        /// </summary>
        public bool LowLevelRecordMask
        {
            get => (bool) GetParameter(LowLevelRecordMaskParameter);
            set => SetParameter(LowLevelRecordMaskParameter, value);
        }

        public bool EmptyReservoirRecordMask
        {
            get => (bool) GetParameter(EmptyReservoirRecordMaskParameter);
            set => SetParameter(EmptyReservoirRecordMaskParameter, value);
        }

        public bool LowPressureRecordMask
        {
            get => (bool) GetParameter(LowPressureRecordMaskParameter);
            set => SetParameter(LowPressureRecordMaskParameter, value);
        }

        public bool PressureBeforeCycleRecordMask
        {
            get => (bool) GetParameter(PressureBeforeCycleRecordMaskParameter);
            set => SetParameter(PressureBeforeCycleRecordMaskParameter, value);
        }

        public bool BuzzerDisabledRecordMask
        {
            get => (bool) GetParameter(BuzzerDisabledRecordMaskParameter);
            set => SetParameter(BuzzerDisabledRecordMaskParameter, value);
        }

        /// <summary>
        /// There is no setter, so this counter can be read but not reset or changed through the
        /// model, unlike TotalValveOvercurrentErrors further down.
        /// </summary>
        public int TotalPressureSwitchErrors => (int) GetParameter(TotalPressureSwitchErrorsParameter);

        /// <summary>
        /// The cast turns the raw parameter value into SingleLinePumpState; the model offers no way
        /// to set the next state directly.
        /// </summary>
        public SingleLinePumpState NextPumpState => (SingleLinePumpState) GetParameter(NextPumpStateParameter);

        public int IntervalCounter => (int) GetParameter(IntervalCounterParameter);

        /// <summary>
        /// Each get calls GetParameter again, so reading IntervalTimer, PhaseTimer and
        /// RemainingIntervalTime one after another makes three separate reads rather than one
        /// combined read.
        /// </summary>
        public TimeSpan IntervalTimer => (TimeSpan) GetParameter(IntervalTimerParameter);

        public TimeSpan PhaseTimer => (TimeSpan) GetParameter(PhaseTimerParameter);

        public TimeSpan RemainingIntervalTime => (TimeSpan) GetParameter(RemainingIntervalTimeParameter);

        public int RemainingIntervalCount => (int) GetParameter(RemainingIntervalCountParameter);

        /// <summary>
        /// The switch settings are exposed read-only as plain ints with no conversion or range
        /// check applied here.
        /// </summary>
        public int IntervalTimerSwitchSetting => (int) GetParameter(IntervalTimerSwitchSettingParameter);

        public int IntervalCounterSwitchSetting => (int) GetParameter(IntervalCounterSwitchSettingParameter);

        public bool FastMultipleCyclesState => (bool) GetParameter(FastMultipleCyclesStateParameter);

        /// <summary>
        /// ValveState and ValveControlState are two separate parameters; ToggleValve below is the
        /// only member here that acts on the valve.
        /// </summary>
        public bool ValveState => (bool) GetParameter(ValveStateParameter);

        public bool ValveControlState => (bool) GetParameter(ValveControlStateParameter);

        /// <summary>
        /// Pending-error flags start here. Every one is read-only, and the model has no member to
        /// clear a single flag.
        /// </summary>
        public bool PengingPressureBeforeCycleError =>
            (bool) GetParameter(PengingPressureBeforeCycleErrorParameter);

        public bool PendingLowPressureError => (bool) GetParameter(PendingLowPressureErrorParameter);

        public bool PendingLowLevelError => (bool) GetParameter(PendingLowLevelErrorParameter);

        public bool PendingEmptyReservoirError => (bool) GetParameter(PendingEmptyReservoirErrorParameter);

        public bool PendingBadWiringError => (bool) GetParameter(PendingBadWiringErrorParameter);

        public bool PendingBuzzerDisabledError => (bool) GetParameter(PendingBuzzerDisabledErrorParameter);

        public bool PendingPumpStoppedError => (bool) GetParameter(PendingPumpStoppedErrorParameter);

        public bool PendingOvervoltageError => (bool) GetParameter(PendingOvervoltageErrorParameter);

        public bool PendingLowBatteryError => (bool) GetParameter(PendingLowBatteryErrorParameter);

        public bool PendingLowVoltageError => (bool) GetParameter(PendingLowVoltageErrorParameter);

        public bool PendingValveOvercurrentError => (bool) GetParameter(PendingValveOvercurrentErrorParameter);

        public bool PendingMotorOvercurrentError => (bool) GetParameter(PendingMotorOvercurrentErrorParameter);

        public bool PendingMotorOpenLoadError => (bool) GetParameter(PendingMotorOpenLoadErrorParameter);

        public bool PendingLampOvercurrentError => (bool) GetParameter(PendingLampOvercurrentErrorParameter);

        public bool PendingLampOpenLoadError => (bool) GetParameter(PendingLampOpenLoadErrorParameter);

        public bool PendingRtcError => (bool) GetParameter(PendingRtcErrorParameter);

        public bool PendingWatchdogResetError => (bool) GetParameter(PendingWatchdogResetErrorParameter);

        public bool PendingSystemError => (bool) GetParameter(PendingSystemErrorParameter);

        public bool PendingEepromWriteUnfinishedError =>
            (bool) GetParameter(PendingEepromWriteUnfinishedErrorParameter);

        public bool PendingParameterChecksumError => (bool) GetParameter(PendingParameterChecksumErrorParameter);

        public bool PendingErrorCountersChecksumError =>
            (bool) GetParameter(PendingErrorCountersChecksumErrorParameter);

        /// <summary>
        /// Like every pending flag, this one is a fresh GetParameter read on each access, so two
        /// reads can return different values.
        /// </summary>
        public bool PendingPowerMismatchError => (bool) GetParameter(PendingPowerMismatchErrorParameter);

        /// <summary>
        /// The B timer values sit beside the A-side interval values above and, like them, are
        /// read-only.
        /// </summary>
        public TimeSpan IntervalTimerB => (TimeSpan) GetParameter(IntervalTimerBParameter);

        public bool TimerBActive => (bool) GetParameter(TimerBActiveParameter);

        public TimeSpan VentingTimer => (TimeSpan) GetParameter(VentingTimerParameter);

        /// <summary>
        /// Writable settings pass the value unchanged to SetParameter, with no range check in this
        /// code. Assigning MaxCyclesEmptyReservoir = 0, for example, sends 0 as it is, so any limit
        /// must come from SetParameter.
        /// </summary>
        public int MaxCyclesEmptyReservoir
        {
            get => (int) GetParameter(MaxCyclesEmptyReservoirParameter);
            set => SetParameter(MaxCyclesEmptyReservoirParameter, value);
        }

        /// <summary>
        /// The lamp options are plain boolean settings; setting one only writes its own parameter
        /// and changes no other member.
        /// </summary>
        public bool ResetLampAfterIgnitionOff
        {
            get => (bool) GetParameter(ResetLampAfterIgnitionOffParameter);
            set => SetParameter(ResetLampAfterIgnitionOffParameter, value);
        }

        public bool ShowLampPowerOn
        {
            get => (bool) GetParameter(ShowLampPowerOnParameter);
            set => SetParameter(ShowLampPowerOnParameter, value);
        }

        public bool ShowLampIgnition
        {
            get => (bool) GetParameter(ShowLampIgnitionParameter);
            set => SetParameter(ShowLampIgnitionParameter, value);
        }

        /// <summary>
        /// Unlike TotalPressureSwitchErrors and TotalBadWiringErrors, these counters have setters.
        /// Assigning TotalCyclesA = 0 writes 0 through SetParameter, which is how a caller zeroes
        /// one counter without a command.
        /// </summary>
        public int TotalValveOvercurrentErrors
        {
            get => (int) GetParameter(TotalValveOvercurrentErrorsParameter);
            set => SetParameter(TotalValveOvercurrentErrorsParameter, value);
        }

        public int TotalCyclesA
        {
            get => (int) GetParameter(TotalCyclesAParameter);
            set => SetParameter(TotalCyclesAParameter, value);
        }

        public int TotalCyclesB
        {
            get => (int) GetParameter(TotalCyclesBParameter);
            set => SetParameter(TotalCyclesBParameter, value);
        }

        /// <summary>
        /// Read-only, like TotalPressureSwitchErrors; clearing counters of this kind goes through
        /// the command methods rather than a setter.
        /// </summary>
        public int TotalBadWiringErrors => (int) GetParameter(TotalBadWiringErrorsParameter);

        public bool PulseInputState => (bool) GetParameter(PulseInputStateParameter);

        // public methods
        public void MasterReset() => ExecuteCommand(MasterResetCommand);

        /// <summary>
        /// Each command method takes no arguments, returns nothing and forwards one command object
        /// to ExecuteCommand, so any result or failure shows up only through ExecuteCommand.
        /// Process and system error counters are cleared by separate commands.
        /// </summary>
        public void ClearProcessErrorCounters() => ExecuteCommand(ClearProcessErrorCountersCommand);

        public void ClearSystemErrorCounters() => ExecuteCommand(ClearSystemErrorCountersCommand);

        public void ClearIntervalTimerCounter() => ExecuteCommand(ClearIntervalTimerCounterCommand);

        /// <summary>
        /// This sends a command only. FastMultipleCyclesState above is a separate read-only
        /// parameter and is not read back or checked here.
        /// </summary>
        public void SetFastMultipleCycles() => ExecuteCommand(SetFastMultipleCyclesCommand);

        /// <summary>
        /// No target state is passed and the current valve state is not checked first, so two calls
        /// in a row send two toggle commands.
        /// </summary>
        public void ToggleValve() => ExecuteCommand(ToggleValveCommand);
    }
}
