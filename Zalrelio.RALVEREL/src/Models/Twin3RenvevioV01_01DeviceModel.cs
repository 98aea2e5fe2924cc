/*
 * Builds, once, the set of events and parameters a Twin3RenvevioV01_01Device exposes. Each is
 * registered through a base-class Register helper with a list of raw device items, a getter that
 * turns those raw values into a shown value and, for writable entries, a setter that writes back
 * into the same list. Each lambda indexes underlyingValues in the order of the DeviceItem array
 * passed beside it, so reordering an array changes what every index means. Several entries share
 * the options word and the extra IO options byte, so one setter can change bits another getter or
 * predicate reads. Most CAN and J1939 entries take the CAN mode as their last item and test it
 * against NotUsed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// All members are static descriptors created by the static constructor; an instance holds only
    /// what its constructor hands to the base class.
    /// </summary>
    [SupportedDevice(typeof(Twin3RenvevioV01_01Device))]
    public class Twin3RenvevioV01_01DeviceModel : Twin3DeviceModel
    {
        /// <summary>
        /// ConvertAnalogInputEvent yields records only when the item it receives equals this field
        /// under ==, so any other item passed to it gives an empty sequence.
        /// </summary>
        public static readonly DeviceEventModel PressureSwitchChangedEvent;

        /// <summary>
        /// Read-only bool taken from one Twin3Device item, with no CAN-mode predicate.
        /// </summary>
        public static readonly DeviceParameterModel PressureInputStateParameter;

        /// <summary>
        /// Derived from the options word rather than backed by an item of its own, so it shares
        /// state with EnableIntervalTimerJ1939 and ExtraIOMode, whose setters also rewrite the
        /// interval bits.
        /// </summary>
        public static readonly DeviceParameterModel IntervalTypeParameter;

        /// <summary>
        /// Toggles a pair of bits in the options word; its last predicate is true only while the
        /// CAN mode is anything but NotUsed.
        /// </summary>
        public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter;

        /// <summary>
        /// Uses the same item layout and predicate as EnableArbitraryAddressJ1939, but its setter
        /// can also rewrite the interval bits.
        /// </summary>
        public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter;

        /// <summary>
        /// Packs the mode into the low three bits of the extra IO options byte; choosing LiebherrB
        /// also rewrites the three duty times and the options word.
        /// </summary>
        public static readonly DeviceParameterModel ExtraIOModeParameter;

        /// <summary>
        /// Stored on the device as a single byte and handed out as an int.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelLimitParameter;

        /// <summary>
        /// Registered straight on the device's CAN mode item; many entries below read that same
        /// item as their last index.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter;

        /// <summary>
        /// Byte-sized on the device, widened to int on read and cast back to byte on write.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter;

        public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter;

        /// <summary>
        /// CanDebugTec and CanDebugRec read two fields of the same J1939 status record at Debug
        /// access level.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugTecParameter;

        public static readonly DeviceParameterModel CanDebugRecParameter;

        /// <summary>
        /// Claim state and source address both come from the J1939 status record and depend on the
        /// CAN mode at index 1.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939ClaimStateParameter;

        public static readonly DeviceParameterModel CanJ1939SourceAddressParameter;

        /// <summary>
        /// Each PendingDtc field is true when its own bit of PendingFaults is set; the bit numbers
        /// run 0 to 16 in the order these fields are declared.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5531_04ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc0629_12ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc0628_12ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5524_07ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5522_07ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5523_07ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5527_05ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5527_06ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc3597_04ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5528_05ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5528_06ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5529_05ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5529_06ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5519_18ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5526_11ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5525_07ErrorParameter;

        public static readonly DeviceParameterModel PendingDtc5521_11ErrorParameter;

        /// <summary>
        /// Both Vls values come from the J1939 counters record, not from the status record that the
        /// pending flags use.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter;

        public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter;

        /// <summary>
        /// Each DtcErrors field is a byte counter for the code of the same name and is registered
        /// in the same diagnosis group as the matching PendingDtc flag.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5531_04ErrorsParameter;

        public static readonly DeviceParameterModel Dtc0629_12ErrorsParameter;

        public static readonly DeviceParameterModel Dtc0628_12ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5524_07ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5522_07ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5523_07ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5527_05ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5527_06ErrorsParameter;

        public static readonly DeviceParameterModel Dtc3597_04ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5528_05ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5528_06ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5529_05ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5529_06ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5519_18ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5526_11ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5525_07ErrorsParameter;

        public static readonly DeviceParameterModel Dtc5521_11ErrorsParameter;

        /// <summary>
        /// Runs once, before the first use of any static member of this class. An exception thrown
        /// by a Register helper here reaches callers as a TypeInitializationException on that first
        /// use.
        /// </summary>
        static Twin3RenvevioV01_01DeviceModel()
        {
            // The converter reads index 0 as the record sequence, index 1 as the production date
            // and index 2 as the clock correction, matching the order of this array.
            PressureSwitchChangedEvent = RegisterEvent("PressureSwitchChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[3]
            {
                Twin3Device.PressureSwitchChangedEvent,
                GilpDevice.ProductionDateParameter,
                GilpDevice.ClockCorrectionParameter
            }, ConvertAnalogInputEvent, null, 70);
            // Single-item read-only form: the item is passed directly rather than in an array, and
            // ConvertPressureInputState produces the bool.
            PressureInputStateParameter = RegisterParameterReadOnly("PressureInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), Twin3Device.PressureInputStateParameter, ConvertPressureInputState, 9);
            // The getter needs only index 0, while indexes 1 and 2 feed the last predicate. That
            // predicate is true only when the extra IO mode bits are not LiebherrB and either the
            // J1939 interval timer flag is clear or the CAN mode is NotUsed. Example: mode
            // LiebherrB gives false whatever the options say; timer flag set with CAN mode NotUsed
            // gives true.
            IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(Twin3IntervalType), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[3]
            {
                Twin3Device.OptionsParameter,
                Twin3Device.ExtraIOOptionsParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time, delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Choosing TimeCommand clears bit 15 (0x8000) and sets EnableIntervalTimerCommandInput. Choosing
                // Time clears bit 14 (0x4000) and sets DisableIntervalTimerCommandInput. The getter reports
                // TimeCommand only when bit 14 (16384) is set.
                underlyingValues[0] = ((Twin3IntervalType)value == Twin3IntervalType.TimeCommand) ? (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-32769))) | Twin3Options.EnableIntervalTimerCommandInput) : (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-16385))) | Twin3Options.DisableIntervalTimerCommandInput);
            }, null, null, (DeviceItemModel item, IList underlyingValues) => ((Twin3ExtraIOOptions)(byte)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != (Twin3ExtraIOOptions)Twin3ExtraIOMode.LiebherrB && (!((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) || (Twin3V10_88CanMode)underlyingValues[2] == Twin3V10_88CanMode.NotUsed), null, null, null, 4);
            // Only index 0 is written; index 1, the CAN mode, is read by the predicate. Premium is
            // passed beside the options item's AccessLevelWrite, which is read at the moment this
            // registration runs.
            EnableArbitraryAddressJ1939Parameter = RegisterParameter("EnableArbitraryAddressJ1939", ParametersGeneralGeneralGroup, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.OptionsParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableArbitraryAddressJ1939), delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Enabling clears bit 27 and sets EnableArbitraryAddressJ1939. Disabling clears bit 26
                // and sets DisableArbitraryAddressJ1939. The getter reads bit 26 (67108864).
                underlyingValues[0] = ((bool)value) ? (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-134217729))) | Twin3Options.EnableArbitraryAddressJ1939) : (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-67108865))) | Twin3Options.DisableArbitraryAddressJ1939);
            }, null, null, null, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, Twin3Device.OptionsParameter.AccessLevelWrite, null, null, 20);
            // The item layout, predicate and access levels match EnableArbitraryAddressJ1939,
            // including the options item's AccessLevelWrite. The setter writes two bit groups when
            // enabling and one when disabling.
            EnableIntervalTimerJ1939Parameter = RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.OptionsParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939), delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Enabling clears bit 29 and sets EnableIntervalTimerJ1939. Disabling clears bit 28 and sets
                // DisableIntervalTimerJ1939. The getter reads bit 28 (268435456).
                underlyingValues[0] = ((bool)value) ? (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-536870913))) | Twin3Options.EnableIntervalTimerJ1939) : (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-268435457))) | Twin3Options.DisableIntervalTimerJ1939);
                // Turning the J1939 timer on also forces the interval to the bit-14-clear form,
                // the same as selecting Time. IntervalType is then disabled while the timer
                // is on and the CAN mode is not NotUsed.
                if ((bool)value)
                {
                    // Reads back the value written just above, so the timer bits and the interval
                    // bits end in one options word. Disabling the timer leaves the interval bits
                    // as they were.
                    underlyingValues[0] = (((Twin3Options)underlyingValues[0] & unchecked((Twin3Options)(-16385))) | Twin3Options.DisableIntervalTimerCommandInput);
                }
            }, null, null, null, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, Twin3Device.OptionsParameter.AccessLevelWrite, null, null, 5);
            // Index 0 is the extra IO options byte, indexes 1 to 3 the three duty times and index
            // 4 the options word. Only the LiebherrB branch writes indexes 1 to 4. NotUsed and
            // PumpStatus are the two mode values passed after the null slots.
            ExtraIOModeParameter = RegisterParameter("ExtraIOMode", ParametersGeneralGeneralGroup, typeof(Twin3ExtraIOMode), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[5]
            {
                Twin3Device.ExtraIOOptionsParameter,
                Twin3Device.HeavyDutyTimeParameter,
                Twin3Device.MediumDutyTimeParameter,
                Twin3Device.LightDutyTimeParameter,
                Twin3Device.OptionsParameter
            }, (DeviceItemModel item, IList underlyingValues) => (Twin3ExtraIOMode)((Twin3ExtraIOOptions)(byte)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask), delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // Mask 248 (0xF8) clears bits 0 to 2 before the mode and UpdateMode are ORed in,
                // so a mode value has to fit in those three bits; any higher bit it carries is
                // ORed into the flags above them.
                underlyingValues[0] = ((Twin3ExtraIOOptions)(byte)underlyingValues[0] & (Twin3ExtraIOOptions)248 | Twin3ExtraIOOptions.UpdateMode | (Twin3ExtraIOOptions)(byte)(Twin3ExtraIOMode)value);
                // On every write, mask 239 clears bit 4 before DisablePullUp is ORed in.
                underlyingValues[0] = ((Twin3ExtraIOOptions)(byte)underlyingValues[0] & (Twin3ExtraIOOptions)239 | Twin3ExtraIOOptions.DisablePullUp);
                // Each step reads the element the previous step wrote, so the masks compound, and
                // reordering them could let a later mask clear bits an earlier OR set. Example,
                // ignoring the ORed flags: a byte of 0xFF becomes 0xF8 after mask 248 and 0xE8
                // after 239. It becomes 0xA8 after 191 for the four listed modes.
                if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.NotUsed || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.Torronix || (Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB) || (Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrN)
                {
                    // For these four modes, mask 191 clears bit 6 before Normal is ORed
                    // in. Other modes leave bit 6 untouched.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)(byte)underlyingValues[0] & (Twin3ExtraIOOptions)191 | Twin3ExtraIOOptions.Normal);
                }
                // LiebherrB zeroes all three duty times. It also clears Options bits 22 and 14
                // (mask -4210689 removes 0x404000) before setting DisableDutyModeSelect and
                // DisableIntervalTimerCommandInput. Bit 14 clear is the Time interval form.
                if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
                {
                    // The (ushort) casts box each zero as ushort rather than int; an unbox of
                    // these elements as ushort would throw on a boxed int.
                    underlyingValues[1] = (ushort)0;
                    underlyingValues[2] = (ushort)0;
                    underlyingValues[3] = (ushort)0;
                    // After this write, LiebherrB also sits in the mode bits, so the IntervalType
                    // predicate reads false for this byte.
                    underlyingValues[4] = ((Twin3Options)underlyingValues[4] & unchecked((Twin3Options)(-4210689)) | Twin3Options.DisableDutyModeSelect | Twin3Options.DisableIntervalTimerCommandInput);
                }
            }, null, null, null, null, Twin3ExtraIOMode.NotUsed, Twin3ExtraIOMode.PumpStatus, 15);
            // The getter unboxes index 0 as byte, so the cached limit value has to be a boxed
            // byte. The predicate reads index 1 and is true only while EnablePumpLowLevelStop is
            // set. The setter never writes index 1.
            LowLevelLimitParameter = RegisterParameter("LowLevelLimit", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.LowLevelLimitParameter,
                Twin3Device.OptionsParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0], delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // (int)value unboxes, so the incoming object has to be a boxed int. In an
                // unchecked context the byte cast keeps the low eight bits, so 300 would be stored
                // as 44.
                underlyingValues[0] = (byte)(int)value;
            }, null, null, (DeviceItemModel item, IList underlyingValues) => ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.EnablePumpLowLevelStop), null, 1, 50, 6);
            // No getter or setter is passed, so the item's own value is what the parameter shows;
            // the write access level comes from that same item.
            CanModeParameter = RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(Twin3V10_88CanMode), typeof(Twin3RenvevioV01_01DeviceModel), Twin3RenvevioV01_01Device.CanModeParameter, AccessLevel.Premium, Twin3RenvevioV01_01Device.CanModeParameter.AccessLevelWrite, 19);
            // Follows the same byte-to-int pattern as LowLevelLimit, but the predicate tests the
            // CAN mode instead of an options flag.
            CanJ1939FunctionInstanceParameter = RegisterParameter("CanJ1939FunctionInstance", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939FunctionInstanceParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0], delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // As at LowLevelLimit, values above 255 keep only their low eight bits in the byte
                // cast.
                underlyingValues[0] = (byte)(int)value;
            }, null, null, null, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, Twin3RenvevioV01_01Device.CanJ1939FunctionInstanceParameter.AccessLevelWrite, 0, 31, 22);
            // The preferred address comes from the base Twin3Device item and the CAN mode from
            // this device's item, so the two indexes come from different device classes.
            CanJ1939PreferredSourceAddressParameter = RegisterParameter("CanJ1939PreferredSourceAddress", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939PreferredSourceAddressParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0], delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // The write is again a byte cast, so only the low eight bits of the int survive.
                underlyingValues[0] = (byte)(int)value;
            }, null, null, null, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, Twin3Device.CanJ1939PreferredSourceAddressParameter.AccessLevelWrite, 128, 247, 21);
            // Single-item form with no predicate, so unlike the J1939 entries below it does not
            // depend on the CAN mode. The status record is unboxed as Twin3CanJ1939Status and its
            // Tec field converted to int.
            CanDebugTecParameter = RegisterParameterReadOnly("CanDebugTec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), Twin3RenvevioV01_01Device.CanJ1939StatusParameter, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939Status)underlyingValues[0]).Tec, AccessLevel.Debug, 0);
            // Reads the same status item as CanDebugTec and takes its Rec field; the two differ
            // only in field and final number.
            CanDebugRecParameter = RegisterParameterReadOnly("CanDebugRec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), Twin3RenvevioV01_01Device.CanJ1939StatusParameter, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939Status)underlyingValues[0]).Rec, AccessLevel.Debug, 1);
            // From here on, the read-only form takes an array plus a predicate, and the predicate
            // again tests the CAN mode at index 1.
            CanJ1939ClaimStateParameter = RegisterParameterReadOnly("CanJ1939ClaimState", DiagnosisJ1939StatusGroup, typeof(Twin3CanJ1939ClaimState), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => ((Twin3CanJ1939Status)underlyingValues[0]).ClaimState, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Among the CAN-gated read-only entries, only this one and the two Vls counters use
            // Premium; the rest use Debug.
            CanJ1939SourceAddressParameter = RegisterParameterReadOnly("CanJ1939SourceAddress", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939Status)underlyingValues[0]).SourceAddress, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, 1);
            // Bit 0 of PendingFaults. Example: PendingFaults 0x109 sets bits 0, 3 and 8, so this
            // flag, PendingDtc5524_07 and PendingDtc3597_04 read true and every other pending flag
            // reads false.
            PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly("PendingDtc5531_04Error", DiagnosisDtc5531_04Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 0)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0629_12Error", DiagnosisDtc0629_12Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 1)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0628_12Error", DiagnosisDtc0628_12Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 2)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Bit 3; bits 0 to 7 line up with Byte1 to Byte8 of the first counter item in the same
            // order.
            PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5524_07Error", DiagnosisDtc5524_07Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 3)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5522_07Error", DiagnosisDtc5522_07Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 4)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5523_07Error", DiagnosisDtc5523_07Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 5)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_05Error", DiagnosisDtc5527_05Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 6)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Bit 7 ends the run whose counters sit in the first counter item.
            PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_06Error", DiagnosisDtc5527_06Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 7)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Bit 8 is the first bit above the low byte. This code's counter is not at the
            // matching position in the second counter item but in its Byte8.
            PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly("PendingDtc3597_04Error", DiagnosisDtc3597_04Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 8)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Bit 9 starts the run whose counters are Byte1 to Byte7 of the second counter item.
            PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_05Error", DiagnosisDtc5528_05Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 9)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_06Error", DiagnosisDtc5528_06Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 10)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_05Error", DiagnosisDtc5529_05Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 11)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_06Error", DiagnosisDtc5529_06Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 12)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Bit 13, with the same status record and CAN-mode predicate as every pending flag.
            PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly("PendingDtc5519_18Error", DiagnosisDtc5519_18Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 13)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5526_11Error", DiagnosisDtc5526_11Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 14)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5525_07Error", DiagnosisDtc5525_07Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 15)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // Bit 16 is the highest bit read, so bits of PendingFaults above 16 appear in none of
            // these flags.
            PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5521_11Error", DiagnosisDtc5521_11Group, typeof(bool), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3RenvevioV01_01Device.CanJ1939StatusParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 16)) != 0, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 0);
            // The counters record comes from the base Twin3Device item while the CAN mode comes
            // from this device's item. The count is converted to int.
            CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly("CanJ1939Vls1RequestsReceived", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939CountersParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls1RequestsReceived, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, 2);
            // Reads the same counters item as Vls1RequestsReceived and takes its Vls2Transmitted
            // field.
            CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly("CanJ1939Vls2Transmitted", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939CountersParameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls2Transmitted, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Premium, 3);
            // Fault counters are single bytes, so each one reads 0 to 255. They are spread over
            // three counter items of eight bytes: codes up to 5527_06 use counters 1, 5528 to 5525
            // and then 3597_04 use counters 2, and 5521_11 uses counters 3.
            Dtc5531_04ErrorsParameter = RegisterParameterReadOnly("Dtc5531_04Errors", DiagnosisDtc5531_04Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte1, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Byte2 of the first counter item; for bits 0 to 7 the counter byte is the pending bit
            // number plus one.
            Dtc0629_12ErrorsParameter = RegisterParameterReadOnly("Dtc0629_12Errors", DiagnosisDtc0629_12Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte2, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc0628_12ErrorsParameter = RegisterParameterReadOnly("Dtc0628_12Errors", DiagnosisDtc0628_12Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte3, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5524_07ErrorsParameter = RegisterParameterReadOnly("Dtc5524_07Errors", DiagnosisDtc5524_07Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte4, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Byte5 of the first counter item, matching pending bit 4.
            Dtc5522_07ErrorsParameter = RegisterParameterReadOnly("Dtc5522_07Errors", DiagnosisDtc5522_07Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte5, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5523_07ErrorsParameter = RegisterParameterReadOnly("Dtc5523_07Errors", DiagnosisDtc5523_07Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte6, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5527_05ErrorsParameter = RegisterParameterReadOnly("Dtc5527_05Errors", DiagnosisDtc5527_05Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte7, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Byte8 is the last byte of the first counter item; the following counters move to the
            // second item.
            Dtc5527_06ErrorsParameter = RegisterParameterReadOnly("Dtc5527_06Errors", DiagnosisDtc5527_06Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters1Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte8, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Unlike its neighbours, this code reads Byte8 of the second counter item although its
            // pending flag is bit 8. The second item is therefore read in bit order 9 to 15 and
            // then 8.
            Dtc3597_04ErrorsParameter = RegisterParameterReadOnly("Dtc3597_04Errors", DiagnosisDtc3597_04Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte8, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Byte1 of the second counter item, matching pending bit 9.
            Dtc5528_05ErrorsParameter = RegisterParameterReadOnly("Dtc5528_05Errors", DiagnosisDtc5528_05Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte1, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5528_06ErrorsParameter = RegisterParameterReadOnly("Dtc5528_06Errors", DiagnosisDtc5528_06Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte2, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5529_05ErrorsParameter = RegisterParameterReadOnly("Dtc5529_05Errors", DiagnosisDtc5529_05Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte3, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5529_06ErrorsParameter = RegisterParameterReadOnly("Dtc5529_06Errors", DiagnosisDtc5529_06Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte4, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Byte5 of the second counter item, matching pending bit 13.
            Dtc5519_18ErrorsParameter = RegisterParameterReadOnly("Dtc5519_18Errors", DiagnosisDtc5519_18Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte5, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            Dtc5526_11ErrorsParameter = RegisterParameterReadOnly("Dtc5526_11Errors", DiagnosisDtc5526_11Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte6, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Byte7 is the last positional byte of the second item, because Byte8 belongs to
            // Dtc3597_04Errors.
            Dtc5525_07ErrorsParameter = RegisterParameterReadOnly("Dtc5525_07Errors", DiagnosisDtc5525_07Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters2Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte7, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
            // Only this counter reads the third counter item, and only its Byte1.
            Dtc5521_11ErrorsParameter = RegisterParameterReadOnly("Dtc5521_11Errors", DiagnosisDtc5521_11Group, typeof(int), typeof(Twin3RenvevioV01_01DeviceModel), new DeviceItem[2]
            {
                Twin3Device.CanJ1939DtcCounters3Parameter,
                Twin3RenvevioV01_01Device.CanModeParameter
            }, (DeviceItemModel item, IList underlyingValues) => (int)((Twin3CanJ1939StcCounters3)underlyingValues[0]).Byte1, (DeviceItemModel item, IList underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, AccessLevel.Debug, 1);
        }

        /// <summary>
        /// Passes every argument to the base constructor unchanged and does no work of its own.
        /// Because it is internal, instances come only from this assembly or one granted its
        /// internals.
        /// </summary>
        internal Twin3RenvevioV01_01DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the result is enumerated, and a failing cast
        /// on underlyingValues throws at that point rather than at the call. Index 0 has to
        /// enumerate Twin3AnalogInputEventRecord values; indexes 1 and 2 are unboxed as uint and
        /// int.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (Twin3AnalogInputEventRecord record in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
            {
                // The state name is the default description and is kept for every state except the
                // two the switch handles.
                string description = record.State.ToString();
                // For any other item the loop still walks every record but yields nothing, so the
                // caller gets an empty sequence.
                if (item == PressureSwitchChangedEvent)
                {
                    // There is no default case, so every state other than MediumEror and LowError
                    // keeps the plain name.
                    switch (record.State)
                    {
                        case Twin3AnInpState.MediumEror:
                            description = record.State.ToString() + "/TimeOut";
                            break;
                        case Twin3AnInpState.LowError:
                            description = record.State.ToString() + "/OpenLoad";
                            break;
                    }
                    // A zero Timestamp yields DateTimeOffset.MinValue as is, because ToLocalTime
                    // applies only to the computed branch. Otherwise the minutes are production
                    // date plus record timestamp plus clock correction, and each Index step adds
                    // 200 ms. Example: production 1000, Timestamp 20, correction -5 and Index 3
                    // give ProductionDateBase plus 1015 minutes and 600 ms. The record also has to
                    // be a GilpHighResolutionEventRecord, or the cast throws InvalidCastException.
                    yield return new DeviceAbsoluteEventRecord((record.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(((GilpHighResolutionEventRecord)record).Index * 200)).ToLocalTime(), $"{description}");
                }
            }
        }
    }
}
