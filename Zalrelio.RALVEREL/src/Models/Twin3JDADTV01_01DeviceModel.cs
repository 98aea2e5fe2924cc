/*
 * Builds the typed, grouped parameters and the one event that an application model exposes for one
 * Twin3 device variant. Each entry sits on top of raw device items such as option bit fields,
 * extra-IO options, CAN mode, a J1939 status structure and DTC counter blocks. The static
 * constructor registers every entry once. Each registration lists its raw items in an array, and
 * its getter, setter, enable and visibility lambdas read or write underlyingValues by position in
 * that array. Several setters keep Enable/Disable flag pairs exclusive and clear flags that other
 * parameters read, so IntervalType, EnableIntervalTimerJ1939 and ExtraIOMode affect one another.
 * ConvertAnalogInputEvent turns device-relative event records into local absolute times.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Binds this model to Twin3JDADTV01_01Device. That class's CanModeParameter,
    /// LowLevelLimitParameter, CanJ1939FunctionInstanceParameter and CanJ1939StatusParameter feed
    /// many of the registrations below, next to the shared Twin3Device items.
    /// </summary>
    [SupportedDevice(typeof(Twin3JDADTV01_01Device))]
    public class Twin3JDADTV01_01DeviceModel : Twin3DeviceModel
    {
        /// <summary>
        /// Assigned once in the static constructor. Its records come from ConvertAnalogInputEvent,
        /// which turns each raw pressure-switch record into a local absolute timestamp and a state
        /// string.
        /// </summary>
        public static readonly DeviceEventModel PressureSwitchChangedEvent;

        /// <summary>
        /// All are readonly and assigned only in the static constructor, so every instance of the
        /// model shares the same definitions. Each Pending…Error field is a flag taken from one bit
        /// of the J1939 status. Each Dtc…Errors field is a count read from one byte of three
        /// counter blocks. Flags and counts with the same name share a diagnosis group.
        /// </summary>
        public static readonly DeviceParameterModel PressureInputStateParameter, IntervalTypeParameter, EnableArbitraryAddressJ1939Parameter, EnableIntervalTimerJ1939Parameter, ExtraIOModeParameter, LowLevelLimitParameter, CanModeParameter, CanJ1939FunctionInstanceParameter, CanJ1939PreferredSourceAddressParameter, CanDebugTecParameter, CanDebugRecParameter, CanJ1939ClaimStateParameter, CanJ1939SourceAddressParameter, PendingDtc5531_04ErrorParameter, PendingDtc0629_12ErrorParameter, PendingDtc0628_12ErrorParameter, PendingDtc5524_07ErrorParameter, PendingDtc5522_07ErrorParameter, PendingDtc5523_07ErrorParameter, PendingDtc5527_05ErrorParameter, PendingDtc5527_06ErrorParameter, PendingDtc3597_04ErrorParameter, PendingDtc5528_05ErrorParameter, PendingDtc5528_06ErrorParameter, PendingDtc5529_05ErrorParameter, PendingDtc5529_06ErrorParameter, PendingDtc5519_18ErrorParameter, PendingDtc5526_11ErrorParameter, PendingDtc5525_07ErrorParameter, PendingDtc5521_11ErrorParameter, CanJ1939Vls1RequestsReceivedParameter, CanJ1939Vls2TransmittedParameter, Dtc5531_04ErrorsParameter, Dtc0629_12ErrorsParameter, Dtc0628_12ErrorsParameter, Dtc5524_07ErrorsParameter, Dtc5522_07ErrorsParameter, Dtc5523_07ErrorsParameter, Dtc5527_05ErrorsParameter, Dtc5527_06ErrorsParameter, Dtc3597_04ErrorsParameter, Dtc5528_05ErrorsParameter, Dtc5528_06ErrorsParameter, Dtc5529_05ErrorsParameter, Dtc5529_06ErrorsParameter, Dtc5519_18ErrorsParameter, Dtc5526_11ErrorsParameter, Dtc5525_07ErrorsParameter, Dtc5521_11ErrorsParameter;

        /// <summary>
        /// C# runs a static constructor once, before the type is first used, so every field above
        /// holds its registered entry before any instance exists. Each statement registers one
        /// entry and stores it in its field, in source order.
        /// </summary>
        static Twin3JDADTV01_01DeviceModel()
        {
            // The order of this item array is the order ConvertAnalogInputEvent relies on: index 0
            // holds the raw event records, index 1 the production date value and index 2 the clock
            // correction. Reordering the array without changing that method would mix up its time
            // arithmetic.
            PressureSwitchChangedEvent = RegisterEvent("PressureSwitchChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, convertCallback: ConvertAnalogInputEvent, isVisibleCallback: null, displayIndex: 70);
            // The pressure input is an analog input; it reads as true in its High state.
            PressureInputStateParameter = RegisterParameterReadOnly("PressureInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), Twin3Device.PressureInputStateParameter, convertCallback: ConvertPressureInputState, displayIndex: 9);
            // Reads as TimeCommand only when EnableIntervalTimerCommandInput is set; otherwise it
            // reads as Time, even when neither command-input flag is set. Writing sets one flag of
            // the pair and clears the other. It is enabled unless the three extra-IO mode bits
            // equal exactly ModeBit0|ModeBit1. When the J1939 interval timer flag is set, it is
            // also enabled only while CAN mode is NotUsed. Example: timer flag set and CAN mode in
            // use gives disabled; the same flag with CAN mode NotUsed gives enabled. Index 2
            // (CanMode) is used only by this enable rule.
            IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(Twin3IntervalType), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time),
                (item, value, underlyingValues) => underlyingValues[0] = ((Twin3IntervalType)value == Twin3IntervalType.TimeCommand) ? (((Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerCommandInput) | Twin3Options.EnableIntervalTimerCommandInput) : (((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput) | Twin3Options.DisableIntervalTimerCommandInput),
                isEnabledCallback: (item, underlyingValues) => ((Twin3ExtraIOOptions)underlyingValues[1] & (Twin3ExtraIOOptions.ModeBit0 | Twin3ExtraIOOptions.ModeBit1 | Twin3ExtraIOOptions.ModeBit2)) != (Twin3ExtraIOOptions.ModeBit0 | Twin3ExtraIOOptions.ModeBit1) && (!((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) || (Twin3V10_88CanMode)underlyingValues[2] == Twin3V10_88CanMode.NotUsed), canConvertCallback: null, validateCallback: null, isVisibleCallback: null, minValue: null, maxValue: null, displayIndex: 4);
            // Reads true only when the Enable flag is set, so a state with neither flag set reads
            // false. Writing replaces the whole Options value at index 0 with the pair flipped. It
            // is visible only while CAN mode is not NotUsed and readable at Owner level. Its write
            // level is taken from Twin3Device.OptionsParameter, the item it changes.
            EnableArbitraryAddressJ1939Parameter = RegisterParameter("EnableArbitraryAddressJ1939", ParametersGeneralGeneralGroup, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableArbitraryAddressJ1939),
                (item, value, underlyingValues) => underlyingValues[0] = ((bool)value) ? (((Twin3Options)underlyingValues[0] & ~Twin3Options.DisableArbitraryAddressJ1939) | Twin3Options.EnableArbitraryAddressJ1939) : (((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableArbitraryAddressJ1939) | Twin3Options.DisableArbitraryAddressJ1939),
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, accessLevelWrite: Twin3Device.OptionsParameter.AccessLevelWrite, minValue: null, maxValue: null, displayIndex: 20);
            // Shares its index-0 Options value with IntervalType. Writing true here therefore
            // changes both this flag pair and the command-input pair. Its setter and
            // IntervalType's enable rule both read the same EnableIntervalTimerJ1939 bit.
            // Visibility and access levels follow the same CAN-mode and Options rules as
            // EnableArbitraryAddressJ1939.
            EnableIntervalTimerJ1939Parameter = RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939),
                (item, value, underlyingValues) =>
                {
                    // EnableIntervalTimerJ1939 and DisableIntervalTimerJ1939 are kept exclusive, like the other
                    // flag pairs.
                    underlyingValues[0] = ((bool)value) ? (((Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerJ1939) | Twin3Options.EnableIntervalTimerJ1939) : (((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerJ1939) | Twin3Options.DisableIntervalTimerJ1939);
                    // Turning the J1939 interval timer on also forces DisableIntervalTimerCommandInput. This matches
                    // IntervalType becoming disabled in that state, so a time-command interval
                    // cannot stay set behind a disabled control.
                    if ((bool)value)
                    {
                        // This reads underlyingValues[0] after the pair update above has stored
                        // its result, so both changes end up in a single Options value. Writing
                        // false leaves the command-input flags as they were.
                        underlyingValues[0] = ((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput) | Twin3Options.DisableIntervalTimerCommandInput;
                    }
                },
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, accessLevelWrite: Twin3Device.OptionsParameter.AccessLevelWrite, minValue: null, maxValue: null, displayIndex: 5);
            // The getter masks the three mode bits and casts them straight to Twin3ExtraIOMode;
            // all other extra-IO bits are ignored on read. Index 0 is the extra-IO options,
            // indices 1 to 3 are the heavy, medium and light duty times, and index 4 is the main
            // Options. minValue and maxValue limit the choice to NotUsed through PumpStatus.
            ExtraIOModeParameter = RegisterParameter("ExtraIOMode", ParametersGeneralGeneralGroup, typeof(Twin3ExtraIOMode), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter },
                (item, underlyingValues) => (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[0] & (Twin3ExtraIOOptions.ModeBit0 | Twin3ExtraIOOptions.ModeBit1 | Twin3ExtraIOOptions.ModeBit2)),
                (item, value, underlyingValues) =>
                {
                    // The order of these writes matters. The mode bits are cleared first and
                    // then replaced by the mode's numeric value, so every Twin3ExtraIOMode value
                    // must equal its mode-bit pattern and fit in a byte.
                    // UpdateMode is always set by this setter.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~(Twin3ExtraIOOptions.ModeBit0 | Twin3ExtraIOOptions.ModeBit1 | Twin3ExtraIOOptions.ModeBit2)) | Twin3ExtraIOOptions.UpdateMode | ((Twin3ExtraIOOptions)(byte)(Twin3ExtraIOMode)value);
                    // Whatever mode is chosen, EnablePullUp is cleared and DisablePullUp set.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.EnablePullUp) | Twin3ExtraIOOptions.DisablePullUp;
                    // For these modes, Inverted is cleared and Normal set.
                    if (((Twin3ExtraIOMode)value == Twin3ExtraIOMode.NotUsed) || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.Torronix) || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB) || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrN))
                    {
                        // For every other mode the current Inverted/Normal bits are kept
                        // unchanged.
                        underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.Inverted) | Twin3ExtraIOOptions.Normal;
                    }
                    // LiebherrB also zeroes the three duty times (indices 1 to 3, written as
                    // ushort to match the stored type). It sets DisableDutyModeSelect and
                    // DisableIntervalTimerCommandInput and clears their Enable flags in the main options.
                    if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
                    {
                        underlyingValues[1] = (ushort)0;
                        underlyingValues[2] = (ushort)0;
                        underlyingValues[3] = (ushort)0;
                        // After this write, IntervalType reads back as Time, because
                        // EnableIntervalTimerCommandInput is now clear in the same Options value
                        // it reads.
                        underlyingValues[4] = ((Twin3Options)underlyingValues[4] & ~(Twin3Options.EnableDutyModeSelect | Twin3Options.EnableIntervalTimerCommandInput)) | Twin3Options.DisableDutyModeSelect | Twin3Options.DisableIntervalTimerCommandInput;
                    }
                }, canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: null, minValue: Twin3ExtraIOMode.NotUsed, maxValue: Twin3ExtraIOMode.PumpStatus, displayIndex: 15);
            // The device stores a byte and the model shows an int. The getter unboxes index 0 as
            // byte, so the raw item must hold a boxed byte. The 1 to 50 range fits a byte; for
            // example, 30 is stored as byte 30. Index 1 (Options) is used only by the enable rule,
            // which requires EnablePumpLowLevelStop.
            LowLevelLimitParameter = RegisterParameter("LowLevelLimit", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.LowLevelLimitParameter, Twin3Device.OptionsParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: (item, underlyingValues) => ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.EnablePumpLowLevelStop), isVisibleCallback: null, minValue: 1, maxValue: 50, displayIndex: 6);
            // A direct one-to-one mapping to the device CanMode item, with no converter lambdas.
            // Reading needs Owner, and the write level is taken from that item. Many J1939 entries
            // below compare this same item against NotUsed to decide whether they apply.
            CanModeParameter = RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(Twin3V10_88CanMode), typeof(Twin3JDADTV01_01DeviceModel),
                Twin3JDADTV01_01Device.CanModeParameter, AccessLevel.Owner, Twin3JDADTV01_01Device.CanModeParameter.AccessLevelWrite, displayIndex: 19);
            // Stored as a byte, like LowLevelLimit. The 0 to 31 range keeps the (byte) cast from
            // truncating. It is visible only while CAN mode is not NotUsed.
            CanJ1939FunctionInstanceParameter = RegisterParameter("CanJ1939FunctionInstance", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939FunctionInstanceParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, accessLevelWrite: Twin3JDADTV01_01Device.CanJ1939FunctionInstanceParameter.AccessLevelWrite, minValue: 0, maxValue: 31, displayIndex: 22);
            // Reads the base Twin3Device preferred-address item but checks this variant's own
            // CanMode item for visibility. Values are limited to 128 through 247 and stored as a
            // byte, so the getter expects a boxed byte at index 0.
            CanJ1939PreferredSourceAddressParameter = RegisterParameter("CanJ1939PreferredSourceAddress", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, accessLevelWrite: Twin3Device.CanJ1939PreferredSourceAddressParameter.AccessLevelWrite, minValue: 128, maxValue: 247, displayIndex: 21);
            // Tec of the J1939 status is the transmit error counter shown here, and Rec is
            // the receive counter in the next item. Both range from 0 to 255.
            CanDebugTecParameter = RegisterParameterReadOnly("CanDebugTec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), Twin3JDADTV01_01Device.CanJ1939StatusParameter, convertCallback: (item, underlyingValues) => (int)((Twin3CanJ1939Status)underlyingValues[0]).Tec, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Unlike the J1939 entries after it, this entry and CanDebugTec take a single item and
            // have no CAN-mode callback. Both need System access to read.
            CanDebugRecParameter = RegisterParameterReadOnly("CanDebugRec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), Twin3JDADTV01_01Device.CanJ1939StatusParameter, convertCallback: (item, underlyingValues) => (int)((Twin3CanJ1939Status)underlyingValues[0]).Rec, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Reads the ClaimState field of the J1939 status. The second callback returns false
            // when CAN mode is NotUsed. Reading needs System level.
            CanJ1939ClaimStateParameter = RegisterParameterReadOnly("CanJ1939ClaimState", DiagnosisJ1939StatusGroup, typeof(Twin3CanJ1939ClaimState), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((Twin3CanJ1939Status)underlyingValues[0]).ClaimState,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Uses the same status structure and CAN-mode callback as the claim state, but is
            // readable at Owner level. The SourceAddress field is widened to int.
            CanJ1939SourceAddressParameter = RegisterParameterReadOnly("CanJ1939SourceAddress", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939Status)underlyingValues[0]).SourceAddress,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, displayIndex: 1);
            // The seventeen pending flags that follow each test one bit of PendingFaults, from bit
            // 0 here to bit 16 for 5521_11. Example: PendingFaults 5 (binary 101) makes this flag
            // and PendingDtc0628_12Error true and every other pending flag false. Each flag sits
            // at displayIndex 0 in its group, next to its count at displayIndex 1.
            PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly("PendingDtc5531_04Error", DiagnosisDtc5531_04Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 0)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 1 (mask 2); its count is Byte2 of the first counter block.
            PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0629_12Error", DiagnosisDtc0629_12Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 1)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 2 (mask 4); its count is Byte3 of the first counter block.
            PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0628_12Error", DiagnosisDtc0628_12Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 2)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 3 (mask 8); its count is Byte4 of the first counter block.
            PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5524_07Error", DiagnosisDtc5524_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 3)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 4 (mask 16); its count is Byte5 of the first counter block.
            PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5522_07Error", DiagnosisDtc5522_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 4)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 5 (mask 32); its count is Byte6 of the first counter block.
            PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5523_07Error", DiagnosisDtc5523_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 5)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 6 (mask 64); its count is Byte7 of the first counter block.
            PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_05Error", DiagnosisDtc5527_05Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 6)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 7 (mask 128), the last flag whose count comes from the first counter block
            // (Byte8).
            PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_06Error", DiagnosisDtc5527_06Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 7)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 8 (mask 256). From here on, the matching counts come from the second and third
            // counter blocks instead of the first.
            PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly("PendingDtc3597_04Error", DiagnosisDtc3597_04Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 8)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 9 (mask 512); its count is Byte1 of the second counter block.
            PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_05Error", DiagnosisDtc5528_05Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 9)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 10 (mask 1024); its count is Byte2 of the second counter block.
            PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_06Error", DiagnosisDtc5528_06Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 10)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 11 (mask 2048); its count is Byte3 of the second counter block.
            PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_05Error", DiagnosisDtc5529_05Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 11)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 12 (mask 4096); its count is Byte4 of the second counter block.
            PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_06Error", DiagnosisDtc5529_06Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 12)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 13 (mask 8192); its count is Byte5 of the second counter block.
            PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly("PendingDtc5519_18Error", DiagnosisDtc5519_18Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 13)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 14 (mask 16384); its count is Byte6 of the second counter block.
            PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5526_11Error", DiagnosisDtc5526_11Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 14)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 15 (mask 32768); its count is Byte7 of the second counter block.
            PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5525_07Error", DiagnosisDtc5525_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 15)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // Bit 16 (mask 65536), the highest bit any flag here tests, so higher bits of
            // PendingFaults are not read by this model. Its count comes from the third counter
            // block.
            PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5521_11Error", DiagnosisDtc5521_11Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 16)) != 0),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 0);
            // These two counters come from Twin3Device.CanJ1939CountersParameter rather than from
            // the status structure. They are readable at Owner level, and each field is widened to
            // int.
            CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly("CanJ1939Vls1RequestsReceived", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls1RequestsReceived,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, displayIndex: 2);
            // Reads the same counters item as the entry above, taking the Vls2Transmitted field
            // instead; it is gated on CAN mode in the same way.
            CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly("CanJ1939Vls2Transmitted", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls2Transmitted,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.Owner, displayIndex: 3);
            // Byte1 through Byte8 of the first counter block feed, in order, the counts for the
            // eight DTCs whose pending flags are bits 0 to 7. Each count is widened to int and
            // readable at System level.
            Dtc5531_04ErrorsParameter = RegisterParameterReadOnly("Dtc5531_04Errors", DiagnosisDtc5531_04Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte1,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte2 of the first counter block, paired with pending bit 1.
            Dtc0629_12ErrorsParameter = RegisterParameterReadOnly("Dtc0629_12Errors", DiagnosisDtc0629_12Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte2,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte3 of the first counter block, paired with pending bit 2.
            Dtc0628_12ErrorsParameter = RegisterParameterReadOnly("Dtc0628_12Errors", DiagnosisDtc0628_12Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte3,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte4 of the first counter block, paired with pending bit 3.
            Dtc5524_07ErrorsParameter = RegisterParameterReadOnly("Dtc5524_07Errors", DiagnosisDtc5524_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte4,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte5 of the first counter block, paired with pending bit 4.
            Dtc5522_07ErrorsParameter = RegisterParameterReadOnly("Dtc5522_07Errors", DiagnosisDtc5522_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte5,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte6 of the first counter block, paired with pending bit 5.
            Dtc5523_07ErrorsParameter = RegisterParameterReadOnly("Dtc5523_07Errors", DiagnosisDtc5523_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte6,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte7 of the first counter block, paired with pending bit 6.
            Dtc5527_05ErrorsParameter = RegisterParameterReadOnly("Dtc5527_05Errors", DiagnosisDtc5527_05Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte7,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte8 of the first counter block, paired with pending bit 7.
            Dtc5527_06ErrorsParameter = RegisterParameterReadOnly("Dtc5527_06Errors", DiagnosisDtc5527_06Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte8,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // This count takes Byte8 of the second counter block, while the seven counts after it
            // take Byte1 through Byte7 of that block.
            Dtc3597_04ErrorsParameter = RegisterParameterReadOnly("Dtc3597_04Errors", DiagnosisDtc3597_04Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte8,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte1 of the second counter block, paired with pending bit 9.
            Dtc5528_05ErrorsParameter = RegisterParameterReadOnly("Dtc5528_05Errors", DiagnosisDtc5528_05Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte1,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte2 of the second counter block, paired with pending bit 10.
            Dtc5528_06ErrorsParameter = RegisterParameterReadOnly("Dtc5528_06Errors", DiagnosisDtc5528_06Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte2,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte3 of the second counter block, paired with pending bit 11.
            Dtc5529_05ErrorsParameter = RegisterParameterReadOnly("Dtc5529_05Errors", DiagnosisDtc5529_05Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte3,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte4 of the second counter block, paired with pending bit 12.
            Dtc5529_06ErrorsParameter = RegisterParameterReadOnly("Dtc5529_06Errors", DiagnosisDtc5529_06Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte4,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte5 of the second counter block, paired with pending bit 13.
            Dtc5519_18ErrorsParameter = RegisterParameterReadOnly("Dtc5519_18Errors", DiagnosisDtc5519_18Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte5,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte6 of the second counter block, paired with pending bit 14.
            Dtc5526_11ErrorsParameter = RegisterParameterReadOnly("Dtc5526_11Errors", DiagnosisDtc5526_11Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte6,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // Byte7 of the second counter block, paired with pending bit 15.
            Dtc5525_07ErrorsParameter = RegisterParameterReadOnly("Dtc5525_07Errors", DiagnosisDtc5525_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte7,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
            // The only count taken from the third counter block, its Byte1, paired with pending
            // bit 16.
            Dtc5521_11ErrorsParameter = RegisterParameterReadOnly("Dtc5521_11Errors", DiagnosisDtc5521_11Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((Twin3CanJ1939StcCounters3)underlyingValues[0]).Byte1,
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed, accessLevelRead: AccessLevel.System, displayIndex: 1);
        }
        /// <summary>
        /// Holds no state of its own. All caches and session values go unchanged to
        /// Twin3DeviceModel, and the parameter and event definitions live in the static fields.
        /// Because it is internal, only code in this assembly can create an instance.
        /// </summary>
        internal Twin3JDADTV01_01DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion,
            string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        /// <summary>
        /// This is an iterator, so the casts and time arithmetic run while the result is
        /// enumerated, not when the method is called. A type mismatch in underlyingValues therefore
        /// shows up at enumeration time. The index order follows the item array registered for
        /// PressureSwitchChangedEvent.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            // Index 0 must be an IEnumerable<Twin3AnalogInputEventRecord>, or the cast throws
            // InvalidCastException. A null there passes the cast and then throws
            // NullReferenceException when foreach starts.
            foreach (Twin3AnalogInputEventRecord eventRecord in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
            {
                // A Timestamp of 0 yields DateTimeOffset.MinValue instead of a computed time.
                // Otherwise the production date value, the record timestamp and the clock
                // correction are summed as minutes and added to ProductionDateBase. Index × 200 ms
                // is then added, and the result is converted to local time. Example: values 1000,
                // 20 and −5 give 1015 minutes, and Index 3 adds 600 ms. The state text comes from
                // String.Format, i.e. its ToString form.
                yield return new DeviceAbsoluteEventRecord(
                    (eventRecord.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + eventRecord.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(eventRecord.Index * 200)).ToLocalTime(),
                    String.Format("{0}", eventRecord.State));
            }
        }
    }
}
