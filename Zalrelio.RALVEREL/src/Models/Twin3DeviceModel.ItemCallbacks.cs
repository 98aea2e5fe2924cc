/*
 * Converts raw Twin3 device words into the values an item editor shows, and converts edited values
 * back. Getters unbox a stored value from underlyingValues and convert it: flag bits become bools,
 * tenths become minutes or seconds, and whole seconds become TimeSpan. Setters convert an edited
 * value back to the stored type. Validators return a formatted resource message, or null when the
 * value is accepted. The Is... predicates test a mode, option or state word. Every callback
 * receives an IList in which slot 0 is usually the item's own value and later slots carry related
 * words such as a limit or the extra I/O mode word. Look-alike variants differ only in which slot
 * they read.
 */
using System;
using System.Collections;
using System.Printing;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Common settings and commands for Twin3D devices on which Twin3Settings is supported.
    /// </summary>
    public abstract partial class Twin3DeviceModel : DeviceModel
    {
        private sealed partial class ItemCallbacks
        {
            /// <summary>
            /// Setters below keep each option as an Enable/Disable flag pair (PumpRelay/PumpDirect
            /// for option 10) and always clear the opposite flag, so after any write exactly one
            /// flag of the pair is set. Without the clear, both flags could be set at once. The
            /// getters test only the Enable flag (PumpRelay for option 10).
            /// </summary>
            internal object GetOption9Enabled(DeviceItemModel item, IList underlyingValues)
            {
                // HasFlag is true only when every bit of EnableFastMultipleTest is set. A word
                // that holds only the Disable bit, or neither bit of the pair, reads as false.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableFastMultipleTest);
            }

            internal void SetOption9Enabled(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The getter above returns a boxed bool, and the setter expects one back. Unboxing
                // a value of any other type here throws.
                var options = (Twin3Options)underlyingValues[0];
                // Clear Disable before setting Enable (and the reverse) so the pair never holds
                // both bits. Other option bits in the word pass through unchanged.
                underlyingValues[0] = (bool)value
                    ? options & ~Twin3Options.DisableFastMultipleTest | Twin3Options.EnableFastMultipleTest
                    : options & ~Twin3Options.EnableFastMultipleTest | Twin3Options.DisableFastMultipleTest;
            }

            internal object GetOption10Enabled(DeviceItemModel item, IList underlyingValues)
            {
                // A word that holds only PumpDirect, or neither pump bit, reads as false.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.PumpRelay);
            }

            internal void SetOption10Enabled(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Option 10 uses the same clear-then-set pattern as option 9, with the pair
                // PumpRelay and PumpDirect.
                var options = (Twin3Options)underlyingValues[0];
                underlyingValues[0] = (bool)value
                    ? options & ~Twin3Options.PumpDirect | Twin3Options.PumpRelay
                    : options & ~Twin3Options.PumpRelay | Twin3Options.PumpDirect;
            }

            internal object GetOption11Enabled(DeviceItemModel item, IList underlyingValues)
            {
                // The item reads as enabled only when EnableDutyModeSelect is fully present in the
                // option word in slot 0.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableDutyModeSelect);
            }

            internal void SetOption11Enabled(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Only the two bits of this pair change. All other option bits in slot 0 are
                // written back as they were read.
                var options = (Twin3Options)underlyingValues[0];
                underlyingValues[0] = (bool)value
                    ? options & ~Twin3Options.DisableDutyModeSelect | Twin3Options.EnableDutyModeSelect
                    : options & ~Twin3Options.EnableDutyModeSelect | Twin3Options.DisableDutyModeSelect;
            }

            /// <summary>
            /// The extra I/O mode is held in the low three bits (mask 7), giving values 0 to 7.
            /// Higher bits of the word are options and are ignored here, so 0x0B still reads as
            /// mode 3. This item is enabled for every mode except 3.
            /// </summary>
            internal bool IsNotExtraIOMode3A(DeviceItemModel item, IList underlyingValues)
            {
                // This variant reads the mode word from slot 1. The B to E variants repeat the
                // same test on slots 2, 3, 2 and 1, depending on where each item places the mode
                // word in its list.
                return (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != 3;
            }

            internal object GetOption12Enabled(DeviceItemModel item, IList underlyingValues)
            {
                // The same single-flag read is applied to the low-level stop pair.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnablePumpLowLevelStop);
            }

            internal void SetOption12Enabled(DeviceItemModel item, object value, IList underlyingValues)
            {
                var options = (Twin3Options)underlyingValues[0];
                // The write replaces slot 0 with the whole updated word, not only the changed
                // bits.
                underlyingValues[0] = (bool)value
                    ? options & ~Twin3Options.DisablePumpLowLevelStop | Twin3Options.EnablePumpLowLevelStop
                    : options & ~Twin3Options.EnablePumpLowLevelStop | Twin3Options.DisablePumpLowLevelStop;
            }

            internal object GetOption15Enabled(DeviceItemModel item, IList underlyingValues)
            {
                // The item reads as enabled only when EnableOperatingModeSelect is fully present
                // in the option word in slot 0.
                return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableOperatingModeSelect);
            }

            internal void SetOption15Enabled(DeviceItemModel item, object value, IList underlyingValues)
            {
                var options = (Twin3Options)underlyingValues[0];
                // Clearing the opposite bit first leaves exactly one bit of the pair set after the
                // write.
                underlyingValues[0] = (bool)value
                    ? options & ~Twin3Options.DisableOperatingModeSelect | Twin3Options.EnableOperatingModeSelect
                    : options & ~Twin3Options.EnableOperatingModeSelect | Twin3Options.DisableOperatingModeSelect;
            }

            internal object GetUShortValueA(DeviceItemModel item, IList underlyingValues)
            {
                // Slot 0 holds a boxed ushort. Unboxing it straight to int would throw, so it is
                // unboxed as ushort and then widened, giving the editor an int from 0 to 65535.
                return (int)(ushort)underlyingValues[0];
            }

            internal void SetUShortValueA(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The editor returns a boxed int, which is unboxed as int and narrowed to ushort.
                // No range check happens here; the validators compare the stored value against its
                // limits.
                underlyingValues[0] = (ushort)(int)value;
            }

            internal string ValidateMaximumA(DeviceItemModel item, IList underlyingValues)
            {
                // The limit comes from slot 1, and a value equal to it passes. For example, with
                // maximum 500, 500 returns null and 501 returns the too-high message naming 500.
                ushort maximum = (ushort)underlyingValues[1];
                if ((ushort)underlyingValues[0] > maximum)
                {
                    return string.Format(Resources.Device_ValueTooHigh, maximum);
                }
                return null;
            }

            internal bool IsNotExtraIOMode3B(DeviceItemModel item, IList underlyingValues)
            {
                return (int)((Twin3ExtraIOOptions)underlyingValues[2] & Twin3ExtraIOOptions.ModeMask) != 3;
            }

            internal object GetUShortValueB(DeviceItemModel item, IList underlyingValues)
            {
                // Same conversion as GetUShortValueA: the ushort is unboxed first and then widened
                // to int.
                return (int)(ushort)underlyingValues[0];
            }

            internal void SetUShortValueB(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Same conversion as SetUShortValueA: the int is unboxed and then narrowed to
                // ushort.
                underlyingValues[0] = (ushort)(int)value;
            }

            internal string ValidateRangeB(DeviceItemModel item, IList underlyingValues)
            {
                // The limits come from slots 1 and 2. The maximum is tested first, so if both
                // checks could fail, only the too-high message is returned. For example, with
                // minimum 10 and maximum 50, 60 gives too-high naming 50, 5 gives too-low naming
                // 10, and 30 gives null.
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

            internal bool IsNotExtraIOMode3C(DeviceItemModel item, IList underlyingValues)
            {
                // This variant reads the mode word from slot 3.
                return (int)((Twin3ExtraIOOptions)underlyingValues[3] & Twin3ExtraIOOptions.ModeMask) != 3;
            }

            internal object GetUShortValueC(DeviceItemModel item, IList underlyingValues)
            {
                // Same widening of a boxed ushort to int as the other ushort getters.
                return (int)(ushort)underlyingValues[0];
            }

            internal void SetUShortValueC(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Same narrowing of a boxed int to ushort as the other ushort setters.
                underlyingValues[0] = (ushort)(int)value;
            }

            internal string ValidateMinimumC(DeviceItemModel item, IList underlyingValues)
            {
                // Only a lower bound, taken from slot 1, is enforced. A value equal to the minimum
                // passes.
                ushort minimum = (ushort)underlyingValues[1];
                if ((ushort)underlyingValues[0] < minimum)
                {
                    return string.Format(Resources.Device_ValueTooLow, minimum);
                }
                return null;
            }

            internal bool IsNotExtraIOMode3D(DeviceItemModel item, IList underlyingValues)
            {
                // This variant reads the mode word from slot 2.
                return (int)((Twin3ExtraIOOptions)underlyingValues[2] & Twin3ExtraIOOptions.ModeMask) != 3;
            }

            internal object GetTenthSecondsAsMinutes(DeviceItemModel item, IList underlyingValues)
            {
                // There are 600 tenths of a second in a minute. For example, 900 stored tenths
                // give 1.5 minutes, and 1234 give about 2.057 before RoundTo is applied with step
                // 0.5.
                return DoubleExtension.RoundTo((ushort)underlyingValues[0] / 600d, 0.5);
            }

            internal void SetMinutesAsTenthSeconds(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Minutes are multiplied by 600 and rounded with step 300 tenths, which is 30
                // seconds. For example, 2.5 minutes gives 1500. A ushort holds at most 65535
                // tenths, about 109.2 minutes.
                underlyingValues[0] = (ushort)DoubleExtension.RoundTo((double)value * 600d, 300d);
            }

            internal string ValidateHalfStep(DeviceItemModel item, object value, IList underlyingValues)
            {
                // This check looks at the proposed editor value in minutes, not at slot 0. The
                // value must be a multiple of 0.5 to pass.
                if (!DoubleExtension.IsMultipleOf((double)value, 0.5, 1L))
                {
                    return string.Format(Resources.Device_ValueTooPrecise, 0.5);
                }
                return null;
            }

            internal object GetDutyMode(DeviceItemModel item, IList underlyingValues)
            {
                // The stored value is cast to Twin3DutyMode with no check that it names a defined
                // member.
                return (Twin3DutyMode)underlyingValues[0];
            }

            internal void SetDutyMode(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The stored value is cast from the editor's value with no check that it names a
                // defined member.
                underlyingValues[0] = (Twin3DutyMode)value;
            }

            internal bool IsNotExtraIOMode3E(DeviceItemModel item, IList underlyingValues)
            {
                // This variant reads the mode word from slot 1.
                return (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != 3;
            }

            internal object GetTenthsValue(DeviceItemModel item, IList underlyingValues)
            {
                // Dividing by 10d makes the result a double. For example, a stored 25 gives 2.5,
                // and the byte maximum of 255 gives 25.5.
                return (byte)underlyingValues[0] / 10d;
            }

            internal void SetTenthsValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The reverse of the getter: 2.5 × 10 = 25, rounded to a whole unit, then narrowed
                // to byte. The range 0 to 25.5 fits the byte.
                underlyingValues[0] = (byte)DoubleExtension.RoundTo((double)value * 10d, 1d);
            }

            internal string ValidateTenthStepA(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The proposed value must be a multiple of 0.1, the resolution the setter can
                // store.
                if (!DoubleExtension.IsMultipleOf((double)value, 0.1, 1L))
                {
                    return string.Format(Resources.Device_ValueTooPrecise, 0.1);
                }
                return null;
            }

            internal object GetSecondsA(DeviceItemModel item, IList underlyingValues)
            {
                // Slot 0 is a boxed uint of whole seconds. For example, 3661 becomes 1 h 1 min 1
                // s.
                return TimeSpan.FromSeconds((uint)underlyingValues[0]);
            }

            internal object GetByteValue(DeviceItemModel item, IList underlyingValues)
            {
                // The byte is unboxed and then widened, giving the editor an int from 0 to 255.
                return (int)(byte)underlyingValues[0];
            }

            internal void SetByteValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The editor's int is unboxed and then narrowed to byte. Any range limit is left
                // to the editor or a validator.
                underlyingValues[0] = (byte)(int)value;
            }

            internal bool IsOption8Set(DeviceItemModel item, IList underlyingValues)
            {
                // The option word is read from slot 1, not slot 0.
                return ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.EnableLampHandling);
            }

            internal object GetShortSeconds(DeviceItemModel item, IList underlyingValues)
            {
                // A ushort of seconds allows at most 65535 s, which is 18 h 12 min 15 s.
                return TimeSpan.FromSeconds((ushort)underlyingValues[0]);
            }

            internal bool IsExtraIOMode1Or4A(DeviceItemModel item, IList underlyingValues)
            {
                // The mode word comes from slot 1 and is masked the same way as in the
                // IsNotExtraIOMode3 checks. Only modes 1 and 4 return true.
                return (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 1 || (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 4;
            }

            internal object GetSum(DeviceItemModel item, IList underlyingValues)
            {
                // Both ushort operands are promoted to int before adding, so 65535 + 1 gives 65536
                // without wrapping. The result is a boxed int, not a ushort.
                return (ushort)underlyingValues[0] + (ushort)underlyingValues[1];
            }

            internal object HasError0(DeviceItemModel item, IList underlyingValues)
            {
                // Each HasErrorN callback tests one flag of the error word in slot 0. Each returns
                // a boxed bool that is true only when all bits of its flag are set.
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.BatteryLow);
            }

            internal object HasError1(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.Clock);
            }

            internal object HasError2(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.ParameterChecksum);
            }

            internal object HasError3(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PressureBeforeCycleA);
            }

            internal object HasError4(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.LowPressureA);
            }

            internal object HasError5(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.LowPressureB);
            }

            internal object HasError6(DeviceItemModel item, IList underlyingValues)
            {
                // The overload error flag for the pump is tested on its own. PumpOC is read by
                // HasError7.
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PumpOL);
            }

            internal object HasError7(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PumpOC);
            }

            internal object HasError8(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.LowLevel);
            }

            internal object HasError9(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PumpRetry);
            }

            internal object HasError11(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.LampOC);
            }

            internal object HasError12(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.BadWiring);
            }

            internal object HasError14(DeviceItemModel item, IList underlyingValues)
            {
                // The valve errors come as separate OL and OC flags for each of valves 1 and 2,
                // each read by its own callback.
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.Valve1OL);
            }

            internal object HasError15(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.Valve1OC);
            }

            internal object HasError16(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.Valve2OL);
            }

            internal object HasError17(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.Valve2OC);
            }

            internal object HasError18(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.TemperatureTooHigh);
            }

            internal object HasError19(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.TemperatureTooLow);
            }

            internal object HasError20(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.EmptyReservoir);
            }

            internal object HasError21(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PumpDisabled);
            }

            internal object HasError22(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.LowPressure);
            }

            internal object HasError26(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PressureSensor);
            }

            internal object HasError27(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Errors)underlyingValues[0]).HasFlag(Twin3Errors.PressureBeforeCycleB);
            }

            internal object GetSecondsB(DeviceItemModel item, IList underlyingValues)
            {
                // Same conversion as GetSecondsA: a boxed uint of whole seconds becomes a
                // TimeSpan.
                return TimeSpan.FromSeconds((uint)underlyingValues[0]);
            }

            /// <summary>
            /// Pump state time has three cases. ManualSetOutputs returns TimeSpan.MinValue as a
            /// marker that no time applies. Pause reads whole seconds from index 2. Every other
            /// state subtracts index 1 from index 0, counted in tenths. For example, 1234 - 34 =
            /// 1200 tenths, which is 120 s.
            /// </summary>
            internal object GetPumpStateTime(DeviceItemModel item, IList underlyingValues)
            {
                // The state is taken from slot 3 and checked before any time slot is read. The two
                // special states therefore never reach the tenths subtraction below.
                var state = (Twin3PumpState)underlyingValues[3];
                if (state == Twin3PumpState.ManualSetOutputs)
                {
                    return TimeSpan.MinValue;
                }
                if (state == Twin3PumpState.Pause)
                {
                    return TimeSpan.FromSeconds((uint)underlyingValues[2]);
                }
                return TimeSpan.FromSeconds(((uint)underlyingValues[0] - (ushort)underlyingValues[1]) / 10d);
            }

            internal object GetExtraIOOption6Enabled(DeviceItemModel item, IList underlyingValues)
            {
                // The getter reads only the Inverted flag, so a word without it reads as false.
                return ((Twin3ExtraIOOptions)underlyingValues[0]).HasFlag(Twin3ExtraIOOptions.Inverted);
            }

            internal void SetExtraIOOption6Enabled(DeviceItemModel item, object value, IList underlyingValues)
            {
                var options = (Twin3ExtraIOOptions)underlyingValues[0];
                // The Normal/Inverted pair uses the same clear-then-set pattern as the option
                // flags. Other bits of the extra I/O word are written back unchanged.
                underlyingValues[0] = (bool)value
                    ? options & ~Twin3ExtraIOOptions.Normal | Twin3ExtraIOOptions.Inverted
                    : options & ~Twin3ExtraIOOptions.Inverted | Twin3ExtraIOOptions.Normal;
            }

            internal bool IsExtraIOMode2Or5(DeviceItemModel item, IList underlyingValues)
            {
                // Unlike most mode checks here, this one reads the mode word from slot 0. Only
                // modes 2 and 5 return true.
                return (int)((Twin3ExtraIOOptions)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask) == 2 || (int)((Twin3ExtraIOOptions)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask) == 5;
            }

            internal object GetRoundedTenthA(DeviceItemModel item, IList underlyingValues)
            {
                // The float in slot 0 is widened to double before RoundTo. A value like 1.3f is
                // held as about 1.29999995, so it is rounded to a 0.1 step for display.
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
            }

            internal object GetRoundedTenthB(DeviceItemModel item, IList underlyingValues)
            {
                // Same float-to-double rounding as GetRoundedTenthA.
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
            }

            internal object GetRoundedTenthC(DeviceItemModel item, IList underlyingValues)
            {
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
            }

            internal object GetRoundedThousandth(DeviceItemModel item, IList underlyingValues)
            {
                // Rounds to a 0.001 step for display, using the same float-to-double widening as
                // the tenth getters.
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.001);
            }

            internal void SetRoundedThousandth(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The editor's double is narrowed to float first and then rounded at float
                // precision. Slot 0 must stay a float, because the getter unboxes with (float).
                underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.001f);
            }

            internal string ValidateThousandthStep(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The proposed value must be a multiple of 0.001, matching the step the setter
                // stores.
                if (!DoubleExtension.IsMultipleOf((double)value, 0.001, 1L))
                {
                    return string.Format(Resources.Device_ValueTooPrecise, 0.001);
                }
                return null;
            }

            internal bool IsExtraIOMode1Or4B(DeviceItemModel item, IList underlyingValues)
            {
                // Same test as IsExtraIOMode1Or4A, reading the mode word from slot 1.
                return (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 1 || (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 4;
            }

            internal object GetRoundedTenthD(DeviceItemModel item, IList underlyingValues)
            {
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
            }

            internal void SetRoundedTenth(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Same double-to-float-then-round order as SetRoundedThousandth, with step 0.1f.
                underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.1f);
            }

            internal string ValidateTenthStepB(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The proposed value must be a multiple of 0.1, matching the step SetRoundedTenth
                // stores.
                if (!DoubleExtension.IsMultipleOf((double)value, 0.1, 1L))
                {
                    return string.Format(Resources.Device_ValueTooPrecise, 0.1);
                }
                return null;
            }

            internal bool IsPositive(DeviceItemModel item, IList underlyingValues)
            {
                // Zero, negative values and NaN all give false, since NaN compares false.
                return (float)underlyingValues[0] > 0f;
            }

            internal object GetIsZero(DeviceItemModel item, IList underlyingValues)
            {
                // This is an exact comparison, so 0.0001 reads as false while -0f reads as true.
                return (float)underlyingValues[0] == 0f;
            }

            internal void SetIsZero(DeviceItemModel item, object value, IList underlyingValues)
            {
                // True writes 0. False always writes 15, whatever was stored before. For example,
                // a stored 7 turned on and then off becomes 15, not 7.
                underlyingValues[0] = (bool)value ? 0f : 15f;
            }

            internal object GetRoundedTenthE(DeviceItemModel item, IList underlyingValues)
            {
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
            }

            internal object GetRoundedTenthF(DeviceItemModel item, IList underlyingValues)
            {
                return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
            }

            internal object GetSecondsC(DeviceItemModel item, IList underlyingValues)
            {
                // Same conversion as GetSecondsA: a boxed uint of whole seconds becomes a
                // TimeSpan.
                return TimeSpan.FromSeconds((uint)underlyingValues[0]);
            }

            internal object GetSByteValueA(DeviceItemModel item, IList underlyingValues)
            {
                // The sbyte is widened to int, so the editor sees -128 to 127.
                return (int)(sbyte)underlyingValues[0];
            }

            internal void SetSByteValueA(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The editor's int is unboxed and then narrowed to sbyte. Any range limit is left
                // to the editor or a validator.
                underlyingValues[0] = (sbyte)(int)value;
            }

            internal string ValidateSByteMinimum(DeviceItemModel item, IList underlyingValues)
            {
                // The comparison is signed. For example, with minimum -3, a value of -5 is
                // reported as too low naming -3.
                sbyte minimum = (sbyte)underlyingValues[1];
                if ((sbyte)underlyingValues[0] < minimum)
                {
                    return string.Format(Resources.Device_ValueTooLow, minimum);
                }
                return null;
            }

            internal object GetSByteValueB(DeviceItemModel item, IList underlyingValues)
            {
                // Same signed widening as GetSByteValueA.
                return (int)(sbyte)underlyingValues[0];
            }

            internal void SetSByteValueB(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Same narrowing of a boxed int to sbyte as SetSByteValueA.
                underlyingValues[0] = (sbyte)(int)value;
            }

            internal string ValidateSByteMaximum(DeviceItemModel item, IList underlyingValues)
            {
                // The signed maximum comes from slot 1, and a value equal to it passes.
                sbyte maximum = (sbyte)underlyingValues[1];
                if ((sbyte)underlyingValues[0] > maximum)
                {
                    return string.Format(Resources.Device_ValueTooHigh, maximum);
                }
                return null;
            }

            internal object GetSecondsD(DeviceItemModel item, IList underlyingValues)
            {
                // Same conversion as GetSecondsA: a boxed uint of whole seconds becomes a
                // TimeSpan.
                return TimeSpan.FromSeconds((uint)underlyingValues[0]);
            }

            internal object IsOperatingMode1(DeviceItemModel item, IList underlyingValues)
            {
                // Each IsOperatingModeN compares the mode in slot 0 with one enum member. Each
                // returns a boxed bool, so it can serve as a getter, unlike the bool-returning
                // predicates.
                return (Twin3OperatingMode)underlyingValues[0] == Twin3OperatingMode.Automatic;
            }

            internal object IsOperatingMode2(DeviceItemModel item, IList underlyingValues)
            {
                // Returns true only when slot 0 equals Twin3OperatingMode.Manual.
                return (Twin3OperatingMode)underlyingValues[0] == Twin3OperatingMode.Manual;
            }

            internal object IsOperatingMode3(DeviceItemModel item, IList underlyingValues)
            {
                return (Twin3OperatingMode)underlyingValues[0] == Twin3OperatingMode.SingleCycle;
            }

            internal object IsOperatingMode4(DeviceItemModel item, IList underlyingValues)
            {
                // Returns true only when slot 0 equals Twin3OperatingMode.MultipleCycles.
                return (Twin3OperatingMode)underlyingValues[0] == Twin3OperatingMode.MultipleCycles;
            }

            internal object IsOperatingMode5(DeviceItemModel item, IList underlyingValues)
            {
                return (Twin3OperatingMode)underlyingValues[0] == Twin3OperatingMode.AutomaticFast;
            }

            /// <summary>
            /// This is true only when the extra output is On.
            /// </summary>
            internal object IsExtraOutput1A(DeviceItemModel item, IList underlyingValues)
            {
                return (Twin3ExtraOutput)underlyingValues[0] == Twin3ExtraOutput.On;
            }

            internal bool IsExtraIOMode2Or3Or5(DeviceItemModel item, IList underlyingValues)
            {
                // Only modes 2, 3 and 5 return true. Unlike the IsNotExtraIOMode3 family, mode 3
                // makes this predicate true.
                return (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 2 || (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 3 || (int)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) == 5;
            }

            internal object IsExtraOutput1B(DeviceItemModel item, IList underlyingValues)
            {
                // Same comparison as IsExtraOutput1A on slot 0, returned as a boxed bool.
                return (Twin3ExtraOutput)underlyingValues[0] == Twin3ExtraOutput.On;
            }

            /// <summary>
            /// The device date/time is a fixed base plus three minute counts, converted to local
            /// time for display. The uint + uint + int sum widens to long, so it does not wrap at
            /// 32 bits. For example, 100 + 20 + (-5) gives base + 115 minutes.
            /// </summary>
            internal object GetProductionDate(DeviceItemModel item, IList underlyingValues)
            {
                return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + (uint)underlyingValues[0] + (int)underlyingValues[2])).ToLocalTime();
            }

            internal object GetMinutes(DeviceItemModel item, IList underlyingValues)
            {
                // A boxed uint of minutes becomes a TimeSpan. For example, 90 becomes 1 h 30 min.
                return TimeSpan.FromMinutes((uint)underlyingValues[0]);
            }
        }
    }
}
