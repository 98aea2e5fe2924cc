/*
 * Converts the raw values of a single-line device into displayed item values and back, and decides
 * when each item is enabled or visible. Every callback receives its inputs as an IList of boxed
 * raw values. The layout of that list differs from callback to callback, as the index use below
 * shows. Readers cast these values and return a boxed display value. Write-back callbacks replace
 * entries of the same list in place. Shared helpers carry the repeated patterns: SetSetting and
 * SetSettingEx change one bit of a settings word, ConvertMask and ConvertMaskBack handle one flag
 * of a two-half error mask, IsPulseInputOn decides whether interval B applies, and
 * IsIntervalRunning gates both clear commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models {

    /// <summary>
    /// The item callbacks that the static constructor passes: error periods, commands, settings
    /// flags, alarm and record masks, pending errors, timers and counters of firmware 2.0.
    /// </summary>
    public partial class SingleLineV2_0DeviceModel {
        /// <summary>
        /// Passes every argument unchanged to the base constructor and adds no state of its own.
        /// Being internal, it can be called only from within this assembly.
        /// </summary>
        internal SingleLineV2_0DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID, DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            DeviceType deviceType) : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType) {
        }

        // Each error keeps the periods of one flag of the error log; the other flag type is 0.
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertValveOvercurrentEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ValveOvercurrent, 0);
        /// <summary>
        /// Each event callback passes item and the raw value list straight through; only the single
        /// nonzero flag differs between them. System errors go in the third argument and process
        /// errors in the fourth, with 0 in the unused one.
        /// </summary>
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertMotorOvercurrentEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.MotorOvercurrent, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertMotorOpenLoadEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.MotorOpenLoad, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertLampOvercurrentEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.LampOvercurrent, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertSystemFaultEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.SystemFault, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertLampOpenLoadEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.LampOpenLoad, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertOvervoltageEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.Overvoltage, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertLowVoltageEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.LowVoltage, 0);
        /// <summary>
        /// ChecksumNV and ChecksumErrorCounters are separate system flags; the parameter checksum
        /// masks below use ChecksumNV, and the error counters checksum masks use
        /// ChecksumErrorCounters.
        /// </summary>
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertChecksumNVEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ChecksumNV, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertChecksumErrorCountersEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ChecksumErrorCounters, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertLowBatteryEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.LowBattery, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertRTCEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.RTC, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertEepromWriteUnfinishedEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.EepromWriteUnfinished, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertWatchdogResetEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.WatchdogReset, 0);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertPowerMismatchEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.PowerMismatch, 0);
        /// <summary>
        /// From here on the system flag is 0 and the process flag carries the error, the same order
        /// of halves that ConvertMask and ConvertMaskBack take.
        /// </summary>
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertLowLevelEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.LowLevel);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertEmptyReservoirEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.EmptyReservoir);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertLowPressureEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.LowPressure);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertPressureBeforeCycleEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.PressureBeforeCycle);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertBadWiringEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.BadWiring);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertBuzzerDisabledEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.BuzzerDisabled);
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertPumpStoppedEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.PumpStopped);
        /// <summary>
        /// The process flag passed is TimerBActive, the same flag that the TimerBActive alarm and
        /// record masks test.
        /// </summary>
        static IEnumerable<DeviceAbsoluteErrorRecord> ConvertTimerBActivatedEvent(DeviceItemModel item, IList underlyingValues) => ConvertError(item, underlyingValues, 0, SingleLineV2_0ProcessError.TimerBActive);

        // The commands write 1 to each clear or restore trigger they list, in list order.
        static void SetAllTriggers(IList underlyingValues) {
            // Walks the whole list, so a command that lists three triggers writes three boxed
            // bytes of 1; an empty list writes nothing. None of the three callers reads its value
            // argument.
            for (int i = 0; i < underlyingValues.Count; i++) {
                // The cast makes the stored entry a boxed byte rather than a boxed int; a later
                // unboxing as (byte) would throw InvalidCastException on a boxed int 1.
                underlyingValues[i] = (byte)1;
            }
        }

        /// <summary>
        /// The value argument is not read; only the list of triggers the item supplies decides
        /// which entries become 1.
        /// </summary>
        static void ConvertMasterResetCommand(DeviceItemModel item, object value, IList underlyingValues) => SetAllTriggers(underlyingValues);

        static void ConvertClearProcessErrorCountersCommand(DeviceItemModel item, object value, IList underlyingValues) => SetAllTriggers(underlyingValues);

        /// <summary>
        /// Same helper as the two commands above, so the three run identical code and any
        /// difference lies only in the triggers placed in their lists.
        /// </summary>
        static void ConvertClearSystemErrorCountersCommand(DeviceItemModel item, object value, IList underlyingValues) => SetAllTriggers(underlyingValues);

        /// <summary>
        /// Index 0 is the clear trigger; the timer or counter at index 1, the inputs at 2, the
        /// settings at 3 and the pulse duration switch index at 4 serve the enable and visibility
        /// checks.
        /// </summary>
        static void ConvertClearIntervalTimerCounterCommand(DeviceItemModel item, object value, IList underlyingValues) {
            // Only the clear trigger at index 0 is written. Indexes 1 to 4 are left as they were,
            // and the value argument is ignored.
            underlyingValues[0] = (byte)1;
        }

        /// <summary>
        /// Same layout as the timer or counter clear above, so IsIntervalRunning reads the same
        /// indexes for both commands.
        /// </summary>
        static void ConvertClearIntervalTimerBCommand(DeviceItemModel item, object value, IList underlyingValues) {
            // Writes only the trigger at index 0, as a boxed byte.
            underlyingValues[0] = (byte)1;
        }

        /// <summary>
        /// An interval can be cleared while it runs: its value is not 0, and the ignition is on
        /// or the interval ignores the ignition.
        /// </summary>
        static bool IsIntervalRunning(IList underlyingValues) {
            // Short-circuit evaluation matters: when the value at index 1 is 0, the enum casts at
            // indexes 2 and 3 are never reached. Example: value 120, ignition off,
            // IntervalIgnoreIgnition set gives true; value 120, ignition off, flag clear gives
            // false. Index 1 must hold a boxed ushort for the unboxing to succeed.
            return (ushort)underlyingValues[1] != 0
                && (((SingleLineInputStatus)underlyingValues[2]).HasFlag(SingleLineInputStatus.IgnitionInput)
                 || ((SingleLineV2_0Settings)underlyingValues[3]).HasFlag(SingleLineV2_0Settings.IntervalIgnoreIgnition));
        }

        /// <summary>
        /// Both clear commands share this one rule, so a change to IsIntervalRunning changes the
        /// enabled state of both.
        /// </summary>
        static bool IsClearIntervalTimerCounterCommandEnabled(DeviceItemModel item, IList underlyingValues) => IsIntervalRunning(underlyingValues);

        static bool IsClearIntervalTimerBCommandEnabled(DeviceItemModel item, IList underlyingValues) => IsIntervalRunning(underlyingValues);

        /// <summary>
        /// The interval of switch A is a timer while the pulse duration switch is not at 0, and a
        /// counter of cycles at 0; both can be cleared.
        /// </summary>
        static bool VisibilityClearIntervalTimerCounterCommand(DeviceItemModel item, IList underlyingValues) => true;

        /// <summary>
        /// Interval B is always a timer, so it is offered with the timers only: while the pulse
        /// duration switch is not at 0.
        /// </summary>
        static bool VisibilityClearIntervalTimerBCommand(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[4] != 0;

        /// <summary>
        /// Like the other cycle modes: the outputs are reduced to Led and PullUp so that no manual
        /// output carries into the cycles.
        /// </summary>
        static void ConvertSetFastMultipleCyclesCommand(DeviceItemModel item, object value, IList underlyingValues) {
            // Index 0 receives the new operating mode as a boxed enum. Index 1 holds the output
            // word, whose bits are read before they are replaced.
            underlyingValues[0] = SingleLineOperatingMode.FastMultipleCycles;
            // The AND keeps only Led and PullUp. Example: Valve | Led becomes Led, and Valve alone
            // becomes no flags at all.
            underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1] & (SingleLineOutputStatus.Led | SingleLineOutputStatus.PullUp);
        }

        /// <summary>
        /// Allowed from Automatic mode while the process is idle, or when already in this mode so
        /// that it can be written again.
        /// </summary>
        static bool IsSetFastMultipleCyclesCommandEnabled(DeviceItemModel item, IList underlyingValues) {
            // There are two ways in. Either the mode is Automatic and the process state at index 2
            // is Idle, or the mode is already FastMultipleCycles, in which case the process state
            // is ignored. Any other mode, Manual included, disables the command whatever the
            // process state.
            return ((SingleLineProcessState)underlyingValues[2] == SingleLineProcessState.Idle && (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic)
                || (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.FastMultipleCycles;
        }

        /// <summary>
        /// XOR flips only the Valve bit of the requested outputs; the toggle works in Manual mode
        /// only.
        /// </summary>
        static void ConvertToggleValveCommand(DeviceItemModel item, object value, IList underlyingValues) {
            // Applying the toggle twice restores the original word, and every other output bit
            // passes through unchanged. Example: Led | Valve becomes Led, and Led becomes Led |
            // Valve.
            underlyingValues[0] = (SingleLineOutputStatus)underlyingValues[0] ^ SingleLineOutputStatus.Valve;
        }

        /// <summary>
        /// The mode sits at index 1 here, while the toggle itself writes index 0, so the enable
        /// check and the converter read different positions of the list.
        /// </summary>
        static bool IsToggleValveCommandEnabled(DeviceItemModel item, IList underlyingValues) => (SingleLineOperatingMode)underlyingValues[1] == SingleLineOperatingMode.Manual;

        // Settings: index 0 holds the settings word; a write changes one flag and keeps the others.
        static void SetSetting(IList underlyingValues, bool on, SingleLineV2_0Settings flag) {
            // Only the given flag changes. Example: with LampEnabled and BuzzerEnabled set,
            // clearing BuzzerEnabled leaves LampEnabled set, and setting a flag that is already
            // set changes nothing. Passing several flags OR'd together would set or clear all of
            // them at once.
            underlyingValues[0] = on ? (SingleLineV2_0Settings)underlyingValues[0] | flag : (SingleLineV2_0Settings)underlyingValues[0] & ~flag;
        }

        // The cycle counts are one byte each, shown as int.
        static object ConvertMaxCyclesPumpStopParameter(DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0];

        /// <summary>
        /// The reader above turns the stored byte into an int, so 0 to 255 round-trips unchanged.
        /// On write the value is unboxed as int, so the caller must pass a boxed int; a boxed byte
        /// or long would throw InvalidCastException.
        /// </summary>
        static void ConvertMaxCyclesPumpStopParameterBack(DeviceItemModel item, object value, IList underlyingValues) {
            // In an unchecked context the byte cast keeps the low eight bits, so 300 would be
            // stored as 44.
            underlyingValues[0] = (byte)(int)value;
        }

        /// <summary>
        /// Settings sit at index 1 here, with the count at index 0. The count is editable only
        /// while EnablePumpStop is set; clearing the flag does not change the stored count in these
        /// callbacks.
        /// </summary>
        static bool IsMaxCyclesPumpStopParameterEnabled(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.EnablePumpStop);

        static object ConvertMaxCyclesPressureSwitchParameter(DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0];

        /// <summary>
        /// Same one-byte round trip as the pump stop count, including the int unboxing requirement.
        /// </summary>
        static void ConvertMaxCyclesPressureSwitchParameterBack(DeviceItemModel item, object value, IList underlyingValues) {
            underlyingValues[0] = (byte)(int)value;
        }

        /// <summary>
        /// Gated by EnablePressureSwitchDetect, the same flag that decides whether the total
        /// pressure switch errors are visible.
        /// </summary>
        static bool IsMaxCyclesPressureSwitchParameterParameterEnabled(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.EnablePressureSwitchDetect);

        static object ConvertMaxCyclesEmptyReservoirParameter(DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0];

        /// <summary>
        /// Same one-byte round trip again; only the gating flag differs.
        /// </summary>
        static void ConvertMaxCyclesEmptyReservoirParameterBack(DeviceItemModel item, object value, IList underlyingValues) {
            underlyingValues[0] = (byte)(int)value;
        }

        /// <summary>
        /// Gated by EnableEmptyLowLevel; index 1 again holds the settings word.
        /// </summary>
        static bool IsMaxCyclesEmptyReservoirParameterEnabled(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.EnableEmptyLowLevel);

        /// <summary>
        /// The automatic bit wins over the 12V bit; with neither set the supply is a manual 24V.
        /// </summary>
        static object ConvertPowerSupplyParameter(DeviceItemModel item, IList underlyingValues) {
            // Example: a settings word with both AutoPowerSupply and PowerSupply12V set reads as
            // Automatic, because the automatic test comes first.
            var settings = (SingleLineV2_0Settings)underlyingValues[0];
            return settings.HasFlag(SingleLineV2_0Settings.AutoPowerSupply) ? SingleLinePowerSupply.Automatic
                 : settings.HasFlag(SingleLineV2_0Settings.PowerSupply12V) ? SingleLinePowerSupply.Manual12V
                 : SingleLinePowerSupply.Manual24V;
        }

        static void ConvertPowerSupplyParameterBack(DeviceItemModel item, object value, IList underlyingValues) {
            // Both supply bits are cleared first so that a stale bit cannot survive the new
            // choice. Manual24V then needs no branch of its own, since both bits clear encode it.
            // Example: switching from Manual12V to Automatic clears PowerSupply12V and sets
            // AutoPowerSupply.
            var settings = (SingleLineV2_0Settings)underlyingValues[0] & ~(SingleLineV2_0Settings.AutoPowerSupply | SingleLineV2_0Settings.PowerSupply12V);
            // The value must be a boxed SingleLinePowerSupply, or its underlying type, for the
            // unboxing casts to succeed.
            if ((SingleLinePowerSupply)value == SingleLinePowerSupply.Automatic) {
                settings |= SingleLineV2_0Settings.AutoPowerSupply;
            }
            // At most one of the two branches can match, so a write never sets both bits, although
            // the reader can handle that combination.
            if ((SingleLinePowerSupply)value == SingleLinePowerSupply.Manual12V) {
                settings |= SingleLineV2_0Settings.PowerSupply12V;
            }
            // All other settings bits pass through from the original word.
            underlyingValues[0] = settings;
        }

        /// <summary>
        /// A pulse input with its pull-up switches to ground; without it, to power.
        /// </summary>
        static object ConvertLifeCounterMonitoringParameter(DeviceItemModel item, IList underlyingValues) {
            // A set PulseInputPullUp reads as Ground and a clear one as Power; no other bit is
            // involved.
            return ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.PulseInputPullUp) ? SingleLinePulseInputType.Ground : SingleLinePulseInputType.Power;
        }

        static void ConvertLifeCounterMonitoringParameterBack(DeviceItemModel item, object value, IList underlyingValues) {
            // Writing Ground sets PulseInputPullUp and any other value clears it. The same bit
            // also changes how IsPulseInputOn reads the pulse input, and with it whether interval
            // B is chosen.
            SetSetting(underlyingValues, (SingleLinePulseInputType)value == SingleLinePulseInputType.Ground, SingleLineV2_0Settings.PulseInputPullUp);
        }

        /// <summary>
        /// Resuming the interval after power on and ignoring the ignition exclude each other's
        /// editing: each is editable unless the other is set while it is clear.
        /// </summary>
        static bool IsResetIntervalPowerOnParameterEnabled(DeviceItemModel item, IList underlyingValues) {
            var settings = (SingleLineV2_0Settings)underlyingValues[0];
            // Disabled only when both ResumeIntervalPowerOn and IntervalIgnoreIgnition are set.
            // With neither set, or with only one of them set, the item stays editable.
            return !settings.HasFlag(SingleLineV2_0Settings.ResumeIntervalPowerOn) || !settings.HasFlag(SingleLineV2_0Settings.IntervalIgnoreIgnition);
        }

        static bool IsIntervalIgnoreIgnitionParameterEnabled(DeviceItemModel item, IList underlyingValues) {
            var settings = (SingleLineV2_0Settings)underlyingValues[0];
            // Disabled only when both flags are clear, and any set flag enables the item. With
            // neither set it reads false; with only the ignore flag, only the resume flag, or both
            // set, it reads true.
            return settings.HasFlag(SingleLineV2_0Settings.IntervalIgnoreIgnition) || settings.HasFlag(SingleLineV2_0Settings.ResumeIntervalPowerOn);
        }

        /// <summary>
        /// The acknowledge reads true only while the lamp is enabled too, and can be edited only
        /// then. A write changes the acknowledge flag alone.
        /// </summary>
        static object ConvertEnableLampAcknowledgeParameter(DeviceItemModel item, IList underlyingValues) {
            var settings = (SingleLineV2_0Settings)underlyingValues[0];
            // Both bits are needed for true. Example: the acknowledge bit set with the lamp
            // disabled reads false, even though the bit stays in the word.
            return settings.HasFlag(SingleLineV2_0Settings.EnableLampAcknowledge) && settings.HasFlag(SingleLineV2_0Settings.LampEnabled);
        }

        /// <summary>
        /// LampEnabled is not touched. Writing true while the lamp is disabled therefore stores the
        /// bit, yet it still reads back false until the lamp is enabled.
        /// </summary>
        static void ConvertEnableLampAcknowledgeParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.EnableLampAcknowledge);

        /// <summary>
        /// The enable check reads the same settings word at index 0 as the converter does.
        /// </summary>
        static bool IsEnableLampAcknowledgeParameterEnabled(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.LampEnabled);

        // Settings flags. A flag named for its negative (Disabled, Disable, Resume) is shown inverted.
        static object ConvertFinishPumpCycleParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.FinishPumpCycle);
        /// <summary>
        /// For plain flags the displayed bool is the bit itself, and writing it back goes through
        /// SetSetting so that no other bit changes.
        /// </summary>
        static void ConvertFinishPumpCycleParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.FinishPumpCycle);
        /// <summary>
        /// Inverted: true is shown while ResumeIntervalPowerOn is clear.
        /// </summary>
        static object ConvertResetIntervalPowerOnParameter(DeviceItemModel item, IList underlyingValues) => !((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.ResumeIntervalPowerOn);
        /// <summary>
        /// The negation on write mirrors the negation on read. Writing true clears the bit, writing
        /// false sets it, and a displayed value written back unchanged leaves the bit as it was.
        /// </summary>
        static void ConvertResetIntervalPowerOnParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, !(bool)value, SingleLineV2_0Settings.ResumeIntervalPowerOn);
        static object ConvertLampEnabledParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.LampEnabled);
        static void ConvertLampEnabledParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.LampEnabled);
        /// <summary>
        /// BuzzerEnabled is a different bit from EnableBuzzerControl further down, and each has its
        /// own pair of callbacks.
        /// </summary>
        static object ConvertBuzzerEnabledParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.BuzzerEnabled);
        static void ConvertBuzzerEnabledParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.BuzzerEnabled);
        /// <summary>
        /// IsIntervalRunning also reads this bit, so changing it can change whether the two clear
        /// commands are enabled.
        /// </summary>
        static object ConvertIntervalIgnoreIgnitionParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.IntervalIgnoreIgnition);
        static void ConvertIntervalIgnoreIgnitionParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.IntervalIgnoreIgnition);
        /// <summary>
        /// Besides its own item, this bit gates the pressure switch cycle count, the visibility of
        /// the total pressure switch errors and the Transition case of the next pump state.
        /// </summary>
        static object ConvertEnablePressureSwitchDetectParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.EnablePressureSwitchDetect);
        static void ConvertEnablePressureSwitchDetectParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.EnablePressureSwitchDetect);
        /// <summary>
        /// Also the enable condition of the pump stop cycle count.
        /// </summary>
        static object ConvertEnablePumpStopParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.EnablePumpStop);
        static void ConvertEnablePumpStopParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.EnablePumpStop);
        static object ConvertEnableBuzzerControlParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.EnableBuzzerControl);
        static void ConvertEnableBuzzerControlParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.EnableBuzzerControl);
        /// <summary>
        /// Inverted on read and write: the item is true while LowLevelWarningDisabled is clear.
        /// </summary>
        static object ConvertLowLevelWarningParameter(DeviceItemModel item, IList underlyingValues) => !((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.LowLevelWarningDisabled);
        static void ConvertLowLevelWarningParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, !(bool)value, SingleLineV2_0Settings.LowLevelWarningDisabled);
        /// <summary>
        /// Also the enable condition of the empty reservoir cycle count.
        /// </summary>
        static object ConvertEnableEmptyLowLevelParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.EnableEmptyLowLevel);
        static void ConvertEnableEmptyLowLevelParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, (bool)value, SingleLineV2_0Settings.EnableEmptyLowLevel);
        /// <summary>
        /// Inverted: true while DisableMotorCurrentDelay is clear, and writing false sets that bit.
        /// </summary>
        static object ConvertMotorCurrentDelayParameter(DeviceItemModel item, IList underlyingValues) => !((SingleLineV2_0Settings)underlyingValues[0]).HasFlag(SingleLineV2_0Settings.DisableMotorCurrentDelay);
        static void ConvertMotorCurrentDelayParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSetting(underlyingValues, !(bool)value, SingleLineV2_0Settings.DisableMotorCurrentDelay);


        // The lamp options: index 0 holds the extra settings word, index 1 the settings word; they
        // can be edited while the lamp is enabled.
        static void SetSettingEx(IList underlyingValues, bool on, SingleLineV2_0SettingsEx flag) {
            // Same pattern as SetSetting, but on the extra settings word at index 0. The settings
            // word at index 1 is never written by the lamp options.
            underlyingValues[0] = on ? (SingleLineV2_0SettingsEx)underlyingValues[0] | flag : (SingleLineV2_0SettingsEx)underlyingValues[0] & ~flag;
        }

        /// <summary>
        /// Reads index 1, where these lamp items keep the ordinary settings word. Elsewhere in this
        /// class index 1 holds other data, such as a ushort or an output word, so this helper fits
        /// only these lists.
        /// </summary>
        static bool IsLampEnabled(IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.LampEnabled);

        /// <summary>
        /// Plain flag: true while ResetLampAfterIgnitionOff is set.
        /// </summary>
        static object ConvertResetLampAfterIgnitionOffParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SettingsEx)underlyingValues[0]).HasFlag(SingleLineV2_0SettingsEx.ResetLampAfterIgnitionOff);

        static void ConvertResetLampAfterIgnitionOffParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSettingEx(underlyingValues, (bool)value, SingleLineV2_0SettingsEx.ResetLampAfterIgnitionOff);

        /// <summary>
        /// All three lamp options share IsLampEnabled, so they become editable or not together.
        /// </summary>
        static bool IsResetLampAfterIgnitionOffParameterEnabled(DeviceItemModel item, IList underlyingValues) => IsLampEnabled(underlyingValues);

        /// <summary>
        /// Inverted: the lamp is shown at power on while DisableLampPowerOn is clear.
        /// </summary>
        static object ConvertShowLampPowerOnParameter(DeviceItemModel item, IList underlyingValues) => !((SingleLineV2_0SettingsEx)underlyingValues[0]).HasFlag(SingleLineV2_0SettingsEx.DisableLampPowerOn);

        /// <summary>
        /// Writing true clears DisableLampPowerOn and writing false sets it.
        /// </summary>
        static void ConvertShowLampPowerOnParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSettingEx(underlyingValues, !(bool)value, SingleLineV2_0SettingsEx.DisableLampPowerOn);

        static bool IsShowLampPowerOnParameterEnabled(DeviceItemModel item, IList underlyingValues) => IsLampEnabled(underlyingValues);

        /// <summary>
        /// Inverted like the power-on option, but on DisableLampIgnition.
        /// </summary>
        static object ConvertShowLampIgnitionParameter(DeviceItemModel item, IList underlyingValues) => !((SingleLineV2_0SettingsEx)underlyingValues[0]).HasFlag(SingleLineV2_0SettingsEx.DisableLampIgnition);

        static void ConvertShowLampIgnitionParameterBack(DeviceItemModel item, object value, IList underlyingValues) => SetSettingEx(underlyingValues, !(bool)value, SingleLineV2_0SettingsEx.DisableLampIgnition);

        static bool IsShowLampIgnitionParameterEnabled(DeviceItemModel item, IList underlyingValues) => IsLampEnabled(underlyingValues);

        // The masks read one flag of the mask at index 0; a write builds a new mask with that flag
        // changed and every other flag of both halves kept. The flag of the unused half is 0.
        static object ConvertMask(IList underlyingValues, SingleLineV2_0SystemError system, SingleLineV2_0ProcessError process) {
            // Index 0 must hold a boxed SingleLineV2_0ErrorMask, whose System and Process halves
            // are tested separately.
            var mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
            // The system half is tested when a system flag is given, otherwise the process half.
            // Every caller below passes exactly one nonzero flag, which matters because HasFlag
            // with 0 is always true.
            return system != 0 ? mask.System.HasFlag(system) : mask.Process.HasFlag(process);
        }

        static void ConvertMaskBack(IList underlyingValues, object value, SingleLineV2_0SystemError system, SingleLineV2_0ProcessError process) {
            // The current mask is read once and a new mask is built from it, rather than one being
            // changed in place.
            var mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
            // The zero half is left alone in both directions, since OR with 0 and AND with ~0 both
            // keep that half. Example: setting LowLevel on a mask whose system half holds
            // Overvoltage keeps Overvoltage and adds LowLevel to the process half.
            underlyingValues[0] = (bool)value ? new SingleLineV2_0ErrorMask(mask.System | system, mask.Process | process)
                                              : new SingleLineV2_0ErrorMask(mask.System & ~system, mask.Process & ~process);
        }

        // Alarm and record masks: one flag of the system or of the process half each.
        static object ConvertOvervoltageAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.Overvoltage, 0);
        /// <summary>
        /// The alarm and record masks of one error run the same code, so which mask changes depends
        /// only on what the item puts at index 0.
        /// </summary>
        static void ConvertOvervoltageAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.Overvoltage, 0);
        static object ConvertLowVoltageAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LowVoltage, 0);
        static void ConvertLowVoltageAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LowVoltage, 0);
        static object ConvertMotorOvercurrentAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.MotorOvercurrent, 0);
        static void ConvertMotorOvercurrentAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.MotorOvercurrent, 0);
        static object ConvertMotorOpenLoadAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.MotorOpenLoad, 0);
        static void ConvertMotorOpenLoadAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.MotorOpenLoad, 0);
        static object ConvertLampOvercurrentAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LampOvercurrent, 0);
        static void ConvertLampOvercurrentAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LampOvercurrent, 0);
        static object ConvertLampOpenLoadAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LampOpenLoad, 0);
        static void ConvertLampOpenLoadAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LampOpenLoad, 0);
        static object ConvertLowBatteryAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LowBattery, 0);
        static void ConvertLowBatteryAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LowBattery, 0);
        static object ConvertSystemAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.SystemFault, 0);
        static void ConvertSystemAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.SystemFault, 0);
        static object ConvertWatchdogResetAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.WatchdogReset, 0);
        static void ConvertWatchdogResetAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.WatchdogReset, 0);
        static object ConvertRtcAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.RTC, 0);
        static void ConvertRtcAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.RTC, 0);
        static object ConvertEepromWriteUnfinishedAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.EepromWriteUnfinished, 0);
        static void ConvertEepromWriteUnfinishedAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.EepromWriteUnfinished, 0);
        static object ConvertParameterChecksumAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.ChecksumNV, 0);
        static void ConvertParameterChecksumAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.ChecksumNV, 0);
        static object ConvertErrorCountersChecksumAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.ChecksumErrorCounters, 0);
        static void ConvertErrorCountersChecksumAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.ChecksumErrorCounters, 0);
        /// <summary>
        /// From here the process flag is passed in the fourth argument, with 0 for the system flag.
        /// </summary>
        static object ConvertLowLevelAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.LowLevel);
        static void ConvertLowLevelAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.LowLevel);
        static object ConvertEmptyReservoirAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.EmptyReservoir);
        static void ConvertEmptyReservoirAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.EmptyReservoir);
        static object ConvertLowPressureAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.LowPressure);
        static void ConvertLowPressureAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.LowPressure);
        static object ConvertPressureBeforeCycleAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.PressureBeforeCycle);
        static void ConvertPressureBeforeCycleAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.PressureBeforeCycle);
        static object ConvertBuzzerDisabledAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.BuzzerDisabled);
        static void ConvertBuzzerDisabledAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.BuzzerDisabled);
        /// <summary>
        /// The record masks repeat the alarm list with the same flags and the same helpers.
        /// </summary>
        static object ConvertOvervoltageRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.Overvoltage, 0);
        static void ConvertOvervoltageRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.Overvoltage, 0);
        static object ConvertLowVoltageRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LowVoltage, 0);
        static void ConvertLowVoltageRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LowVoltage, 0);
        static object ConvertMotorOvercurrentRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.MotorOvercurrent, 0);
        static void ConvertMotorOvercurrentRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.MotorOvercurrent, 0);
        static object ConvertMotorOpenLoadRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.MotorOpenLoad, 0);
        static void ConvertMotorOpenLoadRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.MotorOpenLoad, 0);
        static object ConvertLampOvercurrentRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LampOvercurrent, 0);
        static void ConvertLampOvercurrentRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LampOvercurrent, 0);
        static object ConvertLampOpenLoadRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LampOpenLoad, 0);
        static void ConvertLampOpenLoadRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LampOpenLoad, 0);
        static object ConvertLowBatteryRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.LowBattery, 0);
        static void ConvertLowBatteryRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.LowBattery, 0);
        static object ConvertSystemRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.SystemFault, 0);
        static void ConvertSystemRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.SystemFault, 0);
        static object ConvertWatchdogResetRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.WatchdogReset, 0);
        static void ConvertWatchdogResetRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.WatchdogReset, 0);
        static object ConvertRtcRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.RTC, 0);
        static void ConvertRtcRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.RTC, 0);
        static object ConvertEepromWriteUnfinishedRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.EepromWriteUnfinished, 0);
        static void ConvertEepromWriteUnfinishedRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.EepromWriteUnfinished, 0);
        static object ConvertParameterChecksumRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.ChecksumNV, 0);
        static void ConvertParameterChecksumRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.ChecksumNV, 0);
        static object ConvertErrorCountersChecksumRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.ChecksumErrorCounters, 0);
        static void ConvertErrorCountersChecksumRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.ChecksumErrorCounters, 0);
        static object ConvertLowLevelRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.LowLevel);
        static void ConvertLowLevelRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.LowLevel);
        static object ConvertEmptyReservoirRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.EmptyReservoir);
        static void ConvertEmptyReservoirRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.EmptyReservoir);
        static object ConvertLowPressureRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.LowPressure);
        static void ConvertLowPressureRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.LowPressure);
        static object ConvertPressureBeforeCycleRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.PressureBeforeCycle);
        static void ConvertPressureBeforeCycleRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.PressureBeforeCycle);
        static object ConvertBuzzerDisabledRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.BuzzerDisabled);
        static void ConvertBuzzerDisabledRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.BuzzerDisabled);
        /// <summary>
        /// PowerMismatch, ValveOvercurrent, PumpStopped, BadWiring and TimerBActive follow the same
        /// pattern for both masks.
        /// </summary>
        static object ConvertPowerMismatchAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.PowerMismatch, 0);
        static void ConvertPowerMismatchAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.PowerMismatch, 0);
        static object ConvertValveOvercurrentAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.ValveOvercurrent, 0);
        static void ConvertValveOvercurrentAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.ValveOvercurrent, 0);
        static object ConvertPumpStoppedAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.PumpStopped);
        static void ConvertPumpStoppedAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.PumpStopped);
        static object ConvertBadWiringAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.BadWiring);
        static void ConvertBadWiringAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.BadWiring);
        /// <summary>
        /// TimerBActive is the same process flag that ConvertTimerBActivatedEvent passes for the
        /// error periods.
        /// </summary>
        static object ConvertTimerBActiveAlarmMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.TimerBActive);
        static void ConvertTimerBActiveAlarmMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.TimerBActive);
        static object ConvertPowerMismatchRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.PowerMismatch, 0);
        static void ConvertPowerMismatchRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.PowerMismatch, 0);
        static object ConvertValveOvercurrentRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, SingleLineV2_0SystemError.ValveOvercurrent, 0);
        static void ConvertValveOvercurrentRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, SingleLineV2_0SystemError.ValveOvercurrent, 0);
        static object ConvertPumpStoppedRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.PumpStopped);
        static void ConvertPumpStoppedRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.PumpStopped);
        static object ConvertBadWiringRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.BadWiring);
        static void ConvertBadWiringRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.BadWiring);
        static object ConvertTimerBActiveRecordMaskParameter(DeviceItemModel item, IList underlyingValues) => ConvertMask(underlyingValues, 0, SingleLineV2_0ProcessError.TimerBActive);
        static void ConvertTimerBActiveRecordMaskParameterBack(DeviceItemModel item, object value, IList underlyingValues) => ConvertMaskBack(underlyingValues, value, 0, SingleLineV2_0ProcessError.TimerBActive);


        // Diagnosis. Interval, timer B and venting timers count seconds; while the pulse duration
        // switch is at 0 the interval counts cycles instead of seconds.
        static object ConvertTotalPressureSwitchErrorsParameter(DeviceItemModel item, IList underlyingValues) => (int)(ushort)underlyingValues[0];

        /// <summary>
        /// Index 0 holds the ushort count and index 1 the settings word. The total is shown only
        /// while EnablePressureSwitchDetect is set.
        /// </summary>
        static bool VisibilityTotalPressureSwitchErrorsParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.EnablePressureSwitchDetect);

        /// <summary>
        /// The state follows the next process state; the A or B variant follows timer B. Any
        /// other state is a transition while the pressure switch is watched and still reports
        /// pressure, and idle otherwise.
        /// </summary>
        static object ConvertNextPumpStateParameter(DeviceItemModel item, IList underlyingValues) {
            // Convert.ToBoolean accepts a boxed bool or a number, with any nonzero number as true,
            // so index 3 need not hold a bool.
            bool timerBActive = Convert.ToBoolean(underlyingValues[3]);
            // Index 0 is the process state, index 1 the input status and index 2 the settings
            // word; indexes 1 and 2 are read only in the default case.
            switch ((SingleLineProcessState)underlyingValues[0]) {
                case SingleLineProcessState.IntervalInit:
                // The Init state maps to the same pump state as the running one, so the shown
                // state does not change between them.
                case SingleLineProcessState.Interval: return timerBActive ? SingleLinePumpState.IntervalB : SingleLinePumpState.IntervalA;
                case SingleLineProcessState.GreasingInit:
                case SingleLineProcessState.Greasing: return timerBActive ? SingleLinePumpState.PumpB : SingleLinePumpState.PumpA;
                case SingleLineProcessState.ManualModeInit:
                // Manual mode has no A or B variant, so timer B is ignored here.
                case SingleLineProcessState.ManualMode: return SingleLinePumpState.ManualMode;
                case SingleLineProcessState.MultipleTestCycles: return timerBActive ? SingleLinePumpState.MultipleTestCyclesB : SingleLinePumpState.MultipleTestCyclesA;
                case SingleLineProcessState.Venting: return timerBActive ? SingleLinePumpState.VentingB : SingleLinePumpState.VentingA;
                default:
                    // Example: an idle process with the pressure switch watched and the Pressure
                    // input set gives Transition, whatever timer B says. With the Pressure input
                    // clear and timer B active, it gives IdleB instead.
                    return ((SingleLineV2_0Settings)underlyingValues[2]).HasFlag(SingleLineV2_0Settings.EnablePressureSwitchDetect)
                        && ((SingleLineInputStatus)underlyingValues[1]).HasFlag(SingleLineInputStatus.Pressure)
                        ? SingleLinePumpState.Transition : timerBActive ? SingleLinePumpState.IdleB : SingleLinePumpState.IdleA;
            }
        }

        /// <summary>
        /// The count as int, from 0 to 65535.
        /// </summary>
        static object ConvertIntervalCounterParameter(DeviceItemModel item, IList underlyingValues) => (int)(ushort)underlyingValues[0];

        /// <summary>
        /// Index 1 is the pulse duration switch index, and 0 means the interval counts cycles. This
        /// check and the timer check below split every byte value between them, so exactly one of
        /// the two items is visible.
        /// </summary>
        static bool VisibilityIntervalCounterParameter(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[1] == 0;

        /// <summary>
        /// The raw ushort is seconds, so the timer spans 0 to 65535 seconds, just over 18 hours.
        /// </summary>
        static object ConvertIntervalTimerParameter(DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((ushort)underlyingValues[0]);

        /// <summary>
        /// The exact complement of the counter check above.
        /// </summary>
        static bool VisibilityIntervalTimerParameter(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[1] > 0;

        /// <summary>
        /// Interval B runs instead of interval A while the pulse input is on; the pull-up setting
        /// inverts how the raw input bit is read.
        /// </summary>
        static bool IsPulseInputOn(object inputState, object settings) {
            // The XOR gives this table: raw bit set and pull-up clear means on, raw bit clear and
            // pull-up set means on, and both set or both clear means off.
            return ((SingleLineInputStatus)inputState).HasFlag(SingleLineInputStatus.PulseInput) ^ ((SingleLineV2_0Settings)settings).HasFlag(SingleLineV2_0Settings.PulseInputPullUp);
        }

        /// <summary>
        /// Index 0 is the input status and index 1 the settings word, the same order that
        /// IsPulseInputOn takes.
        /// </summary>
        static object ConvertPulseInputStateParameter(DeviceItemModel item, IList underlyingValues) => IsPulseInputOn(underlyingValues[0], underlyingValues[1]);

        /// <summary>
        /// The timer of the running phase: the pulse duration while greasing, the test cycle timer
        /// in multiple test cycles, the venting timer while venting, and in the interval (pulse
        /// duration switch not at 0) timer A or B. In Manual mode and in counting mode there is no
        /// phase time (MinValue).
        /// </summary>
        static object ConvertPhaseTimerParameter(DeviceItemModel item, IList underlyingValues) {
            // Index layout: 0 timer A, 1 timer B, 2 pulse duration, 3 test cycle timer, 4 venting
            // timer, 5 input status, 6 settings, 7 process state, 8 pulse duration switch index.
            var state = (SingleLineProcessState)underlyingValues[7];
            // Greasing, test cycles and venting are checked before the switch index, so their
            // timers are shown even in counting mode.
            if (state == SingleLineProcessState.Greasing) {
                return TimeSpan.FromSeconds((ushort)underlyingValues[2]);
            }
            if (state == SingleLineProcessState.MultipleTestCycles) {
                return TimeSpan.FromSeconds((ushort)underlyingValues[3]);
            }
            if (state == SingleLineProcessState.Venting) {
                return TimeSpan.FromSeconds((ushort)underlyingValues[4]);
            }
            // Every other state falls through to this test, idle included. Timer A or B is chosen
            // by IsPulseInputOn, so flipping the pull-up setting swaps which timer is shown.
            if (state != SingleLineProcessState.ManualMode && (byte)underlyingValues[8] != 0) {
                return TimeSpan.FromSeconds(IsPulseInputOn(underlyingValues[5], underlyingValues[6]) ? (ushort)underlyingValues[1] : (ushort)underlyingValues[0]);
            }
            // MinValue marks the absence of a phase time and is distinct from Zero, which a
            // running timer can reach.
            return TimeSpan.MinValue;
        }

        static object ConvertRemainingIntervalTimeParameter(DeviceItemModel item, IList underlyingValues) {
            // Index layout: 0 timer A, 1 timer B, 2 input status, 3 settings, 4 pulse duration
            // switch index. In counting mode the time is Zero, and the visibility check below
            // hides the item.
            if ((byte)underlyingValues[4] == 0) {
                return TimeSpan.Zero;
            }
            // Example: with the pulse input on and timer B at 90, the result is 90 seconds,
            // whatever timer A holds.
            return TimeSpan.FromSeconds(IsPulseInputOn(underlyingValues[2], underlyingValues[3]) ? (ushort)underlyingValues[1] : (ushort)underlyingValues[0]);
        }

        static bool VisibilityRemainingIntervalTimeParameter(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[4] != 0;

        /// <summary>
        /// The remaining cycles as int. The item is shown only in counting mode, the reverse of the
        /// remaining time.
        /// </summary>
        static object ConvertRemainingIntervalCountParameter(DeviceItemModel item, IList underlyingValues) => (int)(ushort)underlyingValues[0];

        static bool VisibilityRemainingIntervalCountParameter(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[1] == 0;

        /// <summary>
        /// Index 0 is the interval switch index; index + 1 picks Interval1 to Interval12 (an index
        /// of 11 or more picks Interval12), shown like the interval parameters. Index 13 is the
        /// pulse duration switch index, which decides between timer and counter.
        /// </summary>
        static object ConvertIntervalTimerSwitchSettingParameter(DeviceItemModel item, IList underlyingValues) => (ushort)underlyingValues[Math.Min((byte)underlyingValues[0] + 1, 12)] / 60;

        /// <summary>
        /// The converter above picks Interval1 to Interval12 from indexes 1 to 12 using Math.Min,
        /// so switch index 0 reads index 1, while 11 and anything above it read index 12. It then
        /// divides by 60 with integer division, so 900 and 959 both show as 15. Index 13 decides
        /// visibility, with the timer form above 0.
        /// </summary>
        static bool VisibilityIntervalTimerSwitchSettingParameter(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[13] > 0;

        /// <summary>
        /// Same lookup and division as the timer variant; only the visibility rule differs, so for
        /// any switch index exactly one of the two is shown.
        /// </summary>
        static object ConvertIntervalCounterSwitchSettingParameter(DeviceItemModel item, IList underlyingValues) => (ushort)underlyingValues[Math.Min((byte)underlyingValues[0] + 1, 12)] / 60;

        static bool VisibilityIntervalCounterSwitchSettingParameter(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[13] == 0;

        /// <summary>
        /// True only in FastMultipleCycles; any other mode, Manual included, reads false.
        /// </summary>
        static object ConvertFastMultipleCyclesStateParameter(DeviceItemModel item, IList underlyingValues) => (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.FastMultipleCycles;

        /// <summary>
        /// In Manual mode the requested output (index 1) is shown, in any other mode the measured
        /// output (index 0); index 2 is the operating mode.
        /// </summary>
        static object ConvertValveStateParameter(DeviceItemModel item, IList underlyingValues) {
            bool manual = (SingleLineOperatingMode)underlyingValues[2] == SingleLineOperatingMode.Manual;
            // Example: in Manual mode, with the Valve bit set at index 1 but clear at index 0, the
            // item reads true.
            return ((SingleLineOutputStatus)underlyingValues[manual ? 1 : 0]).HasFlag(SingleLineOutputStatus.Valve);
        }

        /// <summary>
        /// Reads index 0 only, with no mode check, unlike the valve state above.
        /// </summary>
        static object ConvertValveControlStateParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Valve);

        /// <summary>
        /// Seconds, like the interval timer, up to 65535.
        /// </summary>
        static object ConvertIntervalTimerBParameter(DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((ushort)underlyingValues[0]);

        /// <summary>
        /// Seconds as well, read from a single ushort at index 0.
        /// </summary>
        static object ConvertVentingTimerParameter(DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((ushort)underlyingValues[0]);

        // Totals. The cycles of switch A are the total cycles less those of switch B; the
        // ignition times count seconds.
        static object ConvertTotalCyclesAParameter(DeviceItemModel item, IList underlyingValues) => (int)(ushort)underlyingValues[0] - (int)(ushort)underlyingValues[1];

        /// <summary>
        /// The uint seconds widen to double without loss, and the largest value, about 4.29 billion
        /// seconds, lies well within the range of TimeSpan.
        /// </summary>
        static object ConvertTotalTimeIgnitionAParameter(DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]);

        static object ConvertTotalTimeIgnitionBParameter(DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]);

        /// <summary>
        /// The first operand is cast to double before the sum, so two large counts cannot overflow
        /// uint arithmetic. Example: 4,000,000,000 plus 500,000,000 gives 4,500,000,000 seconds
        /// instead of a wrapped 205,032,704.
        /// </summary>
        static object ConvertTotalTimeIgnitionParameter(DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((double)(uint)underlyingValues[0] + (uint)underlyingValues[1]);

        // Pending errors, from the pending system or process error word.
        static object ConvertPengingPressureBeforeCycleErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.PressureBeforeCycle);
        /// <summary>
        /// Each pending item tests one bit of the word at index 0. A word with several pending
        /// errors shows each of them as true in its own item.
        /// </summary>
        static object ConvertPendingLowPressureErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.LowPressure);
        static object ConvertPendingLowLevelErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.LowLevel);
        static object ConvertPendingEmptyReservoirErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.EmptyReservoir);
        static object ConvertPendingBadWiringErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.BadWiring);
        static object ConvertPendingBuzzerDisabledErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.BuzzerDisabled);
        static object ConvertPendingPumpStoppedErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0ProcessError)underlyingValues[0]).HasFlag(SingleLineV2_0ProcessError.PumpStopped);
        /// <summary>
        /// From here the word is the pending system error word, cast to SingleLineV2_0SystemError.
        /// The process items above read a different word at the same index.
        /// </summary>
        static object ConvertPendingOvervoltageErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.Overvoltage);
        static object ConvertPendingLowBatteryErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.LowBattery);
        static object ConvertPendingLowVoltageErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.LowVoltage);
        static object ConvertPendingValveOvercurrentErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.ValveOvercurrent);
        static object ConvertPendingMotorOvercurrentErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.MotorOvercurrent);
        static object ConvertPendingMotorOpenLoadErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.MotorOpenLoad);
        static object ConvertPendingLampOvercurrentErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.LampOvercurrent);
        static object ConvertPendingLampOpenLoadErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.LampOpenLoad);
        static object ConvertPendingRtcErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.RTC);
        static object ConvertPendingWatchdogResetErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.WatchdogReset);
        static object ConvertPendingSystemErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.SystemFault);
        static object ConvertPendingEepromWriteUnfinishedErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.EepromWriteUnfinished);
        static object ConvertPendingParameterChecksumErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.ChecksumNV);
        static object ConvertPendingErrorCountersChecksumErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.ChecksumErrorCounters);
        static object ConvertPendingPowerMismatchErrorParameter(DeviceItemModel item, IList underlyingValues) => ((SingleLineV2_0SystemError)underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.PowerMismatch);

    }
}
