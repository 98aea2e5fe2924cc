/*
 * Static callbacks for a device model. Each one reads or writes an IList of raw device values
 * whose slot order is fixed for the item it serves. Setters rewrite slots from a requested value,
 * or just stamp a fixed command or mode and ignore the value. Getters turn slots into display
 * values, and the bool predicates decide whether an action is allowed. Times are stored as whole
 * minutes counted from GilpDevice.ProductionDateBase. Most option getters and setters share one
 * flags word in slot 0, where each setting is an enable/disable bit pair updated through
 * SetOptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class Twin3DeviceModel : DeviceModel
    {
        /// <summary>
        /// Forwards every argument unchanged to DeviceModel and adds no state of its own. Being
        /// internal, it can only be called from within its own assembly.
        /// </summary>
        internal Twin3DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        private static void SetProductionDateToNow(DeviceItemModel item, object value, IList underlyingValues)
        {
            // The uint cast truncates the elapsed time to whole minutes, so 90.7 minutes since the
            // base are stored as 90.
            underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalMinutes;
            underlyingValues[1] = -1;
        }

        private static void UpdateClockDeviation(DeviceItemModel item, object value, IList underlyingValues)
        {
            // The current time in base minutes, minus the stored production minutes in slot 0,
            // gives the minutes the device has existed. Slot 2 holds the device's own count, and
            // slot 1 receives the difference. Example: now 1000, slot 0 400, slot 2 590 gives
            // elapsed 600 and deviation 10. With slot 2 at 610, the uint subtraction wraps, and in
            // an unchecked context the int cast turns it into -10.
            uint elapsed = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalMinutes - (uint)underlyingValues[0];
            underlyingValues[1] = (int)(elapsed - (uint)underlyingValues[2]);
        }

        private static void SetTrigger(DeviceItemModel item, object value, IList underlyingValues)
        {
            // The incoming value is ignored. The boxed byte type matters, because unboxing later
            // needs the exact type.
            underlyingValues[0] = (byte)1;
        }

        private static void ClearValue(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Stored as a boxed uint to match IsValueSet, which unboxes slot 0 as uint. Any other
            // boxed type there would throw InvalidCastException.
            underlyingValues[0] = 0u;
        }

        private static bool IsValueSet(DeviceItemModel item, IList underlyingValues)
        {
            return (uint)underlyingValues[0] != 0u;
        }

        private static bool IsInManualMode(DeviceItemModel item, IList underlyingValues)
        {
            // This predicate reads the mode from slot 2. CanSwitchToMode reads it from slot 1, so
            // the two are tied to different slot layouts.
            return (Twin3OperatingMode)underlyingValues[2] == Twin3OperatingMode.Manual;
        }

        private static void SetAutomaticMode(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Like the other mode setters below, this ignores the incoming value and writes only
            // the requested mode command into slot 0.
            underlyingValues[0] = Twin3SetOperatingMode.Automatic;
        }

        private static void SetManualMode(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = Twin3SetOperatingMode.Manual;
        }

        private static void SetSingleTestCycleMode(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = Twin3SetOperatingMode.SingleCycle;
        }

        private static bool CanSetSingleTestCycleMode(DeviceItemModel item, IList underlyingValues)
        {
            // Passing MultipleCycles as the other mode means a device running multiple cycles
            // cannot switch straight into a single test cycle.
            return CanSwitchToMode(underlyingValues, Twin3OperatingMode.SingleCycle, Twin3OperatingMode.MultipleCycles);
        }

        private static void SetMultipleTestCyclesMode(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = Twin3SetOperatingMode.MultipleCycles;
        }

        private static bool CanSetMultipleTestCyclesMode(DeviceItemModel item, IList underlyingValues)
        {
            // This is the mirror of CanSetSingleTestCycleMode. A device in SingleCycle mode is
            // refused a direct switch to MultipleCycles.
            return CanSwitchToMode(underlyingValues, Twin3OperatingMode.MultipleCycles, Twin3OperatingMode.SingleCycle);
        }

        private static void SetFastAutomaticMode(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = Twin3SetOperatingMode.AutomaticFast;
        }

        /// <summary>
        /// Slot 1 holds the current operating mode, slot 2 the pump state and slot 3 the error
        /// flags. The order of the checks matters: staying in the target mode is always allowed,
        /// even with errors. Manual mode and the other test cycle mode always block. Pump activity
        /// only blocks when leaving Automatic mode.
        /// </summary>
        private static bool CanSwitchToMode(IList underlyingValues, Twin3OperatingMode targetMode, Twin3OperatingMode otherMode)
        {
            Twin3OperatingMode mode = (Twin3OperatingMode)underlyingValues[1];
            if (mode == targetMode)
            {
                return true;
            }
            if (mode == Twin3OperatingMode.Manual || mode == otherMode)
            {
                return false;
            }
            if (mode == Twin3OperatingMode.Automatic && IsPumpBusy((Twin3PumpState)underlyingValues[2]))
            {
                return false;
            }
            Twin3Errors errors = (Twin3Errors)underlyingValues[3];
            // Only an empty reservoir together with a low level blocks the switch. Either one
            // alone still allows it.
            if (errors.HasFlag(Twin3Errors.EmptyReservoir) && errors.HasFlag(Twin3Errors.LowLevel))
            {
                return false;
            }
            return true;
        }

        private static bool IsPumpBusy(Twin3PumpState state)
        {
            // Only the listed states count as busy. Any other value, including one cast from an
            // unknown number, returns false and so lets CanSwitchToMode continue.
            switch (state)
            {
                case Twin3PumpState.Start:
                case Twin3PumpState.Valve1Pre:
                case Twin3PumpState.Valve1:
                case Twin3PumpState.Pump1:
                case Twin3PumpState.Pump2:
                case Twin3PumpState.KeepPressure:
                case Twin3PumpState.Valve2Pre:
                case Twin3PumpState.Valve2:
                case Twin3PumpState.PressureRelease:
                    return true;
                default:
                    return false;
            }
        }

        private static void SendClearErrorsCommand(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = Twin3Command.ClearErrors;
        }

        private static void SendClearEventsCommand(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = Twin3Command.ClearEvents;
        }

        private static void ToggleExtraOutput(DeviceItemModel item, object value, IList underlyingValues)
        {
            // The new value is derived from the stored state, not from the incoming value. Any
            // state other than Off becomes Off, so two calls in a row restore an Off/On output.
            underlyingValues[0] = (Twin3ExtraOutput)underlyingValues[0] == Twin3ExtraOutput.Off ? Twin3ExtraOutput.On : Twin3ExtraOutput.Off;
        }

        private static bool CanToggleExtraOutput(DeviceItemModel item, IList underlyingValues)
        {
            // Slot 2 holds extra I/O option bits, and only the bits under ModeMask form the mode
            // number. Slot 1 supplies the operating mode.
            int extraIOMode = (int)((Twin3ExtraIOOptions)underlyingValues[2] & Twin3ExtraIOOptions.ModeMask);
            // The output can only be toggled in Manual mode, and only for extra I/O modes 2, 3 and
            // 5.
            return (Twin3OperatingMode)underlyingValues[1] == Twin3OperatingMode.Manual && (extraIOMode == 2 || extraIOMode == 3 || extraIOMode == 5);
        }

        private static void ResetCounters(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Needs at least 17 slots. Each zero keeps that slot's boxed type: ushort in slots
            // 0–2, 5 and 6, and uint in all the others. Readers that unbox a slot with a fixed
            // type therefore keep working after the reset.
            underlyingValues[0] = (ushort)0;
            underlyingValues[1] = (ushort)0;
            underlyingValues[2] = (ushort)0;
            underlyingValues[3] = 0u;
            underlyingValues[4] = 0u;
            underlyingValues[5] = (ushort)0;
            underlyingValues[6] = (ushort)0;
            underlyingValues[7] = 0u;
            underlyingValues[8] = 0u;
            underlyingValues[9] = 0u;
            underlyingValues[10] = 0u;
            underlyingValues[11] = 0u;
            underlyingValues[12] = 0u;
            underlyingValues[13] = 0u;
            underlyingValues[14] = 0u;
            underlyingValues[15] = 0u;
            underlyingValues[16] = 0u;
        }

        private static object GetProductionDate(DeviceItemModel item, IList underlyingValues)
        {
            uint minutes = (uint)underlyingValues[0];
            // Zero minutes marks a date that was never set and is reported as
            // DateTimeOffset.MinValue. Otherwise 1440 minutes, for example, gives the base date
            // plus one day, shown in local time.
            if (minutes == 0u)
            {
                return DateTimeOffset.MinValue;
            }
            return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(minutes)).ToLocalTime();
        }

        private static IEnumerable<GilpHighResolutionUserIDEventRecord> GetLatestUserIDEvents(IList underlyingValues, int count)
        {
            // Slot 0 must hold the event records. They are sorted newest first by Timestamp, and
            // equal timestamps put the higher Index first. Take then keeps at most count records,
            // so fewer come back when fewer exist.
            return ((IEnumerable<GilpHighResolutionUserIDEventRecord>)underlyingValues[0])
                .OrderByDescending(ev => ev.Timestamp)
                .ThenByDescending(ev => ev.Index)
                .Take(count);
        }

        private static DateTimeOffset ToConnectTime(uint clockOffset, uint timestamp, int clockDeviation)
        {
            // Event timestamps are counted from the device clock offset, and the deviation
            // corrects for clock drift. Example: offset 1000, timestamp 50 and deviation -5 give
            // 1045 minutes after the base.
            return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)(clockOffset + timestamp) + clockDeviation)).ToLocalTime();
        }

        private static object GetPreviousUserID(DeviceItemModel item, IList underlyingValues)
        {
            IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserIDEvents(underlyingValues, 2);
            // With the two newest events taken, Last is the second newest, which is the previous
            // connection. A log with zero or one record yields an empty string.
            if (events.Count() > 1)
            {
                return (string)events.Last().UserID;
            }
            return string.Empty;
        }

        private static object GetPreviousConnectTime(DeviceItemModel item, IList underlyingValues)
        {
            // Shares its slot layout with GetLastConnectTime: slot 1 is the clock offset and slot
            // 2 the clock deviation, next to the event list in slot 0.
            uint clockOffset = (uint)underlyingValues[1];
            int clockDeviation = (int)underlyingValues[2];
            IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserIDEvents(underlyingValues, 2);
            if (events.Count() > 1)
            {
                // An empty or single-entry log returns DateTimeOffset.MinValue, the same marker
                // GetProductionDate uses for an unset date.
                return ToConnectTime(clockOffset, events.Last().Timestamp, clockDeviation);
            }
            return DateTimeOffset.MinValue;
        }

        private static object GetLastUserID(DeviceItemModel item, IList underlyingValues)
        {
            IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserIDEvents(underlyingValues, 1);
            // Only an empty log falls through, giving an empty user ID.
            if (events.Count() > 0)
            {
                return (string)events.First().UserID;
            }
            return string.Empty;
        }

        private static object GetLastConnectTime(DeviceItemModel item, IList underlyingValues)
        {
            uint clockOffset = (uint)underlyingValues[1];
            int clockDeviation = (int)underlyingValues[2];
            IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserIDEvents(underlyingValues, 1);
            if (events.Count() > 0)
            {
                return ToConnectTime(clockOffset, events.First().Timestamp, clockDeviation);
            }
            return DateTimeOffset.MinValue;
        }

        private static bool HasOption(IList underlyingValues, Twin3Options option)
        {
            return ((Twin3Options)underlyingValues[0]).HasFlag(option);
        }

        private static void SetOptions(IList underlyingValues, Twin3Options setFlag, Twin3Options clearFlag)
        {
            // Because & binds tighter than |, the clear mask is applied before the set mask. A bit
            // present in both therefore ends up set. Each caller sets one bit of a pair and clears
            // its partner, so after a write at most one of the two is set.
            underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~clearFlag | setFlag;
        }

        private static object GetEnableVentAfterPowerDown(DeviceItemModel item, IList underlyingValues)
        {
            // Only the enable bit is read, so an options word with neither bit of the pair set
            // reads as false.
            return HasOption(underlyingValues, Twin3Options.EnableVentAfterPowerDown);
        }

        private static void SetEnableVentAfterPowerDown(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Unboxing requires value to be a boxed bool. Any other type throws
            // InvalidCastException, and null throws NullReferenceException.
            if ((bool)value)
            {
                SetOptions(underlyingValues, Twin3Options.EnableVentAfterPowerDown, Twin3Options.DisableVentAfterPowerDown);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.DisableVentAfterPowerDown, Twin3Options.EnableVentAfterPowerDown);
            }
        }

        private static object GetDualValve(DeviceItemModel item, IList underlyingValues)
        {
            // Reports true unless the SingleValve bit is present. An options word with neither bit
            // set therefore reads as true.
            return !HasOption(underlyingValues, Twin3Options.SingleValve);
        }

        private static void SetDualValve(DeviceItemModel item, object value, IList underlyingValues)
        {
            if ((bool)value)
            {
                // Writing true sets DualValve and clears SingleValve. The getter looks only at
                // SingleValve.
                SetOptions(underlyingValues, Twin3Options.DualValve, Twin3Options.SingleValve);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.SingleValve, Twin3Options.DualValve);
            }
        }

        private static object GetLampInverted(DeviceItemModel item, IList underlyingValues)
        {
            return HasOption(underlyingValues, Twin3Options.LampOutputInverted);
        }

        private static void SetLampInverted(DeviceItemModel item, object value, IList underlyingValues)
        {
            if ((bool)value)
            {
                // Only the two lamp output bits change here. The lamp handling pair is left as it
                // is.
                SetOptions(underlyingValues, Twin3Options.LampOutputInverted, Twin3Options.LampOutputNormal);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.LampOutputNormal, Twin3Options.LampOutputInverted);
            }
        }

        private static bool IsLampHandlingEnabled(DeviceItemModel item, IList underlyingValues)
        {
            // Gives the same answer as GetLampHandling, so lamp items can be gated on lamp
            // handling being enabled.
            return HasOption(underlyingValues, Twin3Options.EnableLampHandling);
        }

        private static object GetInputType(DeviceItemModel item, IList underlyingValues)
        {
            // Only the disable bit decides the result. An options word with neither pull-up bit
            // set reads as Ground.
            return HasOption(underlyingValues, Twin3Options.DisableCommandInputPullUp) ? Twin3InputType.Power : Twin3InputType.Ground;
        }

        private static void SetInputType(DeviceItemModel item, object value, IList underlyingValues)
        {
            // This comparison must run before SetOptions rewrites the pull-up bits. Afterwards the
            // getter would always equal the new value, and the action bit would never be inverted.
            bool changed = (Twin3InputType)GetInputType(item, underlyingValues) != (Twin3InputType)value;
            if ((Twin3InputType)value == Twin3InputType.Power)
            {
                SetOptions(underlyingValues, Twin3Options.DisableCommandInputPullUp, Twin3Options.EnableCommandInputPullUp);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.EnableCommandInputPullUp, Twin3Options.DisableCommandInputPullUp);
            }
            // Inverts the action bit. Together with a change of input type, this keeps the
            // result of GetInputAction's XOR the same, so the user-facing action survives the type
            // change. The same type again inverts nothing.
            if (changed && HasOption(underlyingValues, Twin3Options.CommandInputInverted))
            {
                // Example: Ground with a non-inverted input reads as Start, since true XOR false
                // is true. Switching to Power sets the pull-up disable bit and inverts the action
                // bit, so false XOR true still gives Start.
                SetOptions(underlyingValues, Twin3Options.CommandInputNormal, Twin3Options.CommandInputInverted);
            }
            else if (changed)
            {
                SetOptions(underlyingValues, Twin3Options.CommandInputInverted, Twin3Options.CommandInputNormal);
            }
        }

        private static object GetInputAction(DeviceItemModel item, IList underlyingValues)
        {
            // Start when exactly one of "not inverted" and "pull-up disabled" holds. For example,
            // pull-up disabled with an inverted input gives Start, and pull-up enabled with an
            // inverted input gives Stop.
            return !HasOption(underlyingValues, Twin3Options.CommandInputInverted) ^ HasOption(underlyingValues, Twin3Options.DisableCommandInputPullUp) ? Twin3InputAction.Start : Twin3InputAction.Stop;
        }

        private static void SetInputAction(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Mirrors GetInputAction. The stored bit is the requested action XOR the input type,
            // so an input with the pull-up disabled stores Start as an inverted command input.
            if ((Twin3InputAction)value == Twin3InputAction.Start ^ HasOption(underlyingValues, Twin3Options.DisableCommandInputPullUp))
            {
                // Since == binds tighter than ^, the test is (value is Start) XOR pull-up
                // disabled. Example: Start with the pull-up enabled gives true, so the input is
                // stored as normal. GetInputAction then reads true XOR false, which is Start.
                SetOptions(underlyingValues, Twin3Options.CommandInputNormal, Twin3Options.CommandInputInverted);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.CommandInputInverted, Twin3Options.CommandInputNormal);
            }
        }

        private static object GetLampShowLowLevelOnly(DeviceItemModel item, IList underlyingValues)
        {
            return HasOption(underlyingValues, Twin3Options.EnableLampShowLowLevelOnly);
        }

        private static void SetLampShowLowLevelOnly(DeviceItemModel item, object value, IList underlyingValues)
        {
            if ((bool)value)
            {
                // Only the low-level-only bit pair is touched. Whether the lamp is handled at all
                // stays with the EnableLampHandling bits.
                SetOptions(underlyingValues, Twin3Options.EnableLampShowLowLevelOnly, Twin3Options.DisableLampShowLowLevelOnly);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.DisableLampShowLowLevelOnly, Twin3Options.EnableLampShowLowLevelOnly);
            }
        }

        private static bool IsLampHandlingEnabledForLowLevelOnly(DeviceItemModel item, IList underlyingValues)
        {
            // Checks the same bit as IsLampHandlingEnabled, so the low-level-only setting is only
            // enabled while lamp handling is on.
            return HasOption(underlyingValues, Twin3Options.EnableLampHandling);
        }

        private static object GetPressureSwitchLegacy(DeviceItemModel item, IList underlyingValues)
        {
            // Same inverted reading as GetDualValve: true unless the PressureSwitchNew bit is
            // set.
            return !HasOption(underlyingValues, Twin3Options.PressureSwitchNew);
        }

        private static void SetPressureSwitchLegacy(DeviceItemModel item, object value, IList underlyingValues)
        {
            if ((bool)value)
            {
                // Writing true sets PressureSwitchLegacy and clears PressureSwitchNew. Only the
                // New bit is read back by the getter.
                SetOptions(underlyingValues, Twin3Options.PressureSwitchLegacy, Twin3Options.PressureSwitchNew);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.PressureSwitchNew, Twin3Options.PressureSwitchLegacy);
            }
        }

        private static object GetLampHandling(DeviceItemModel item, IList underlyingValues)
        {
            return HasOption(underlyingValues, Twin3Options.EnableLampHandling);
        }

        private static void SetLampHandling(DeviceItemModel item, object value, IList underlyingValues)
        {
            if ((bool)value)
            {
                // Enabling leaves the lamp output bits untouched. An output that was reset to
                // normal when handling was disabled therefore stays normal after handling is
                // enabled again.
                SetOptions(underlyingValues, Twin3Options.EnableLampHandling, Twin3Options.DisableLampHandling);
            }
            else
            {
                SetOptions(underlyingValues, Twin3Options.DisableLampHandling, Twin3Options.EnableLampHandling);
                // Disabling lamp handling also sets the lamp output back to normal, so no inversion
                // stays active without lamp handling.
                SetOptions(underlyingValues, Twin3Options.LampOutputNormal, Twin3Options.LampOutputInverted);
            }
        }
    }
}
