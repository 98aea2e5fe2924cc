/*
 * Supplies the per-item callbacks for a CAN bus electric pump device model. Getters, setters,
 * validators and enable or visibility checks all take a list of raw underlying values, whose slot
 * layout belongs to the item they serve. Getters turn those raw slots into display values: dates
 * as minutes after GilpDevice.ProductionDateBase, option words as booleans or enums, ushorts as
 * ints. Setters write back into the same list, so each slot must keep the boxed type its readers
 * unbox. Paired enable and disable flags in the options word are kept consistent through
 * SetOption.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System.Windows.Threading;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
    {
        #region ▀▄▀▄▀▄ Constructors ▄▀▄▀▄▀
        /// <summary>
        /// Passes every argument unchanged to DeviceModel. The class is abstract, so only derived
        /// models run this.
        /// </summary>
        internal CANBusElectricPumpDeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
        : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType) { }
        #endregion

        [Serializable]
        private sealed partial class ItemDelegates
        {
            /// <summary>
            /// Single shared instance whose methods are used as the item callbacks.
            /// </summary>
            public static readonly ItemDelegates Instance = new ItemDelegates();

            /// <summary>
            /// The incoming value is ignored. Slot 0 gets the whole minutes from ProductionDateBase
            /// to the current UTC time, with the fraction dropped by the cast, so 90.7 minutes is
            /// stored as 90. Slot 1 is set to -1.
            /// </summary>
            internal void SetClockToNow(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalMinutes;
                underlyingValues[1] = -1;
            }

            /// <summary>
            /// Stores in slot 1 the drift between the elapsed minutes since slot 0 and the count
            /// held in slot 2. Example: now 1000, slot 0 400 and slot 2 550 give an elapsed 600 and
            /// a slot 1 of 50. With slot 2 at 650, the uint subtraction wraps, and in an unchecked
            /// context the int cast turns it back into -50.
            /// </summary>
            internal void SetClockOffsetFromNow(DeviceItemModel item, object value, IList underlyingValues)
            {
                uint elapsed = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalMinutes - (uint)underlyingValues[0];
                underlyingValues[1] = (int)(elapsed - (uint)underlyingValues[2]);
            }

            /// <summary>
            /// Writes a boxed byte 1 whatever the value, so readers of this slot must unbox it as
            /// byte. SetByteFlag2 to SetByteFlag6 do the same.
            /// </summary>
            internal void SetByteFlag1(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)1;
            }

            /// <summary>
            /// Zero minutes is the "no date" marker that HasDate and GetDate test for.
            /// </summary>
            internal void ClearDate(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = 0u;
            }

            /// <summary>
            /// Slot 0 must hold a boxed uint, or the unboxing throws.
            /// </summary>
            internal bool HasDate(DeviceItemModel item, IList underlyingValues)
            {
                return (uint)underlyingValues[0] != 0u;
            }

            /// <summary>
            /// Reads the mode from slot 2, not slot 1 as CanSetSingleTestCycleMode does, so the
            /// items using it have a different layout. IsManualModeSecond is identical.
            /// </summary>
            internal bool IsManualModeFirst(DeviceItemModel item, IList underlyingValues)
            {
                return (Twin3OperatingMode)underlyingValues[2] == Twin3OperatingMode.Manual;
            }

            internal bool IsManualModeSecond(DeviceItemModel item, IList underlyingValues)
            {
                return (Twin3OperatingMode)underlyingValues[2] == Twin3OperatingMode.Manual;
            }

            internal void SetByteFlag2(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)1;
            }

            /// <summary>
            /// Slot 0 receives the Twin3SetOperatingMode enum, not the Twin3OperatingMode read back
            /// elsewhere.
            /// </summary>
            internal void SetAutomaticMode(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = Twin3SetOperatingMode.Automatic;
            }

            internal void SetManualMode(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = Twin3SetOperatingMode.Manual;
            }

            internal void SetSingleTestCycleMode(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = Twin3SetOperatingMode.SingleCycle;
            }

            /// <summary>
            /// Index 1 is the current mode, 2 the pump state and 3 the error flags. A test cycle already
            /// requested may be requested again before the errors are checked. Manual never allows one.
            /// </summary>
            internal bool CanSetSingleTestCycleMode(DeviceItemModel item, IList underlyingValues)
            {
                Twin3OperatingMode mode = (Twin3OperatingMode)underlyingValues[1];
                if (mode == Twin3OperatingMode.SingleCycle)
                {
                    return true;
                }
                if (mode == Twin3OperatingMode.Manual)
                {
                    return false;
                }
                if (mode == Twin3OperatingMode.Automatic)
                {
                    CANBusElectricPumpPumpState state = (CANBusElectricPumpPumpState)underlyingValues[2];
                    // In automatic mode any of these nine running states blocks the request. Any
                    // other state falls through to the error check.
                    if (state == CANBusElectricPumpPumpState.Start || state == CANBusElectricPumpPumpState.Valve1Pre || state == CANBusElectricPumpPumpState.Valve1 || state == CANBusElectricPumpPumpState.Pump1 || state == CANBusElectricPumpPumpState.Pump2 || state == CANBusElectricPumpPumpState.KeepPressure || state == CANBusElectricPumpPumpState.Valve2Pre || state == CANBusElectricPumpPumpState.Valve2 || state == CANBusElectricPumpPumpState.PressureRelease)
                    {
                        return false;
                    }
                }
                // Reached for automatic mode with a state outside the list, and for any mode value
                // other than the three tested. Only the combination of EmptyReservoir and LowLevel
                // blocks; either flag alone still allows the cycle.
                Twin3Errors errors = (Twin3Errors)underlyingValues[3];
                if (errors.HasFlag(Twin3Errors.EmptyReservoir) && errors.HasFlag(Twin3Errors.LowLevel))
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Like the other mode setters, ignores the value and overwrites slot 0.
            /// </summary>
            internal void SetFastAutomaticMode(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = Twin3SetOperatingMode.AutomaticFast;
            }

            /// <summary>
            /// Writes a Twin3Command into slot 0; the value passed in is not used.
            /// </summary>
            internal void SetClearErrorsCommand(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = Twin3Command.ClearErrors;
            }

            internal void SetClearEventsCommand(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = Twin3Command.ClearEvents;
            }

            internal void SetByteFlag3(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)1;
            }

            internal void SetByteFlag4(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)1;
            }

            internal void SetByteFlag5(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)1;
            }

            internal void SetByteFlag6(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)1;
            }

            /// <summary>
            /// The list needs at least twelve slots, each zero boxed to the type its readers
            /// expect: ushort in slots 0, 1 and 3, uint elsewhere.
            /// </summary>
            internal void ResetCounters(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (ushort)0;
                underlyingValues[1] = (ushort)0;
                underlyingValues[2] = 0u;
                underlyingValues[3] = (ushort)0;
                // Slots 4 to 11 inclusive are eight uint counters.
                for (int index = 4; index <= 11; index++)
                {
                    underlyingValues[index] = 0u;
                }
            }

            /// <summary>
            /// Zero means no date and returns DateTimeOffset.MinValue as a sentinel. Otherwise the
            /// minutes are added to the base and shown in local time; 1440 is one day after the
            /// base.
            /// </summary>
            internal object GetDate(DeviceItemModel item, IList underlyingValues)
            {
                uint minutes = (uint)underlyingValues[0];
                if (minutes == 0u)
                {
                    return DateTimeOffset.MinValue;
                }
                return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(minutes)).ToLocalTime();
            }

            /// <summary>
            /// Slot 0 must be a sequence of event records. Newest Timestamp comes first, and a tie
            /// goes to the larger Index. The query is lazy, so every Count, First or Last call on
            /// the result sorts again.
            /// </summary>
            private static IEnumerable<GilpHighResolutionUserIDEventRecord> GetLatestUserEvents(IList underlyingValues, int count)
            {
                return ((IEnumerable<GilpHighResolutionUserIDEventRecord>)underlyingValues[0])
                    .OrderByDescending(ev => ev.Timestamp)
                    .ThenByDescending(ev => ev.Index)
                    .Take(count);
            }

            /// <summary>
            /// With two events taken, Last is the second newest. Fewer than two events gives an
            /// empty string.
            /// </summary>
            internal object GetPreviousUserID(DeviceItemModel item, IList underlyingValues)
            {
                IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserEvents(underlyingValues, 2);
                if (events.Count() > 1)
                {
                    return (string)events.Last().UserID;
                }
                return string.Empty;
            }

            /// <summary>
            /// Slot 1 is a uint minute offset and slot 2 an int correction. Example: offset 100,
            /// event Timestamp 50 and delta -5 give 145 minutes after ProductionDateBase, in local
            /// time. Fewer than two events returns MinValue.
            /// </summary>
            internal object GetPreviousUserTime(DeviceItemModel item, IList underlyingValues)
            {
                uint offset = (uint)underlyingValues[1];
                int delta = (int)underlyingValues[2];
                IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserEvents(underlyingValues, 2);
                if (events.Count() > 1)
                {
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)(offset + events.Last().Timestamp) + delta)).ToLocalTime();
                }
                return DateTimeOffset.MinValue;
            }

            /// <summary>
            /// The newest event's user, or an empty string when slot 0 holds no events.
            /// </summary>
            internal object GetLastUserID(DeviceItemModel item, IList underlyingValues)
            {
                IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserEvents(underlyingValues, 1);
                if (events.Count() > 0)
                {
                    return (string)events.First().UserID;
                }
                return string.Empty;
            }

            /// <summary>
            /// Same arithmetic as GetPreviousUserTime, applied to the newest event instead of the
            /// second newest.
            /// </summary>
            internal object GetLastUserTime(DeviceItemModel item, IList underlyingValues)
            {
                uint offset = (uint)underlyingValues[1];
                int delta = (int)underlyingValues[2];
                IEnumerable<GilpHighResolutionUserIDEventRecord> events = GetLatestUserEvents(underlyingValues, 1);
                if (events.Count() > 0)
                {
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)(offset + events.First().Timestamp) + delta)).ToLocalTime();
                }
                return DateTimeOffset.MinValue;
            }

            /// <summary>
            /// Each option is a pair of flags. Enabling clears the disable flag and sets the enable
            /// flag; disabling does the reverse, so exactly one flag of the pair ends up set. A
            /// stale pair with both bits set is repaired as well.
            /// </summary>
            private static Twin3Options SetOption(Twin3Options options, bool enabled, Twin3Options enabledFlag, Twin3Options disabledFlag)
            {
                return enabled ? (options & ~disabledFlag) | enabledFlag : (options & ~enabledFlag) | disabledFlag;
            }

            internal object GetLampInverted(DeviceItemModel item, IList underlyingValues)
            {
                // Returns a boxed bool; SetLampInverted expects a bool value in return.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.LampOutputInverted);
            }

            internal void SetLampInverted(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.LampOutputInverted, Twin3Options.LampOutputNormal);
            }

            /// <summary>
            /// Identical to IsLampHandlingEnabledSecond and GetLampHandling, except this one
            /// returns an unboxed bool.
            /// </summary>
            internal bool IsLampHandlingEnabledFirst(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableLampHandling);
            }

            internal object GetInputType(DeviceItemModel item, IList underlyingValues)
            {
                // A set pull-up flag reads as Ground, a clear one as Power.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableCommandInputPullUp) ? Twin3InputType.Ground : Twin3InputType.Power;
            }

            internal void SetInputType(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Changing between ground and power (the pull-up) also flips normal/inverted so that
                // GetInputAction keeps returning the same Start/Stop. Both terms of its XOR change
                // together, so the result does not. The same type again flips nothing.
                bool changed = (Twin3InputType)GetInputType(item, underlyingValues) != (Twin3InputType)value;
                // Example: Power to Ground with CommandInputNormal set reads Stop before, since
                // !true ^ false is false. Afterwards the pull-up is set and normal is cleared, and
                // true ^ true still gives Stop.
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (Twin3InputType)value == Twin3InputType.Ground, Twin3Options.EnableCommandInputPullUp, Twin3Options.DisableCommandInputPullUp);
                Twin3Options options = (Twin3Options)underlyingValues[0];
                // The value read here already has the new pull-up state from the line above,
                // so this must run after it.
                if (changed)
                    underlyingValues[0] = SetOption(options, !options.HasFlag(Twin3Options.CommandInputNormal), Twin3Options.CommandInputNormal, Twin3Options.CommandInputInverted);
            }

            internal object GetInputAction(DeviceItemModel item, IList underlyingValues)
            {
                Twin3Options options = (Twin3Options)underlyingValues[0];
                // Start when exactly one of "inverted" and "pull-up" holds. A pull-up with a normal
                // input gives false ^ true = Start. No pull-up with a normal input gives false ^ false
                // = Stop.
                return !options.HasFlag(Twin3Options.CommandInputNormal) ^ options.HasFlag(Twin3Options.EnableCommandInputPullUp) ? Twin3InputAction.Start : Twin3InputAction.Stop;
            }

            internal void SetInputAction(DeviceItemModel item, object value, IList underlyingValues)
            {
                Twin3Options options = (Twin3Options)underlyingValues[0];
                // Inverse of GetInputAction: normal = !(Start ^ PullUp). Start with a pull-up gives
                // !(true ^ true) = normal, which reads back as Start.
                underlyingValues[0] = SetOption(options, !((Twin3InputAction)value == Twin3InputAction.Start ^ options.HasFlag(Twin3Options.EnableCommandInputPullUp)), Twin3Options.CommandInputNormal, Twin3Options.CommandInputInverted);
            }

            /// <summary>
            /// Reads the low-level-only lamp flag as a boxed bool.
            /// </summary>
            internal object GetLampShowLowLevelOnly(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableLampShowLowLevelOnly);
            }

            internal void SetLampShowLowLevelOnly(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnableLampShowLowLevelOnly, Twin3Options.DisableLampShowLowLevelOnly);
            }

            internal bool IsLampHandlingEnabledSecond(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableLampHandling);
            }

            internal object GetLampHandling(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableLampHandling);
            }

            internal void SetLampHandling(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Same pair update as the other boolean options; the extra step below runs only
                // when disabling.
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnableLampHandling, Twin3Options.DisableLampHandling);
                if (!(bool)value)
                {
                    // Turning the lamp handling off also sets the lamp output back to normal. Turning it
                    // on leaves the lamp output as it was.
                    underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~Twin3Options.LampOutputInverted | Twin3Options.LampOutputNormal;
                }
            }

            /// <summary>
            /// PumpRelay set means true; false is written as PumpDirect through SetOption.
            /// </summary>
            internal object GetPumpRelay(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.PumpRelay);
            }

            internal void SetPumpRelay(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.PumpRelay, Twin3Options.PumpDirect);
            }

            /// <summary>
            /// Getter and setter use the EnableDutyModeSelect and DisableDutyModeSelect pair.
            /// </summary>
            internal object GetDutyModeSelect(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableDutyModeSelect);
            }

            internal void SetDutyModeSelect(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnableDutyModeSelect, Twin3Options.DisableDutyModeSelect);
            }

            /// <summary>
            /// Masks the extra IO options with ModeMask and returns false only when the masked mode
            /// equals 3. Other bits outside the mask do not matter.
            /// </summary>
            private static bool IsNotPressureSensor(object extraIOOptions)
            {
                return ((Twin3ExtraIOOptions)extraIOOptions & Twin3ExtraIOOptions.ModeMask) != (Twin3ExtraIOOptions)3;
            }

            /// <summary>
            /// The item is disabled when the extra IO mode is 3. The min, middle
            /// and max values below use the same rule on their own slot.
            /// </summary>
            internal bool IsDutyModeSelectVisible(DeviceItemModel item, IList underlyingValues)
            {
                // This item's extra IO options sit in slot 1. Minimum and maximum read slot 2,
                // middle reads slot 3.
                return IsNotPressureSensor(underlyingValues[1]);
            }

            internal object GetPumpLowLevelStop(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnablePumpLowLevelStop);
            }

            /// <summary>
            /// Pair update for the low-level stop option, as in the other boolean setters.
            /// </summary>
            internal void SetPumpLowLevelStop(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnablePumpLowLevelStop, Twin3Options.DisablePumpLowLevelStop);
            }

            internal object GetOperatingModeSelect(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableOperatingModeSelect);
            }

            /// <summary>
            /// Pair update through EnableOperatingModeSelect and DisableOperatingModeSelect.
            /// </summary>
            internal void SetOperatingModeSelect(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnableOperatingModeSelect, Twin3Options.DisableOperatingModeSelect);
            }

            /// <summary>
            /// Stored as ushort but exposed as a boxed int, which is what SetMinimumValue unboxes.
            /// </summary>
            internal object GetMinimumValue(DeviceItemModel item, IList underlyingValues)
            {
                return (int)(ushort)underlyingValues[0];
            }

            internal void SetMinimumValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Value must be a boxed int. The ushort cast keeps only the low 16 bits, so
                // callers should stay within 0 to 65535.
                underlyingValues[0] = (ushort)(int)value;
            }

            /// <summary>
            /// Slot 1 holds the maximum, and equal values pass. A null return means the value is
            /// valid.
            /// </summary>
            internal string ValidateMinimumValue(DeviceItemModel item, IList underlyingValues)
            {
                ushort maximum = (ushort)underlyingValues[1];
                if ((ushort)underlyingValues[0] > maximum)
                {
                    return string.Format(Resources.Device_ValueTooHigh, maximum);
                }
                return null;
            }

            internal bool IsMinimumValueVisible(DeviceItemModel item, IList underlyingValues)
            {
                return IsNotPressureSensor(underlyingValues[2]);
            }

            /// <summary>
            /// Middle value is held as a ushort in slot 0 and exposed as a boxed int.
            /// </summary>
            internal object GetMiddleValue(DeviceItemModel item, IList underlyingValues)
            {
                return (int)(ushort)underlyingValues[0];
            }

            internal void SetMiddleValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (ushort)(int)value;
            }

            /// <summary>
            /// Valid when minimum ≤ current ≤ maximum, inclusive. The too-high check runs first, so
            /// if the minimum exceeds the maximum, a value above both reports too high.
            /// </summary>
            internal string ValidateMiddleValue(DeviceItemModel item, IList underlyingValues)
            {
                ushort minimum = (ushort)underlyingValues[1];
                ushort maximum = (ushort)underlyingValues[2];
                ushort current = (ushort)underlyingValues[0];
                if (current > maximum)
                {
                    return string.Format(Resources.Device_ValueTooHigh, maximum);
                }
                if (current < minimum)
                {
                    return string.Format(Resources.Device_ValueTooLow, minimum);
                }
                return null;
            }

            /// <summary>
            /// Middle's extra IO options are in slot 3, after its minimum and maximum.
            /// </summary>
            internal bool IsMiddleValueVisible(DeviceItemModel item, IList underlyingValues)
            {
                return IsNotPressureSensor(underlyingValues[3]);
            }

            internal object GetMaximumValue(DeviceItemModel item, IList underlyingValues)
            {
                return (int)(ushort)underlyingValues[0];
            }

            /// <summary>
            /// Same unboxing and 16-bit cast as SetMinimumValue.
            /// </summary>
            internal void SetMaximumValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (ushort)(int)value;
            }

            /// <summary>
            /// Slot 1 holds the minimum; the maximum may equal it.
            /// </summary>
            internal string ValidateMaximumValue(DeviceItemModel item, IList underlyingValues)
            {
                ushort minimum = (ushort)underlyingValues[1];
                if ((ushort)underlyingValues[0] < minimum)
                {
                    return string.Format(Resources.Device_ValueTooLow, minimum);
                }
                return null;
            }

            /// <summary>
            /// Maximum's extra IO options are in slot 2, after its minimum.
            /// </summary>
            internal bool IsMaximumValueVisible(DeviceItemModel item, IList underlyingValues)
            {
                return IsNotPressureSensor(underlyingValues[2]);
            }

            internal object GetDuration(DeviceItemModel item, IList underlyingValues)
            {
                // Divides the raw ushort by 600 and passes it to RoundTo with step 0.5. A raw 900
                // gives 1.5 before rounding.
                return DoubleExtension.RoundTo((ushort)underlyingValues[0] / 600d, 0.5);
            }

            internal void SetDuration(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Inverse of GetDuration: multiplies by 600 and rounds with step 300, so each 0.5
                // step maps to 300 raw units. 1.5 becomes 900.
                underlyingValues[0] = (ushort)DoubleExtension.RoundTo((double)value * 600d, 300d);
            }

            /// <summary>
            /// Checks the incoming value rather than the stored slot, so a value can be rejected
            /// before SetDuration scales it.
            /// </summary>
            internal string ValidateDuration(DeviceItemModel item, object value, IList underlyingValues)
            {
                if (!DoubleExtension.IsMultipleOf((double)value, 0.5, 1L))
                {
                    return string.Format(Resources.Device_ValueTooPrecise, 0.5);
                }
                return null;
            }

            internal object GetDutyMode(DeviceItemModel item, IList underlyingValues)
            {
                // Slot 0 must hold a value that unboxes as Twin3DutyMode.
                return (Twin3DutyMode)underlyingValues[0];
            }
        }
    }
}
