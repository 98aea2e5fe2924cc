/*
 * Runs once, in the static constructor, and registers the groups and items that this model adds to
 * SingleLineDeviceModel. These are new groups, one debug event, the decoded errors, the composite
 * commands, the editable parameters, and the read-only diagnostic and counter values. Each
 * Register call keeps its result in a static field and ties a display name and a parent group to
 * one or more device items from SingleLineDevice or SingleLineV2_0Device. It can also tie
 * converters, enable or visibility callbacks, access levels, limits and a trailing number to them.
 * Whole families share a single raw device item and differ only in converter and number: errors
 * read ErrorError, masks read the alarm and record mask words, pending flags read the two pending
 * words, and many settings read SettingsParameter. The numbers must therefore stay consistent
 * across families.
 */
using System;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// This model contains items for version 2.0 of the data downloader software.
    /// </summary>
    public partial class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
        #region Type Constructor

        /// <summary>
        /// Static fields are assigned in textual order, so each group must be registered before any
        /// item below that names it. Otherwise that item receives a null group.
        /// </summary>
        static SingleLineV2_0DeviceModel()
        {
            // The parent groups passed here belong to SingleLineDeviceModel. Reading them first
            // runs the base type initializer, so they already exist. The trailing number is this
            // group's position under its parent.
            ParametersIntervalBGroup = RegisterGroup("ParametersIntervalB", typeof(SingleLineV2_0DeviceModel), ParametersIntervalGroup, 1);
            // Position 1 under ParametersPulseDurationGroup, just as ParametersIntervalBGroup is
            // position 1 under ParametersIntervalGroup. PulseDurationBParameter, registered near
            // the end, is the only item this constructor places in it, at position 0.
            ParametersPulseDurationBGroup = RegisterGroup("ParametersPulseDurationB", typeof(SingleLineV2_0DeviceModel), ParametersPulseDurationGroup, 1);

            // This group is the parent of both ToggleValveCommand and ValveControlStateParameter.
            // It must be registered before either of them.
            DiagnosisOutputControlValveGroup = RegisterGroup("DiagnosisOutputControlValve", typeof(SingleLineV2_0DeviceModel), DiagnosisOutputControlGroup, 3);
            // This group holds IntervalBSettingParameter (position 0) and
            // PulseDurationBSettingParameter (position 1).
            DiagnosisCurrentRotationSwitchBGroup = RegisterGroup("DiagnosisCurrentRotationSwitchB", typeof(SingleLineV2_0DeviceModel), DiagnosisGroup, 16);

            // This group holds TotalBadWiringErrorsParameter. Registering it here keeps that
            // counter beside the other process error totals.
            TotalCountersProcessErrorsBadWiringGroup = RegisterGroup("TotalCountersProcessErrorsBadWiring", typeof(SingleLineV2_0DeviceModel), TotalCountersProcessErrorsGroup, 5);
            // This group holds TotalValveOvercurrentErrorsParameter, registered at the end of this
            // constructor.
            TotalCountersSystemErrorsValveOvercurrentGroup = RegisterGroup("TotalCountersSystemErrorsValveOvercurrent", typeof(SingleLineV2_0DeviceModel), TotalCountersSystemErrorsGroup, 4);

            // Device items.
            ErrorDebugEvent = RegisterEvent("ErrorDebug", DebugGroup, typeof(DeviceAbsoluteEventRecord), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.ErrorError }, ConvertErrorEvent, null, AccessLevel.Manager, 0);
            // Every error from here to TimerBActivated decodes the same device item,
            // SingleLineV2_0Device.ErrorError, and differs only in its converter and trailing
            // number. Each trailing number matches the number used for the same error name in the
            // alarm mask and record mask registrations below. For example, ValveOvercurrent uses
            // 17 here, in ValveOvercurrentAlarmMask and in ValveOvercurrentRecordMask. If you
            // change one, change all three to match.
            ValveOvercurrentError = RegisterError("ValveOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertValveOvercurrentEvent, 17);
            // MotorOvercurrent is 14 in the error and in both masks, and 4 in
            // PendingMotorOvercurrentError. For each of the fifteen pending system flags
            // registered here, the pending number is exactly the error number minus 10, so 14
            // becomes 4.
            MotorOvercurrentError = RegisterError("MotorOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertMotorOvercurrentEvent, 14);
            // MotorOpenLoad shares 13 with MotorOpenLoadAlarmMask and MotorOpenLoadRecordMask. Its
            // pending system flag is 3, which is 13 minus 10.
            MotorOpenLoadError = RegisterError("MotorOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertMotorOpenLoadEvent, 13);
            // LampOvercurrent is 16 here and in both masks, and 6 among the pending system flags.
            LampOvercurrentError = RegisterError("LampOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertLampOvercurrentEvent, 16);
            // SystemFault's number 18 is matched by SystemAlarmMask and SystemRecordMask, whose
            // names drop the Fault part, and by PendingSystemError at 8. Searching by name alone
            // misses these, so search by the number when changing it.
            SystemFaultError = RegisterError("SystemFault", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertSystemFaultEvent, 18);
            // LampOpenLoad is 15 here and in both masks, and PendingLampOpenLoadError uses 5. In
            // this block the lamp errors are listed in the order 16 then 15, so the registration
            // order does not follow the numbers.
            LampOpenLoadError = RegisterError("LampOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertLampOpenLoadEvent, 15);
            // Overvoltage at 10 is the lowest number among the errors that have a pending system
            // flag. The pending system numbering starts from it at 0.
            OvervoltageError = RegisterError("Overvoltage", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertOvervoltageEvent, 10);
            // LowVoltage uses 11, matched by both LowVoltage masks and by PendingLowVoltageError
            // at 1.
            LowVoltageError = RegisterError("LowVoltage", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertLowVoltageEvent, 11);
            // ChecksumNV uses 22. So do ParameterChecksumAlarmMask and
            // ParameterChecksumRecordMask, and PendingParameterChecksumError uses 12. The names do
            // not match, so the number is the only link between them.
            ChecksumNVError = RegisterError("ChecksumNV", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertChecksumNVEvent, 22);
            // ChecksumErrorCounters uses 23. The masks with 23 are named ErrorCountersChecksum,
            // with the words reversed, and PendingErrorCountersChecksumError is 13.
            ChecksumErrorCountersError = RegisterError("ChecksumErrorCounters", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertChecksumErrorCountersEvent, 23);
            // LowBattery 24 maps to PendingLowBatteryError at 14, although that flag is the second
            // pending system item registered. The pending flags are not registered in numeric
            // order.
            LowBatteryError = RegisterError("LowBattery", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertLowBatteryEvent, 24);
            // RTC is in capitals here but is spelled Rtc in RtcAlarmMask, RtcRecordMask and
            // PendingRtcError. The numbers 25 and 15 are what tie them together. At 25 this is the
            // highest error number in the block.
            RTCError = RegisterError("RTC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertRTCEvent, 25);
            // EepromWriteUnfinished is 20 here and in both masks, and 10 in its pending system
            // flag.
            EepromWriteUnfinishedError = RegisterError("EepromWriteUnfinished", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertEepromWriteUnfinishedEvent, 20);
            // WatchdogReset is 19 here and in both masks, and 9 in PendingWatchdogResetError.
            WatchdogResetError = RegisterError("WatchdogReset", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertWatchdogResetEvent, 19);
            // PowerMismatch uses 12. Its alarm and record masks are registered in the late blocks
            // that follow the record masks, and its pending system flag is 2.
            PowerMismatchError = RegisterError("PowerMismatch", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertPowerMismatchEvent, 12);
            // LowLevel uses 0, the same number as LowLevelAlarmMask, LowLevelRecordMask and
            // PendingLowLevelError.
            LowLevelError = RegisterError("LowLevel", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertLowLevelEvent, 0);
            // EmptyReservoir is 1 in the error, in both masks and in PendingEmptyReservoirError.
            // Apart from BuzzerDisabled, the pending process numbers equal the error numbers
            // directly, with no offset.
            EmptyReservoirError = RegisterError("EmptyReservoir", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertEmptyReservoirEvent, 1);
            // LowPressure uses 3 in the error, in both masks and in PendingLowPressureError.
            LowPressureError = RegisterError("LowPressure", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertLowPressureEvent, 3);
            // PressureBeforeCycle uses 4, matched by its masks and by the pending item registered
            // under the name PendingPressureBeforeCycleError.
            PressureBeforeCycleError = RegisterError("PressureBeforeCycle", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertPressureBeforeCycleEvent, 4);
            // BadWiring 5 is also used by its late-registered masks and its pending flag. Its
            // total counter has a group of its own, created at the top, and
            // ClearTotalBadWiringCommand is the matching clear in ClearProcessErrorCounters.
            BadWiringError = RegisterError("BadWiring", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertBadWiringEvent, 5);
            // BuzzerDisabled uses 8 here and in both mask registrations.
            // PendingBuzzerDisabledError uses 6, so the pending numbers cannot be derived from
            // these.
            BuzzerDisabledError = RegisterError("BuzzerDisabled", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertBuzzerDisabledEvent, 8);
            // PumpStopped is 2 in every family it appears in: this error, both late-registered
            // masks and the pending process flag.
            PumpStoppedError = RegisterError("PumpStopped", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertPumpStoppedEvent, 2);
            // TimerBActivated uses 9. The masks with 9 are named TimerBActive, and no pending
            // process flag in this constructor uses 9. No error here takes 6, 7 or 21, and no
            // pending system flag takes 11.
            TimerBActivatedError = RegisterError("TimerBActivated", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorError, ConvertTimerBActivatedEvent, 9);

            // This single command bundles every clear and restore device command it needs. The
            // list order is the order in which the items reach ConvertMasterResetCommand. The
            // counter clears come first and the three RestoreFactory commands come last. Both the
            // LSB and the MSB clear for power cycles and powered-on seconds are listed. Keep each
            // pair together when editing the list.
            MasterResetCommand = RegisterCommand("MasterReset", InfoDeviceGroup, typeof(SingleLineV2_0DeviceModel), new DeviceItem[]
            { SingleLineDevice.ClearEepromCommand, SingleLineDevice.ClearPendingSystemErrorsCommand, SingleLineDevice.ClearPendingProcessErrorsCommand,
                SingleLineDevice.ClearPressureBeforeCycleAndLowPressurePrescalerCommand, SingleLineDevice.ClearLowLevelAndPumpStopPrescalerCommand,
                SingleLineV2_0Device.ClearPressureSwitchAndEmptyReservoirPrescalerCommand, SingleLineV2_0Device.ClearVentingTimerCommand, SingleLineV2_0Device.ClearPulseCounterCommand,
                SingleLineV2_0Device.ClearTotalPowerCyclesLsbCommand, SingleLineV2_0Device.ClearTotalPowerCyclesMsbCommand,
                SingleLineV2_0Device.ClearTotalSecondsPoweredOnLsbCommand, SingleLineV2_0Device.ClearTotalSecondsPoweredOnMsbCommand,
                SingleLineDevice.RestoreFactoryDataCommand, SingleLineDevice.RestoreFactoryIdentityCommand, SingleLineDevice.RestoreFactoryParametersCommand,
            }, ConvertMasterResetCommand, null, null, 100);
            // The list mixes total counter clears with clears of the current process error
            // counters, and adds the version-specific ClearTotalBadWiringCommand. It matches the
            // TotalCountersProcessErrorsBadWiring group registered above.
            ClearProcessErrorCountersCommand = RegisterCommand("ClearProcessErrorCounters", TotalCountersProcessErrorsClearGroup, typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { 
                SingleLineDevice.ClearTotalPressureBeforeCycleCommand, SingleLineDevice.ClearTotalLowPressureCommand, SingleLineDevice.ClearTotalLowLevelCommand,
                SingleLineDevice.ClearTotalEmptyReservoirCommand, SingleLineDevice.ClearTotalPressureSwitchCommand, SingleLineDevice.ClearCurrentPressureBeforeCycleCommand,
                SingleLineDevice.ClearCurrentLowPressureCommand, SingleLineDevice.ClearCurrentEmptyReservoirCommand, SingleLineDevice.ClearCurrentLowLevelCommand,
                SingleLineV2_0Device.ClearTotalBadWiringCommand }, ConvertClearProcessErrorCountersCommand);
            // ClearTotalValveOvercurrentCommand is the version-specific addition here. It matches
            // TotalValveOvercurrentErrorsParameter and its group.
            ClearSystemErrorCountersCommand = RegisterCommand("ClearSystemErrorCounters", TotalCountersSystemErrorsClearGroup, typeof(SingleLineV2_0DeviceModel), new DeviceItem[] {
                SingleLineDevice.ClearTotalOvervoltageCommand, SingleLineDevice.ClearTotalLowBatteryCommand, SingleLineDevice.ClearTotalLowVoltageCommand,
                SingleLineDevice.ClearTotalMotorOvercurrentCommand, SingleLineDevice.ClearTotalLampOvercurrentCommand, SingleLineDevice.ClearTotalRtcCommand,
                SingleLineDevice.ClearTotalWatchdogResetCommand, SingleLineDevice.ClearTotalSystemCommand, SingleLineDevice.ClearTotalRecordBufferOverrunCommand,
                SingleLineV2_0Device.ClearTotalValveOvercurrentCommand }, ConvertClearSystemErrorCountersCommand);
            // Besides the clear command itself, the list carries the timer/counter value, the
            // input state, the settings word and the pulse duration switch index. The enable and
            // visibility callbacks are also given here. Removing one of those items from the list
            // removes it from what the command is built from.
            ClearIntervalTimerCounterCommand = RegisterCommand("ClearIntervalTimerCounter", DiagnosisGeneralGroup, typeof(SingleLineV2_0DeviceModel),
                new DeviceItem[] { SingleLineV2_0Device.ClearIntervalTimerCounterCommand, SingleLineV2_0Device.IntervalTimerCounterParameter, SingleLineDevice.InputStateParameter,
                    SingleLineV2_0Device.SettingsParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertClearIntervalTimerCounterCommand, IsClearIntervalTimerCounterCommandEnabled,
                    VisibilityClearIntervalTimerCounterCommand, AccessLevel.Guest, 4);
            // This command is shaped like ClearIntervalTimerCounter, but it works on timer B and
            // reads IntervalTimerBParameter in place of the shared timer/counter value.
            ClearIntervalTimerBCommand = RegisterCommand("ClearIntervalTimerB", DiagnosisGeneralGroup, typeof(SingleLineV2_0DeviceModel),
                new DeviceItem[] { SingleLineV2_0Device.ClearIntervalTimerBCommand, SingleLineV2_0Device.IntervalTimerBParameter, SingleLineDevice.InputStateParameter,
                    SingleLineV2_0Device.SettingsParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertClearIntervalTimerBCommand, IsClearIntervalTimerBCommandEnabled,
                    VisibilityClearIntervalTimerBCommand, AccessLevel.Guest, 4);
            // Fast multiple cycles are driven through the operating mode, output and next process
            // state items. FastMultipleCyclesStateParameter reads back the operating mode alone.
            SetFastMultipleCyclesCommand = RegisterCommand("SetFastMultipleCycles", DiagnosisOperatingModeFastMultipleCyclesGroup, typeof(SingleLineV2_0DeviceModel), new DeviceItem[]
            { SingleLineDevice.OperatingModeParameter, SingleLineDevice.OutputParameter, SingleLineDevice.NextProcessStateParameter }, ConvertSetFastMultipleCyclesCommand, IsSetFastMultipleCyclesCommandEnabled,
            null, AccessLevel.Guest);
            // Toggling the valve needs both the output word and the operating mode.
            // ValveStateParameter and ValveControlStateParameter read the same output item back.
            ToggleValveCommand = RegisterCommand("ToggleValve", DiagnosisOutputControlValveGroup, typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.OutputParameter, SingleLineDevice.OperatingModeParameter }, ConvertToggleValveCommand, IsToggleValveCommandEnabled);

            // All twelve switch intervals share one converter pair and the range 0 to 1080. The
            // trailing number is the switch position, from 0 for Interval1 to 11 for Interval12.
            // IntervalBParameter reuses the same converters and range.
            Interval1Parameter = RegisterParameter("Interval1", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval1Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 0);
            // Interval2 to Interval12 differ from Interval1 only in name, device item and
            // position. Their device items are also listed in this same order, between
            // IntervalSwitchIndexParameter and PulseDurationSwitchIndexParameter, in both
            // switch-setting read-only items. Adding or removing an interval therefore means
            // editing those two lists as well.
            Interval2Parameter = RegisterParameter("Interval2", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval2Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 1);
            Interval3Parameter = RegisterParameter("Interval3", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval3Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 2);
            Interval4Parameter = RegisterParameter("Interval4", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval4Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 3);
            Interval5Parameter = RegisterParameter("Interval5", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval5Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 4);
            Interval6Parameter = RegisterParameter("Interval6", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval6Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 5);
            // In this block the position is always the interval number minus one, so Interval6
            // sits at 5.
            Interval7Parameter = RegisterParameter("Interval7", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval7Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 6);
            Interval8Parameter = RegisterParameter("Interval8", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval8Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 7);
            Interval9Parameter = RegisterParameter("Interval9", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval9Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 8);
            Interval10Parameter = RegisterParameter("Interval10", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval10Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 9);
            Interval11Parameter = RegisterParameter("Interval11", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval11Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 10);
            // Interval12 is the last switch position, 11. IntervalB uses the same converters later
            // but is not in this group, and it is not in the switch-setting lists either.
            Interval12Parameter = RegisterParameter("Interval12", ParametersIntervalSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.Interval12Parameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 11);
            // The value is shown as int, but the limits are given as ushort, 0 to 255. The
            // settings word is listed as well, and the enable callback reads it.
            MaxCyclesPumpStopParameter = RegisterParameter("MaxCyclesPumpStop", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.MaxCyclesPumpStopParameter, SingleLineV2_0Device.SettingsParameter }, ConvertMaxCyclesPumpStopParameter, ConvertMaxCyclesPumpStopParameterBack, null, null, IsMaxCyclesPumpStopParameterEnabled, null, (ushort)0, (ushort)255, 13);
            // PowerSupply is an enum value taken from the settings word, not a plain number.
            PowerSupplyParameter = RegisterParameter("PowerSupply", ParametersGeneralGeneralGroup, typeof(SingleLinePowerSupply), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertPowerSupplyParameter, ConvertPowerSupplyParameterBack, AccessLevel.Guest, AccessLevel.Guest, null, null, 27);
            // FinishPumpCycle is a bool read from the settings word at position 28. It passes
            // Viewer for both access levels and no enable callback.
            FinishPumpCycleParameter = RegisterParameter("FinishPumpCycle", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertFinishPumpCycleParameter, ConvertFinishPumpCycleParameterBack, AccessLevel.Viewer, AccessLevel.Viewer, null, null, 28);
            // Here and in other registrations that pass a DeviceItem array with SettingsParameter,
            // the enable callback decides editability from the settings word.
            ResetIntervalPowerOnParameter = RegisterParameter("ResetIntervalPowerOn", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.SettingsParameter }, ConvertResetIntervalPowerOnParameter, ConvertResetIntervalPowerOnParameterBack, null, null, IsResetIntervalPowerOnParameterEnabled, null, AccessLevel.Viewer, AccessLevel.Viewer, null, null, 30);
            // PulseInputType is typed SingleLinePulseInputType but is decoded through the
            // ConvertLifeCounterMonitoringParameter converter pair. All the decoding from the
            // settings word happens in those two converters. It sits at position 24.
            PulseInputTypeParameter = RegisterParameter("PulseInputType", ParametersGeneralGeneralGroup, typeof(SingleLinePulseInputType), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertLifeCounterMonitoringParameter, ConvertLifeCounterMonitoringParameterBack, null, null, 24);
            // LampEnabled heads the lamp settings at position 2. ShowLampPowerOn,
            // ShowLampIgnition, EnableLampAcknowledge and ResetLampAfterIgnitionOff follow it at
            // positions 3 to 6.
            LampEnabledParameter = RegisterParameter("LampEnabled", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertLampEnabledParameter, ConvertLampEnabledParameterBack, AccessLevel.Guest, AccessLevel.Viewer, null, null, 2);
            // The trailing numbers for the settings-based parameters in
            // ParametersGeneralGeneralGroup are display positions in that group. For example,
            // BuzzerEnabled is 0 and EnableBuzzerControl is 1.
            BuzzerEnabledParameter = RegisterParameter("BuzzerEnabled", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertBuzzerEnabledParameter, ConvertBuzzerEnabledParameterBack, AccessLevel.Guest, AccessLevel.Viewer, null, null, 0);
            // An array holding only the settings word is what lets this registration pass the
            // enable callback IsIntervalIgnoreIgnitionParameterEnabled. The single-item form used
            // by FinishPumpCycle takes no enable callback. The position is 29.
            IntervalIgnoreIgnitionParameter = RegisterParameter("IntervalIgnoreIgnition", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.SettingsParameter }, ConvertIntervalIgnoreIgnitionParameter, ConvertIntervalIgnoreIgnitionParameterBack, null, null, IsIntervalIgnoreIgnitionParameterEnabled, null, AccessLevel.Viewer, AccessLevel.Viewer, null, null, 29);
            // EnablePressureSwitchDetect sits at 14, directly before MaxCyclesPressureSwitch at
            // 15. Both read SettingsParameter, the second through its item array.
            EnablePressureSwitchDetectParameter = RegisterParameter("EnablePressureSwitchDetect", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertEnablePressureSwitchDetectParameter, ConvertEnablePressureSwitchDetectParameterBack, AccessLevel.Viewer, AccessLevel.Viewer, null, null, 14);
            // EnablePumpStop at 12 comes just before MaxCyclesPumpStop at 13, which lists the
            // settings word next to its own count item.
            EnablePumpStopParameter = RegisterParameter("EnablePumpStop", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertEnablePumpStopParameter, ConvertEnablePumpStopParameterBack, AccessLevel.Viewer, AccessLevel.Viewer, null, null, 12);
            // This uses the same single-item form as BuzzerEnabled, but with Viewer for both
            // access levels where BuzzerEnabled passes Guest and Viewer.
            EnableBuzzerControlParameter = RegisterParameter("EnableBuzzerControl", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertEnableBuzzerControlParameter, ConvertEnableBuzzerControlParameterBack, AccessLevel.Viewer, AccessLevel.Viewer, null, null, 1);
            // Unlike LampEnabled, this parameter passes an enable callback, and both of its access
            // levels are Guest.
            EnableLampAcknowledgeParameter = RegisterParameter("EnableLampAcknowledge", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.SettingsParameter }, ConvertEnableLampAcknowledgeParameter, ConvertEnableLampAcknowledgeParameterBack, null, null, IsEnableLampAcknowledgeParameterEnabled, null, AccessLevel.Guest, AccessLevel.Guest, null, null, 5);
            // LowLevelWarning uses the short form with two nulls before the position, like
            // PulseInputType, and sits at 8.
            LowLevelWarningParameter = RegisterParameter("LowLevelWarning", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertLowLevelWarningParameter, ConvertLowLevelWarningParameterBack, null, null, 8);
            // EnableEmptyLowLevel sits at 10, next to MaxCyclesEmptyReservoir at 11, which is
            // registered much further down.
            EnableEmptyLowLevelParameter = RegisterParameter("EnableEmptyLowLevel", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertEnableEmptyLowLevelParameter, ConvertEnableEmptyLowLevelParameterBack, null, null, 10);
            // This is the only setting in ParametersSystemMotorGroup here, and it is limited to
            // Manager for both access levels.
            MotorCurrentDelayParameter = RegisterParameter("MotorCurrentDelay", ParametersSystemMotorGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.SettingsParameter, ConvertMotorCurrentDelayParameter, ConvertMotorCurrentDelayParameterBack, AccessLevel.Manager, AccessLevel.Manager, null, null, 2);
            // Each alarm mask flag below is decoded from
            // SingleLineV2_0Device.ErrorAlarmMaskParameter. Its trailing number equals the number
            // of the error with the same name. For example, Overvoltage uses 10 in both places.
            OvervoltageAlarmMaskParameter = RegisterParameter("OvervoltageAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertOvervoltageAlarmMaskParameter, ConvertOvervoltageAlarmMaskParameterBack, null, null, 10);
            // LowVoltageAlarmMask is 11, the same number as LowVoltageError and
            // LowVoltageRecordMask.
            LowVoltageAlarmMaskParameter = RegisterParameter("LowVoltageAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertLowVoltageAlarmMaskParameter, ConvertLowVoltageAlarmMaskParameterBack, null, null, 11);
            // MotorOvercurrent uses 14. The record mask block repeats this registration with
            // ErrorRecordMaskParameter and its own converter pair.
            MotorOvercurrentAlarmMaskParameter = RegisterParameter("MotorOvercurrentAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertMotorOvercurrentAlarmMaskParameter, ConvertMotorOvercurrentAlarmMaskParameterBack, null, null, 14);
            // MotorOpenLoad uses 13, as the error and the record mask do.
            MotorOpenLoadAlarmMaskParameter = RegisterParameter("MotorOpenLoadAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertMotorOpenLoadAlarmMaskParameter, ConvertMotorOpenLoadAlarmMaskParameterBack, null, null, 13);
            // LampOvercurrent uses 16, as the error and the record mask do.
            LampOvercurrentAlarmMaskParameter = RegisterParameter("LampOvercurrentAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertLampOvercurrentAlarmMaskParameter, ConvertLampOvercurrentAlarmMaskParameterBack, null, null, 16);
            // LampOpenLoad uses 15, as the error and the record mask do.
            LampOpenLoadAlarmMaskParameter = RegisterParameter("LampOpenLoadAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertLampOpenLoadAlarmMaskParameter, ConvertLampOpenLoadAlarmMaskParameterBack, null, null, 15);
            // LowBattery uses 24, matching LowBatteryError and the pending offset of 14.
            LowBatteryAlarmMaskParameter = RegisterParameter("LowBatteryAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertLowBatteryAlarmMaskParameter, ConvertLowBatteryAlarmMaskParameterBack, null, null, 24);
            // SystemAlarmMask shares 18 with SystemFaultError even though the names differ.
            SystemAlarmMaskParameter = RegisterParameter("SystemAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertSystemAlarmMaskParameter, ConvertSystemAlarmMaskParameterBack, null, null, 18);
            // WatchdogReset uses 19, matching its error and record mask.
            WatchdogResetAlarmMaskParameter = RegisterParameter("WatchdogResetAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertWatchdogResetAlarmMaskParameter, ConvertWatchdogResetAlarmMaskParameterBack, null, null, 19);
            // Rtc uses 25, matching the error registered as RTC.
            RtcAlarmMaskParameter = RegisterParameter("RtcAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertRtcAlarmMaskParameter, ConvertRtcAlarmMaskParameterBack, null, null, 25);
            // EepromWriteUnfinished uses 20 in all three families.
            EepromWriteUnfinishedAlarmMaskParameter = RegisterParameter("EepromWriteUnfinishedAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertEepromWriteUnfinishedAlarmMaskParameter, ConvertEepromWriteUnfinishedAlarmMaskParameterBack, null, null, 20);
            // ParameterChecksumAlarmMask uses 22, the number of ChecksumNVError.
            ParameterChecksumAlarmMaskParameter = RegisterParameter("ParameterChecksumAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertParameterChecksumAlarmMaskParameter, ConvertParameterChecksumAlarmMaskParameterBack, null, null, 22);
            // ErrorCountersChecksumAlarmMask uses 23, the number of ChecksumErrorCountersError.
            ErrorCountersChecksumAlarmMaskParameter = RegisterParameter("ErrorCountersChecksumAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertErrorCountersChecksumAlarmMaskParameter, ConvertErrorCountersChecksumAlarmMaskParameterBack, null, null, 23);
            // LowLevel uses 0, the lowest number in the mask word as registered here.
            LowLevelAlarmMaskParameter = RegisterParameter("LowLevelAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertLowLevelAlarmMaskParameter, ConvertLowLevelAlarmMaskParameterBack, null, null, 0);
            // EmptyReservoir uses 1 in the error, both masks and the pending process word.
            EmptyReservoirAlarmMaskParameter = RegisterParameter("EmptyReservoirAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertEmptyReservoirAlarmMaskParameter, ConvertEmptyReservoirAlarmMaskParameterBack, null, null, 1);
            // LowPressure uses 3 in the error, both masks and the pending process word.
            LowPressureAlarmMaskParameter = RegisterParameter("LowPressureAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertLowPressureAlarmMaskParameter, ConvertLowPressureAlarmMaskParameterBack, null, null, 3);
            // PressureBeforeCycle uses 4 in the error, both masks and the pending process word.
            PressureBeforeCycleAlarmMaskParameter = RegisterParameter("PressureBeforeCycleAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertPressureBeforeCycleAlarmMaskParameter, ConvertPressureBeforeCycleAlarmMaskParameterBack, null, null, 4);
            // BuzzerDisabled uses 8 here, while its pending process flag is 6, so the pending
            // number cannot be copied from this mask number.
            BuzzerDisabledAlarmMaskParameter = RegisterParameter("BuzzerDisabledAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertBuzzerDisabledAlarmMaskParameter, ConvertBuzzerDisabledAlarmMaskParameterBack, null, null, 8);
            // The record mask flags follow the same numbering as the alarm masks, read from
            // ErrorRecordMaskParameter. The same error name gives the same number, for example
            // LowBattery 24.
            OvervoltageRecordMaskParameter = RegisterParameter("OvervoltageRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertOvervoltageRecordMaskParameter, ConvertOvervoltageRecordMaskParameterBack, null, null, 10);
            // LowVoltage uses 11 here, as in its alarm mask and error.
            LowVoltageRecordMaskParameter = RegisterParameter("LowVoltageRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertLowVoltageRecordMaskParameter, ConvertLowVoltageRecordMaskParameterBack, null, null, 11);
            // MotorOvercurrent uses 14, with its own record converter pair.
            MotorOvercurrentRecordMaskParameter = RegisterParameter("MotorOvercurrentRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertMotorOvercurrentRecordMaskParameter, ConvertMotorOvercurrentRecordMaskParameterBack, null, null, 14);
            // MotorOpenLoad uses 13.
            MotorOpenLoadRecordMaskParameter = RegisterParameter("MotorOpenLoadRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertMotorOpenLoadRecordMaskParameter, ConvertMotorOpenLoadRecordMaskParameterBack, null, null, 13);
            // LampOvercurrent uses 16.
            LampOvercurrentRecordMaskParameter = RegisterParameter("LampOvercurrentRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertLampOvercurrentRecordMaskParameter, ConvertLampOvercurrentRecordMaskParameterBack, null, null, 16);
            // LampOpenLoad uses 15.
            LampOpenLoadRecordMaskParameter = RegisterParameter("LampOpenLoadRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertLampOpenLoadRecordMaskParameter, ConvertLampOpenLoadRecordMaskParameterBack, null, null, 15);
            // LowBattery uses 24 here as well.
            LowBatteryRecordMaskParameter = RegisterParameter("LowBatteryRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertLowBatteryRecordMaskParameter, ConvertLowBatteryRecordMaskParameterBack, null, null, 24);
            // SystemRecordMask shares 18 with SystemFaultError and SystemAlarmMask.
            SystemRecordMaskParameter = RegisterParameter("SystemRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertSystemRecordMaskParameter, ConvertSystemRecordMaskParameterBack, null, null, 18);
            // WatchdogReset uses 19.
            WatchdogResetRecordMaskParameter = RegisterParameter("WatchdogResetRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertWatchdogResetRecordMaskParameter, ConvertWatchdogResetRecordMaskParameterBack, null, null, 19);
            // Rtc uses 25, matching the RTC error.
            RtcRecordMaskParameter = RegisterParameter("RtcRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertRtcRecordMaskParameter, ConvertRtcRecordMaskParameterBack, null, null, 25);
            // EepromWriteUnfinished uses 20.
            EepromWriteUnfinishedRecordMaskParameter = RegisterParameter("EepromWriteUnfinishedRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertEepromWriteUnfinishedRecordMaskParameter, ConvertEepromWriteUnfinishedRecordMaskParameterBack, null, null, 20);
            // ParameterChecksum uses 22, the number of ChecksumNV.
            ParameterChecksumRecordMaskParameter = RegisterParameter("ParameterChecksumRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertParameterChecksumRecordMaskParameter, ConvertParameterChecksumRecordMaskParameterBack, null, null, 22);
            // ErrorCountersChecksum uses 23, the number of ChecksumErrorCounters.
            ErrorCountersChecksumRecordMaskParameter = RegisterParameter("ErrorCountersChecksumRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertErrorCountersChecksumRecordMaskParameter, ConvertErrorCountersChecksumRecordMaskParameterBack, null, null, 23);
            // LowLevel uses 0, the same number as the error, the alarm mask and the pending flag.
            LowLevelRecordMaskParameter = RegisterParameter("LowLevelRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertLowLevelRecordMaskParameter, ConvertLowLevelRecordMaskParameterBack, null, null, 0);
            // EmptyReservoir uses 1.
            EmptyReservoirRecordMaskParameter = RegisterParameter("EmptyReservoirRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertEmptyReservoirRecordMaskParameter, ConvertEmptyReservoirRecordMaskParameterBack, null, null, 1);
            // LowPressure uses 3.
            LowPressureRecordMaskParameter = RegisterParameter("LowPressureRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertLowPressureRecordMaskParameter, ConvertLowPressureRecordMaskParameterBack, null, null, 3);
            // PressureBeforeCycle uses 4.
            PressureBeforeCycleRecordMaskParameter = RegisterParameter("PressureBeforeCycleRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertPressureBeforeCycleRecordMaskParameter, ConvertPressureBeforeCycleRecordMaskParameterBack, null, null, 4);
            // BuzzerDisabled uses 8 here, as in the alarm mask and the error.
            BuzzerDisabledRecordMaskParameter = RegisterParameter("BuzzerDisabledRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertBuzzerDisabledRecordMaskParameter, ConvertBuzzerDisabledRecordMaskParameterBack, null, null, 8);
            // These alarm masks are registered after the record masks but use the same numbering:
            // PowerMismatch 12, ValveOvercurrent 17, PumpStopped 2, BadWiring 5 and TimerBActive
            // 9.
            PowerMismatchAlarmMaskParameter = RegisterParameter("PowerMismatchAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertPowerMismatchAlarmMaskParameter, ConvertPowerMismatchAlarmMaskParameterBack, null, null, 12);
            // This mask matches the error registered first in the error block, and it shares that
            // error's 17.
            ValveOvercurrentAlarmMaskParameter = RegisterParameter("ValveOvercurrentAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertValveOvercurrentAlarmMaskParameter, ConvertValveOvercurrentAlarmMaskParameterBack, null, null, 17);
            // PumpStopped uses 2, the lowest of these five late masks, matching its error and
            // pending flag.
            PumpStoppedAlarmMaskParameter = RegisterParameter("PumpStoppedAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertPumpStoppedAlarmMaskParameter, ConvertPumpStoppedAlarmMaskParameterBack, null, null, 2);
            // BadWiring uses 5, matching BadWiringError and PendingBadWiringError.
            BadWiringAlarmMaskParameter = RegisterParameter("BadWiringAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertBadWiringAlarmMaskParameter, ConvertBadWiringAlarmMaskParameterBack, null, null, 5);
            // The mask is named TimerBActive, while the error is TimerBActivated. The number 9
            // links them.
            TimerBActiveAlarmMaskParameter = RegisterParameter("TimerBActiveAlarmMask", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorAlarmMaskParameter, ConvertTimerBActiveAlarmMaskParameter, ConvertTimerBActiveAlarmMaskParameterBack, null, null, 9);
            // These are the record mask counterparts of the five alarm masks above, with the same
            // numbers.
            PowerMismatchRecordMaskParameter = RegisterParameter("PowerMismatchRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertPowerMismatchRecordMaskParameter, ConvertPowerMismatchRecordMaskParameterBack, null, null, 12);
            // ValveOvercurrent uses 17, matching the alarm mask registered just above.
            ValveOvercurrentRecordMaskParameter = RegisterParameter("ValveOvercurrentRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertValveOvercurrentRecordMaskParameter, ConvertValveOvercurrentRecordMaskParameterBack, null, null, 17);
            // PumpStopped uses 2 here as well.
            PumpStoppedRecordMaskParameter = RegisterParameter("PumpStoppedRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertPumpStoppedRecordMaskParameter, ConvertPumpStoppedRecordMaskParameterBack, null, null, 2);
            // BadWiring uses 5 here as well.
            BadWiringRecordMaskParameter = RegisterParameter("BadWiringRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertBadWiringRecordMaskParameter, ConvertBadWiringRecordMaskParameterBack, null, null, 5);
            // TimerBActive uses 9 here as well, the last record mask registered.
            TimerBActiveRecordMaskParameter = RegisterParameter("TimerBActiveRecordMask", ParametersSystemErrorRecordMaskGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.ErrorRecordMaskParameter, ConvertTimerBActiveRecordMaskParameter, ConvertTimerBActiveRecordMaskParameterBack, null, null, 9);
            // The settings word is listed next to the counter so that the visibility callback can
            // read it.
            TotalPressureSwitchErrorsParameter = RegisterParameterReadOnly("TotalPressureSwitchErrors", TotalCountersProcessErrorsPressureSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.TotalPressureSwitchErrorsParameter, SingleLineV2_0Device.SettingsParameter }, ConvertTotalPressureSwitchErrorsParameter, VisibilityTotalPressureSwitchErrorsParameter, 0);
            // The limits are bytes, 0 to 255, although the displayed type is int. Both access
            // levels are Installer, and editing also depends on the settings word through the
            // enable callback.
            MaxCyclesPressureSwitchParameter = RegisterParameter("MaxCyclesPressureSwitch", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.MaxCyclesPressureSwitchParameter, SingleLineV2_0Device.SettingsParameter }, ConvertMaxCyclesPressureSwitchParameter, ConvertMaxCyclesPressureSwitchParameterBack, null, null, IsMaxCyclesPressureSwitchParameterParameterEnabled, null, AccessLevel.Installer, AccessLevel.Installer, (byte)0, (byte)255, 15);
            // The next pump state is derived from five items together: process state, input state,
            // settings, timer B active and the pulse duration switch index.
            NextPumpStateParameter = RegisterParameterReadOnly("NextPumpState", DiagnosisGeneralGroup, typeof(SingleLinePumpState), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.NextProcessStateParameter, SingleLineDevice.InputStateParameter, SingleLineV2_0Device.SettingsParameter, SingleLineV2_0Device.TimerBActiveParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertNextPumpStateParameter, null, 1);
            // IntervalCounter and IntervalTimer decode the same raw IntervalTimerCounterParameter,
            // and both take position 7. Their visibility callbacks receive the pulse duration
            // switch index as well.
            IntervalCounterParameter = RegisterParameterReadOnly("IntervalCounter", DiagnosisGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.IntervalTimerCounterParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertIntervalCounterParameter, VisibilityIntervalCounterParameter, AccessLevel.Supervisor, 7);
            // This reads the same raw device item as IntervalCounter and also passes Supervisor.
            // It differs only in converter, displayed type (TimeSpan instead of int) and
            // visibility callback.
            IntervalTimerParameter = RegisterParameterReadOnly("IntervalTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.IntervalTimerCounterParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertIntervalTimerParameter, VisibilityIntervalTimerParameter, AccessLevel.Supervisor, 7);
            // The phase timer is derived from all the timers, namely interval, timer B, pulse
            // duration, test cycle and venting. It also depends on the input state, settings, next
            // process state and switch index.
            PhaseTimerParameter = RegisterParameterReadOnly("PhaseTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.IntervalTimerCounterParameter, SingleLineV2_0Device.IntervalTimerBParameter,
                SingleLineDevice.PulseDurationTimerParameter, SingleLineDevice.TestCycleIntervalTimerParameter, SingleLineV2_0Device.VentingTimerParameter, SingleLineDevice.InputStateParameter,
                SingleLineV2_0Device.SettingsParameter, SingleLineDevice.NextProcessStateParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertPhaseTimerParameter, null, 2);
            // RemainingIntervalTime and RemainingIntervalCount share position 3. Only the time
            // variant also depends on timer B, the input state and the settings word.
            RemainingIntervalTimeParameter = RegisterParameterReadOnly("RemainingIntervalTime", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.IntervalTimerCounterParameter, SingleLineV2_0Device.IntervalTimerBParameter, SingleLineDevice.InputStateParameter, SingleLineV2_0Device.SettingsParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertRemainingIntervalTimeParameter, VisibilityRemainingIntervalTimeParameter, 3);
            // RemainingIntervalCount is the int counterpart of RemainingIntervalTime at the same
            // position. It needs only the timer/counter value and the pulse duration switch index.
            RemainingIntervalCountParameter = RegisterParameterReadOnly("RemainingIntervalCount", DiagnosisGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.IntervalTimerCounterParameter, SingleLineDevice.PulseDurationSwitchIndexParameter }, ConvertRemainingIntervalCountParameter, VisibilityRemainingIntervalCountParameter, 3);
            // The current interval setting is picked from the twelve intervals by
            // IntervalSwitchIndexParameter. That is why every interval item is listed.
            // IntervalCounterSwitchSetting uses the same list and the same position, 1.
            IntervalTimerSwitchSettingParameter = RegisterParameterReadOnly("IntervalTimerSwitchSetting", DiagnosisCurrentRotationSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.IntervalSwitchIndexParameter,
                SingleLineV2_0Device.Interval1Parameter, SingleLineV2_0Device.Interval2Parameter, SingleLineV2_0Device.Interval3Parameter, SingleLineV2_0Device.Interval4Parameter, SingleLineV2_0Device.Interval5Parameter, SingleLineV2_0Device.Interval6Parameter,
                SingleLineV2_0Device.Interval7Parameter, SingleLineV2_0Device.Interval8Parameter, SingleLineV2_0Device.Interval9Parameter, SingleLineV2_0Device.Interval10Parameter, SingleLineV2_0Device.Interval11Parameter, SingleLineV2_0Device.Interval12Parameter, SingleLineDevice.PulseDurationSwitchIndexParameter },
                ConvertIntervalTimerSwitchSettingParameter, VisibilityIntervalTimerSwitchSettingParameter, 1);
            // This list is identical to the one given to IntervalTimerSwitchSetting. Only the
            // converter and the visibility callback differ, so keep the two lists the same when
            // editing either.
            IntervalCounterSwitchSettingParameter = RegisterParameterReadOnly("IntervalCounterSwitchSetting", DiagnosisCurrentRotationSwitchGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.IntervalSwitchIndexParameter,
                SingleLineV2_0Device.Interval1Parameter, SingleLineV2_0Device.Interval2Parameter, SingleLineV2_0Device.Interval3Parameter, SingleLineV2_0Device.Interval4Parameter, SingleLineV2_0Device.Interval5Parameter, SingleLineV2_0Device.Interval6Parameter,
                SingleLineV2_0Device.Interval7Parameter, SingleLineV2_0Device.Interval8Parameter, SingleLineV2_0Device.Interval9Parameter, SingleLineV2_0Device.Interval10Parameter, SingleLineV2_0Device.Interval11Parameter, SingleLineV2_0Device.Interval12Parameter, SingleLineDevice.PulseDurationSwitchIndexParameter },
                ConvertIntervalCounterSwitchSettingParameter, VisibilityIntervalCounterSwitchSettingParameter, 1);
            // This is the read-back for SetFastMultipleCyclesCommand, derived from the operating
            // mode alone.
            FastMultipleCyclesStateParameter = RegisterParameterReadOnly("FastMultipleCyclesState", DiagnosisOperatingModeFastMultipleCyclesGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineDevice.OperatingModeParameter, ConvertFastMultipleCyclesStateParameter, 1);
            // The valve state uses the output state, the commanded output and the operating mode
            // together.
            ValveStateParameter = RegisterParameterReadOnly("ValveState", DiagnosisIOStatusGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.OutputStateParameter, SingleLineDevice.OutputParameter, SingleLineDevice.OperatingModeParameter }, ConvertValveStateParameter, null, 16);
            // Unlike ValveState, this reads only the output word, without the output state or the
            // operating mode. It sits at position 1 beside ToggleValve in the same valve group.
            ValveControlStateParameter = RegisterParameterReadOnly("ValveControlState", DiagnosisOutputControlValveGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineDevice.OutputParameter, ConvertValveControlStateParameter, 1);
            // Shown raw as an int with no converter, at position 3 of the ADC debug group.
            AdcValveFeedbackParameter = RegisterParameterReadOnly("AdcValveFeedback", DebugAdcGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.AdcValveFeedbackParameter, 3);
            // The pending process error numbers match the error numbers for LowLevel 0,
            // EmptyReservoir 1, PumpStopped 2, LowPressure 3, PressureBeforeCycle 4 and BadWiring
            // 5. BuzzerDisabled uses 6 here.
            PengingPressureBeforeCycleErrorParameter = RegisterParameterReadOnly("PendingPressureBeforeCycleError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPengingPressureBeforeCycleErrorParameter, 4);
            // PendingLowPressureError is 3, the same number as LowPressureError.
            PendingLowPressureErrorParameter = RegisterParameterReadOnly("PendingLowPressureError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPendingLowPressureErrorParameter, 3);
            // PendingLowLevelError is 0, the same number as LowLevelError.
            PendingLowLevelErrorParameter = RegisterParameterReadOnly("PendingLowLevelError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPendingLowLevelErrorParameter, 0);
            // PendingEmptyReservoirError is 1, the same number as EmptyReservoirError.
            PendingEmptyReservoirErrorParameter = RegisterParameterReadOnly("PendingEmptyReservoirError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPendingEmptyReservoirErrorParameter, 1);
            // PendingBadWiringError is 5, the same number as BadWiringError.
            PendingBadWiringErrorParameter = RegisterParameterReadOnly("PendingBadWiringError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPendingBadWiringErrorParameter, 5);
            // BuzzerDisabled is the one pending process flag whose number, 6, differs from its
            // error's 8.
            PendingBuzzerDisabledErrorParameter = RegisterParameterReadOnly("PendingBuzzerDisabledError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPendingBuzzerDisabledErrorParameter, 6);
            // PendingPumpStoppedError is 2, the same number as PumpStoppedError. Every pending
            // process flag reads the whole PendingProcessErrorsParameter word, and its converter
            // picks out its own flag.
            PendingPumpStoppedErrorParameter = RegisterParameterReadOnly("PendingPumpStoppedError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingProcessErrorsParameter, ConvertPendingPumpStoppedErrorParameter, 2);
            // Pending system error numbers follow their own order within
            // PendingSystemErrorsParameter. For example, Overvoltage is 0 here but 10 as an error,
            // and ValveOvercurrent is 7 here but 17 as an error.
            PendingOvervoltageErrorParameter = RegisterParameterReadOnly("PendingOvervoltageError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingOvervoltageErrorParameter, 0);
            // LowBattery is 14 here, which is 24 minus 10.
            PendingLowBatteryErrorParameter = RegisterParameterReadOnly("PendingLowBatteryError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingLowBatteryErrorParameter, 14);
            // LowVoltage is 1 here, which is 11 minus 10.
            PendingLowVoltageErrorParameter = RegisterParameterReadOnly("PendingLowVoltageError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingLowVoltageErrorParameter, 1);
            // ValveOvercurrent's 7 is registered third, another example of pending flags listed
            // out of numeric order.
            PendingValveOvercurrentErrorParameter = RegisterParameterReadOnly("PendingValveOvercurrentError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingValveOvercurrentErrorParameter, 7);
            // MotorOvercurrent is 4 here, which is 14 minus 10.
            PendingMotorOvercurrentErrorParameter = RegisterParameterReadOnly("PendingMotorOvercurrentError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingMotorOvercurrentErrorParameter, 4);
            // MotorOpenLoad is 3 here, which is 13 minus 10.
            PendingMotorOpenLoadErrorParameter = RegisterParameterReadOnly("PendingMotorOpenLoadError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingMotorOpenLoadErrorParameter, 3);
            // LampOvercurrent is 6 here, which is 16 minus 10.
            PendingLampOvercurrentErrorParameter = RegisterParameterReadOnly("PendingLampOvercurrentError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingLampOvercurrentErrorParameter, 6);
            // LampOpenLoad is 5 here, which is 15 minus 10.
            PendingLampOpenLoadErrorParameter = RegisterParameterReadOnly("PendingLampOpenLoadError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingLampOpenLoadErrorParameter, 5);
            // Rtc is 15 here, which is 25 minus 10, the highest pending system number registered.
            PendingRtcErrorParameter = RegisterParameterReadOnly("PendingRtcError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingRtcErrorParameter, 15);
            // WatchdogReset is 9 here, which is 19 minus 10.
            PendingWatchdogResetErrorParameter = RegisterParameterReadOnly("PendingWatchdogResetError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingWatchdogResetErrorParameter, 9);
            // PendingSystemError at 8 corresponds to SystemFaultError at 18.
            PendingSystemErrorParameter = RegisterParameterReadOnly("PendingSystemError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingSystemErrorParameter, 8);
            // EepromWriteUnfinished is 10 here, which is 20 minus 10.
            PendingEepromWriteUnfinishedErrorParameter = RegisterParameterReadOnly("PendingEepromWriteUnfinishedError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingEepromWriteUnfinishedErrorParameter, 10);
            // ParameterChecksum is 12 here, which is 22 minus 10. No pending flag uses 11, just as
            // no error uses 21.
            PendingParameterChecksumErrorParameter = RegisterParameterReadOnly("PendingParameterChecksumError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingParameterChecksumErrorParameter, 12);
            // ErrorCountersChecksum is 13 here, which is 23 minus 10.
            PendingErrorCountersChecksumErrorParameter = RegisterParameterReadOnly("PendingErrorCountersChecksumError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingErrorCountersChecksumErrorParameter, 13);
            // PowerMismatch is 2 here, which is 12 minus 10.
            PendingPowerMismatchErrorParameter = RegisterParameterReadOnly("PendingPowerMismatchError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PendingSystemErrorsParameter, ConvertPendingPowerMismatchErrorParameter, 2);
            // This is an editable raw int with no converter or limits given. It sits at position
            // 19 of the general settings group, not in one of the B groups.
            PressureCheckDelayBParameter = RegisterParameter("PressureCheckDelayB", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PressureCheckDelayBParameter, 19);
            // IntervalB uses the same converters and the same range of 0 to 1080 as Interval1 to
            // Interval12, but it sits alone at position 0 of its own group.
            IntervalBParameter = RegisterParameter("IntervalB", ParametersIntervalBGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.IntervalBParameter, ConvertIntervalXParameter, ConvertIntervalXParameterBack, null, null, 0, 1080, 0);
            // This is a read-only view of the same IntervalBParameter, placed in the
            // current-rotation-switch B group.
            IntervalBSettingParameter = RegisterParameterReadOnly("IntervalBSetting", DiagnosisCurrentRotationSwitchBGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.IntervalBParameter, ConvertIntervalXParameter, 0);
            // Pulse duration B is a double with limits 0 to 1080. It passes a CanConvert callback,
            // which the interval parameters do not.
            PulseDurationBParameter = RegisterParameter("PulseDurationB", ParametersPulseDurationBGroup, typeof(double), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PulseDurationBParameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, (double)0, (double)1080, 0);
            // This is the read-only companion of PulseDurationB. It uses the same device item and
            // converter, is also typed double, and sits at position 1 of the
            // current-rotation-switch B group, after IntervalBSetting.
            PulseDurationBSettingParameter = RegisterParameterReadOnly("PulseDurationBSetting", DiagnosisCurrentRotationSwitchBGroup, typeof(double), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.PulseDurationBParameter, ConvertPulseDurationXParameter, 1);
            // Shown as a TimeSpan through its converter, passing Manager, at position 9. The same
            // device item also feeds ClearIntervalTimerB, PhaseTimer and RemainingIntervalTime.
            IntervalTimerBParameter = RegisterParameterReadOnly("IntervalTimerB", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.IntervalTimerBParameter, ConvertIntervalTimerBParameter, AccessLevel.Manager, 9);
            // Shown raw as a bool with no converter, passing Manager, at position 13. The same
            // device item is one of the inputs of NextPumpState.
            TimerBActiveParameter = RegisterParameterReadOnly("TimerBActive", DiagnosisGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.TimerBActiveParameter, AccessLevel.Manager, 13);
            // Shown as a TimeSpan through ConvertVentingTimerParameter, passing Manager, at
            // position 12. The same device item feeds PhaseTimer, and MasterReset lists
            // ClearVentingTimerCommand.
            VentingTimerParameter = RegisterParameterReadOnly("VentingTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.VentingTimerParameter, ConvertVentingTimerParameter, AccessLevel.Manager, 12);
            // The limits are bytes, 0 to 255. Editing depends on the settings word through
            // IsMaxCyclesEmptyReservoirParameterEnabled.
            MaxCyclesEmptyReservoirParameter = RegisterParameter("MaxCyclesEmptyReservoir", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.MaxCyclesEmptyReservoirParameter, SingleLineV2_0Device.SettingsParameter }, ConvertMaxCyclesEmptyReservoirParameter, ConvertMaxCyclesEmptyReservoirParameterBack, null, null, IsMaxCyclesEmptyReservoirParameterEnabled, null, (byte)0, (byte)255, 11);
            // These three fast multiple test values are plain editable ints with no converter,
            // callbacks or limits passed, at positions 21 to 23. None of them is in
            // SetFastMultipleCyclesCommand's item list.
            FastMultipleTestCyclesParameter = RegisterParameter("FastMultipleTestCycles", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.FastMultipleTestCyclesParameter, 21);
            // The fast multiple test interval sits at position 22.
            FastMultipleTestIntervalParameter = RegisterParameter("FastMultipleTestInterval", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.FastMultipleTestIntervalParameter, 22);
            // The fast multiple test pulse duration sits at position 23.
            FastMultipleTestPulseDurationParameter = RegisterParameter("FastMultipleTestPulseDuration", ParametersGeneralGeneralGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.FastMultipleTestPulseDurationParameter, 23);
            // The three lamp options that follow each read SettingsExParameter and
            // SettingsParameter together. The enable callback receives both words.
            ResetLampAfterIgnitionOffParameter = RegisterParameter("ResetLampAfterIgnitionOff", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.SettingsExParameter, SingleLineV2_0Device.SettingsParameter }, ConvertResetLampAfterIgnitionOffParameter, ConvertResetLampAfterIgnitionOffParameterBack, null, null, IsResetLampAfterIgnitionOffParameterEnabled, null, null, null, 6);
            // ShowLampPowerOn sits at 3, with its own enable callback reading both settings words.
            ShowLampPowerOnParameter = RegisterParameter("ShowLampPowerOn", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.SettingsExParameter, SingleLineV2_0Device.SettingsParameter }, ConvertShowLampPowerOnParameter, ConvertShowLampPowerOnParameterBack, null, null, IsShowLampPowerOnParameterEnabled, null, null, null, 3);
            // ShowLampIgnition sits at 4. Like its two neighbours, it passes two nulls after the
            // enable callback where MaxCyclesPressureSwitch passes its Installer access levels.
            ShowLampIgnitionParameter = RegisterParameter("ShowLampIgnition", ParametersGeneralGeneralGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.SettingsExParameter, SingleLineV2_0Device.SettingsParameter }, ConvertShowLampIgnitionParameter, ConvertShowLampIgnitionParameterBack, null, null, IsShowLampIgnitionParameterEnabled, null, null, null, 4);
            // The pulse input state is derived from the input state and the settings word
            // together.
            PulseInputStateParameter = RegisterParameterReadOnly("PulseInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.InputStateParameter, SingleLineV2_0Device.SettingsParameter }, ConvertPulseInputStateParameter, null, 15);
            // This is a raw int with no converter, like TotalBadWiringErrors. It is the only item
            // in its group, at position 0.
            TotalValveOvercurrentErrorsParameter = RegisterParameterReadOnly("TotalValveOvercurrentErrors", TotalCountersSystemErrorsValveOvercurrentGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.TotalValveOvercurrentErrorsParameter, 0);
            // TotalCyclesA is derived from the overall TotalCyclesParameter together with
            // TotalCyclesBParameter. TotalCyclesB itself is shown raw at position 6.
            TotalCyclesAParameter = RegisterParameterReadOnly("TotalCyclesA", TotalCountersSystemCountersGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineDevice.TotalCyclesParameter, SingleLineV2_0Device.TotalCyclesBParameter }, ConvertTotalCyclesAParameter, null, 5);
            // The same device item is the second input of TotalCyclesA, so a change to its type or
            // scaling affects both items.
            TotalCyclesBParameter = RegisterParameterReadOnly("TotalCyclesB", TotalCountersSystemCountersGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.TotalCyclesBParameter, 6);
            // Shown as a TimeSpan through its converter at position 2. Its device item is also the
            // first input of TotalTimeIgnition.
            TotalTimeIgnitionAParameter = RegisterParameterReadOnly("TotalTimeIgnitionA", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.TotalSecondsIgnitionAParameter, ConvertTotalTimeIgnitionAParameter, 2);
            // Shown as a TimeSpan at position 3. Its device item is also the second input of
            // TotalTimeIgnition.
            TotalTimeIgnitionBParameter = RegisterParameterReadOnly("TotalTimeIgnitionB", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.TotalSecondsIgnitionBParameter, ConvertTotalTimeIgnitionBParameter, 3);
            // The total ignition time is derived from both the A and B second counters. It is
            // shown after the two separate values, at position 4.
            TotalTimeIgnitionParameter = RegisterParameterReadOnly("TotalTimeIgnition", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(SingleLineV2_0DeviceModel), new DeviceItem[] { SingleLineV2_0Device.TotalSecondsIgnitionAParameter, SingleLineV2_0Device.TotalSecondsIgnitionBParameter }, ConvertTotalTimeIgnitionParameter, null, 4);
            // This is the last registration, a raw int at position 0 of the bad wiring total group
            // created near the top.
            TotalBadWiringErrorsParameter = RegisterParameterReadOnly("TotalBadWiringErrors", TotalCountersProcessErrorsBadWiringGroup, typeof(int), typeof(SingleLineV2_0DeviceModel), SingleLineV2_0Device.TotalBadWiringErrorsParameter, 0);
        }

        #endregion
    }
}
