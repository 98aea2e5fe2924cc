/*
 * Declares the model items of a Twin3 device variant as static fields, each built by
 * RegisterEvent, RegisterParameter or RegisterParameterReadOnly when the type is initialized, in
 * textual order. A registration names the raw device items it depends on, and its delegates get
 * those raw values as an IList whose positions follow that item order. A getter turns the raw
 * values into the shown value, an optional setter writes changed raw values back into the same
 * list, and condition delegates return true or false from them. Several parameters share the raw
 * options word, so a write through one (interval type, J1939 address or timer, extra I/O mode)
 * changes what the others read or whether they can be edited. Most diagnosis and J1939 items also
 * depend on the CAN mode item and are gated by it. The constructor only forwards its caches,
 * session data and versions to the base Twin3DeviceModel.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Windows.Media.Media3D;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Links this model to Twin3V10_89Device. The CAN mode, CAN J1939 status, function instance and
    /// low level limit items used below come from that class. The options, extra I/O, duty time,
    /// preferred address and counter items come from Twin3Device, and the production date and clock
    /// correction come from GilpDevice.
    /// </summary>
    [SupportedDevice(typeof(Twin3V10_89Device))]
    public class Twin3V10_89DeviceModel : Twin3DeviceModel
    {
        #region     Events

        /// <summary>
        /// Pressure switch changed.
        /// </summary>
        [SuppressMessage("Design", "CA1062:Convalideer argumenten van openbare methoden", Justification = "IList implementatie is ontworpen om te falen wanneer dit een null-waarde is.")]
        public static readonly DeviceEventModel PressureSwitchChangedEvent =
            RegisterEvent(
                "PressureSwitchChanged",
                HistoryDataGroup,
                typeof(DeviceAbsoluteEventRecord),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The raw history arrives at index 0 as a sequence of
                    // Twin3AnalogInputEventRecord, and the cast throws InvalidCastException if the
                    // value is some other type. Select is lazy, so each record is converted only
                    // when the result is enumerated. The lambda reads underlyingValues[1] and [2]
                    // at that time, not now, so the list must still hold the production date and
                    // clock correction when the sequence is walked.
                    return ((IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0]).Select(delegate (Twin3AnalogInputEventRecord d)
                    {
                        // A raw timestamp of 0 becomes DateTimeOffset.MinValue and skips
                        // ToLocalTime. Otherwise the minute count is the production date (index 1,
                        // unboxed as uint) plus the record timestamp, then the clock correction
                        // (index 2, unboxed as int) is added, and Index adds steps of 200 ms.
                        // Example: production date 1000, timestamp 60, correction -5 and Index 3
                        // give ProductionDateBase + 1055 minutes + 600 ms, shown in local time.
                        // Unboxing needs those values boxed exactly as uint and int. State becomes
                        // the record text through string.Format.
                        return new DeviceAbsoluteEventRecord(d.Timestamp == 0 ? DateTimeOffset.MinValue : ((DateTimeOffset)GilpDevice.ProductionDateBase +
                            TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + d.Timestamp) + (int)underlyingValues[2]) +
                            TimeSpan.FromMilliseconds(d.Index * 200.0)).ToLocalTime(), string.Format("{0}", d.State));
                    });
                },
                null,
                70);

        #endregion  Events

        #region     Parameter

        /// <summary>
        /// Gets or sets the pressure state.
        /// </summary>
        public static readonly DeviceParameterModel PressureInputStateParameter =
            RegisterParameterReadOnly("PressureInputState",
                DiagnosisIOStatusGroup,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                Twin3Device.PressureInputStateParameter,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The conversion is done by the shared ConvertPressureInputState helper. This
                    // registration passes the item and raw values through unchanged, shows the
                    // result as bool, and has no setter because it uses the read-only
                    // registration.
                    return ConvertPressureInputState(item, underlyingValues);
                },
                9);

        /// <summary>
        /// Gets or sets the Interval type.
        /// </summary>
        public static readonly DeviceParameterModel IntervalTypeParameter = RegisterParameter(
                "IntervalType",
                ParametersIntervalGeneralGroup,
                typeof(Twin3IntervalType),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Only the EnableIntervalTimerCommandInput flag is tested, so any options word without it reads as
                    // Time.
                    return (((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Writing one interval flag always clears the other, so after a write exactly
                    // one of EnableIntervalTimerCommandInput and DisableIntervalTimerCommandInput is set.
                    underlyingValues[0] = (Twin3Options)((Twin3IntervalType)value == Twin3IntervalType.TimeCommand ?
                    (Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.EnableIntervalTimerCommandInput :
                    (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput);
                },
                null,
                null,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Editable only when the extra I/O mode is not Torronix, and either the J1939
                    // interval timer is off or CAN mode is NotUsed. Index 2 is the CAN mode from the
                    // dependency list.
                    return ((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != (Twin3ExtraIOOptions)Twin3ExtraIOMode.Torronix && (!((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) || (Twin3V10_88CanMode)underlyingValues[2] == Twin3V10_88CanMode.NotUsed);
                },
                null,
                null,
                null,
                4);

        /// <summary>
        /// Gets or sets enable arbitrary address support.
        /// </summary>
        public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter = RegisterParameter(
                "EnableArbitraryAddressJ1939",
                ParametersGeneralGeneralGroup,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Only the EnableArbitraryAddressJ1939 bit of the options word decides the
                    // value. Other option bits do not change the returned bool, and the CAN mode
                    // at index 1 feeds only the condition delegate further down.
                    return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableArbitraryAddressJ1939);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Setting true clears EnableIntervalTimerJ1939 and sets
                    // EnableArbitraryAddressJ1939, and setting false does the reverse. Because &
                    // binds tighter than |, each branch masks first and then ors in the new bit.
                    // Example: an options word with both bits clear becomes arbitrary-only after
                    // true and timer-only after false, so a write always leaves exactly one of the
                    // two set. IntervalTypeParameter's edit check reads that same timer bit.
                    underlyingValues[0] = (Twin3Options)((bool)value ?
                    (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerJ1939 | Twin3Options.EnableArbitraryAddressJ1939 :
                    (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableArbitraryAddressJ1939 | Twin3Options.EnableIntervalTimerJ1939);
                },
                null,
                null,
                null,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Returns true only for a CAN mode above zero. The literal 0 converts
                    // implicitly to the enum, so the test compares the underlying number. The same
                    // check guards the interval timer, function instance and preferred address
                    // items.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.NotAllowed,
                Twin3Device.OptionsParameter.AccessLevelWrite,
                null,
                null,
                20);

        /// <summary>
        /// Gets or sets enable interval timer J1939.
        /// </summary>
        public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter =
            RegisterParameter(
                "EnableIntervalTimerJ1939",
                ParametersIntervalGeneralGroup,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Reads the EnableIntervalTimerJ1939 bit alone, the same bit that
                    // EnableArbitraryAddressJ1939Parameter clears when set to true. After any
                    // write through either setter, these two shown values are opposite.
                    return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // This mirrors the arbitrary address setter: true here produces the same
                    // options word as false there, and the reverse. If the flag rule of one setter
                    // changes and the other does not, a write through one parameter would leave a
                    // word that the other reads differently.
                    underlyingValues[0] = (Twin3Options)((bool)value ?
                        (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableArbitraryAddressJ1939 | Twin3Options.EnableIntervalTimerJ1939 :
                        (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerJ1939 | Twin3Options.EnableArbitraryAddressJ1939);
                },
                null,
                null,
                null,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate of CAN mode above zero. The access arguments that follow reuse the
                    // write level of Twin3Device.OptionsParameter, which is the raw item that both
                    // J1939 flag parameters change.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.NotAllowed,
                Twin3Device.OptionsParameter.AccessLevelWrite,
                null,
                null,
                5);

        /// <summary>
        /// Gets or sets the extra I/O mode
        /// </summary>
        public static readonly DeviceParameterModel ExtraIOModeParameter = RegisterParameter
            (
                "ExtraIOMode",
                ParametersGeneralGeneralGroup,
                typeof(Twin3ExtraIOMode),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The mode is the options byte masked with ModeMask. Other option bits
                    // never affect the shown value.
                    return (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Only the masked mode bits are replaced, and UpdateMode is always set
                    // with them. The mode is cast through byte, so its value must fit in the low
                    // bits covered by ModeMask.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.ModeMask | Twin3ExtraIOOptions.UpdateMode | (Twin3ExtraIOOptions)(byte)(Twin3ExtraIOMode)value);

                    // Every mode write clears EnablePullUp and sets DisablePullUp. The
                    // mode bits written just above are kept.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0]
                        & ~Twin3ExtraIOOptions.EnablePullUp | Twin3ExtraIOOptions.DisablePullUp);

                    // For these modes force the Inverted bit off
                    if (((Twin3ExtraIOMode)value == Twin3ExtraIOMode.NotUsed)
                        || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.Torronix)
                        || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
                        || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrN))
                    {
                        // For NotUsed, Torronix, LiebherrB and LiebherrN, Normal is set
                        // and Inverted is cleared. Other modes keep both bits as they
                        // were.
                        underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0]
                                               & ~Twin3ExtraIOOptions.Inverted | Twin3ExtraIOOptions.Normal);
                    }

                    // LiebherrB specific default presets
                    if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
                    {
                        // Indices 1 to 3 follow the dependency array order HeavyDutyTimeParameter,
                        // MediumDutyTimeParameter and LightDutyTimeParameter, and LiebherrB resets
                        // all three to zero. The explicit (ushort) cast matters: a plain 0 would
                        // box as int, and any later unboxing of these values as ushort would throw
                        // InvalidCastException.
                        underlyingValues[1] = (ushort)0;  // Pre-purge
                        // MediumDutyTimeParameter, the second duty time item in the array, is also
                        // zeroed as a boxed ushort.
                        underlyingValues[2] = (ushort)0;  // Post-purge
                        // LightDutyTimeParameter, the third duty time item. The options word at
                        // index 4 is changed after these three resets, and the order among them
                        // does not matter because each touches a different slot.
                        underlyingValues[3] = (ushort)0;  // Interval
                        // LiebherrB swaps EnableDutyModeSelect and EnableIntervalTimerCommandInput for their
                        // Disable flags, so the interval reads as Time. This also changes IntervalTypeParameter, which
                        // reads these same options.
                        underlyingValues[4] = (Twin3Options)((Twin3Options)underlyingValues[4]
                                                             & ~(Twin3Options.EnableDutyModeSelect | Twin3Options.EnableIntervalTimerCommandInput)
                                                             | (Twin3Options.DisableDutyModeSelect | Twin3Options.DisableIntervalTimerCommandInput));
                    }
                },
                null,
                null,
                null,
                null,
                Twin3ExtraIOMode.NotUsed,
                Twin3ExtraIOMode.PumpStatus,
                15);

        /// <summary>
        /// Gets or sets the low level limit.
        /// </summary>
        [SuppressMessage("Design", "CA1062:Convalideer argumenten van openbare methoden", Justification = "IList implementatie is ontworpen om te falen wanneer dit een null-waarde is.")]
        public static readonly DeviceParameterModel LowLevelLimitParameter =
            RegisterParameter(
                "LowLevelLimit",
                ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.LowLevelLimitParameter, Twin3Device.OptionsParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The raw limit is held boxed as byte and must be unboxed as byte before it is
                    // widened. Unboxing a boxed byte straight to int throws InvalidCastException.
                    // The shown value therefore always lies between 0 and 255.
                    return (int)(byte)underlyingValues[0];
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // The shown value arrives boxed as int and is narrowed to byte. In an
                    // unchecked context, values above 255 keep only their low 8 bits, so 300 would
                    // be stored as 44. The literals 1 and 50 are passed in the slots after the
                    // edit check.
                    underlyingValues[0] = (byte)(int)value;
                },
                null,
                null,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Editable only while the EnablePumpLowLevelStop option is set. Index 1 is the options
                    // word.
                    return ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.EnablePumpLowLevelStop);
                },
                null,
                1,
                50,
                6);

        /// <summary>
        /// Gets or sets the CAN mode.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter =
            RegisterParameter(
                "CanMode",
                ParametersGeneralGeneralGroup,
                typeof(Twin3V10_88CanMode),
                typeof(Twin3V10_89DeviceModel),
                Twin3V10_89Device.CanModeParameter,
                AccessLevel.NotAllowed,
                Twin3V10_89Device.CanModeParameter.AccessLevelWrite,
                19);

        /// <summary>
        /// Gets or sets the CAN J1939 function instance.
        /// </summary>
        [SuppressMessage("Design", "CA1062:Convalideer argumenten van openbare methoden", Justification = "IList implementatie is ontworpen om te falen wanneer dit een null-waarde is.")]
        public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter =
            RegisterParameter(
                "CanJ1939FunctionInstance",
                ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939FunctionInstanceParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Uses the same byte-to-int widening as the low level limit. The raw function
                    // instance lives in Twin3V10_89Device.CanJ1939FunctionInstanceParameter, and
                    // the CAN mode at index 1 is used only by the condition.
                    return (int)(byte)underlyingValues[0];
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Narrowed back to a boxed byte for the device item. The literals 0 and 31 are
                    // passed to the registration after the access levels, and an int past 255
                    // would keep only its low byte, as in the low level limit setter.
                    underlyingValues[0] = (byte)(int)value;
                },
                null,
                null,
                null,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gates on CAN mode above zero, in the slot after three nulls like the other
                    // CAN settings. Unlike LowLevelLimitParameter's edit check, it depends on
                    // nothing but the CAN mode.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.NotAllowed,
                Twin3V10_89Device.CanJ1939FunctionInstanceParameter.AccessLevelWrite,
                0,
                31,
                22);

        /// <summary>
        /// Gets or sets the CAN J1939 preferred source address.
        /// </summary>
        [SuppressMessage("Design", "CA1062:Convalideer argumenten van openbare methoden", Justification = "IList implementatie is ontworpen om te falen wanneer dit een null-waarde is.")]
        public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter =
            RegisterParameter(
                "CanJ1939PreferredSourceAddress",
                ParametersGeneralGeneralGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The preferred source address is read from Twin3Device rather than
                    // Twin3V10_89Device, and it is widened from byte like the other one-byte
                    // settings.
                    return (int)(byte)underlyingValues[0];
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Stored as byte. The literals 128 and 247 passed below both lie inside the
                    // byte range, so any value between them survives the narrowing unchanged.
                    underlyingValues[0] = (byte)(int)value;
                },
                null,
                null,
                null,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gates on CAN mode above zero. Write access follows the write level of
                    // Twin3Device.CanJ1939PreferredSourceAddressParameter, and read access is
                    // NotAllowed, as for the other CAN settings.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.NotAllowed,
                Twin3Device.CanJ1939PreferredSourceAddressParameter.AccessLevelWrite,
                128,
                247,
                21);

        /// <summary>
        /// Gets the CAN debug Transmit Error Counters (TEC)
        /// </summary>
        public static readonly DeviceParameterModel CanDebugTecParameter =
            RegisterParameterReadOnly(
                "CanDebugTec",
                DebugCanControllerCountersGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                Twin3V10_89Device.CanJ1939StatusParameter,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The J1939 status value holds the transmit and receive error counters, the claim
                    // state and the source address. The parameters below read its fields.
                    return (int)((Twin3CanJ1939Status)underlyingValues[0]).Tec;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets the CAN debug Receive Error Counters (REC)
        /// </summary>
        public static readonly DeviceParameterModel CanDebugRecParameter =
            RegisterParameterReadOnly(
                "CanDebugRec",
                DebugCanControllerCountersGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                Twin3V10_89Device.CanJ1939StatusParameter,
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Reads the Rec field of the same status value that CanDebugTecParameter uses.
                    // Neither debug counter depends on the CAN mode, so these two have no
                    // condition, while the status fields further down are gated.
                    return (int)((Twin3CanJ1939Status)underlyingValues[0]).Rec;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// Gets or sets the claim state
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939ClaimStateParameter =
            RegisterParameterReadOnly(
                "CanJ1939ClaimState",
                DiagnosisJ1939StatusGroup,
                typeof(Twin3CanJ1939ClaimState),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The claim state is returned as its own enum type, which matches
                    // typeof(Twin3CanJ1939ClaimState) in the registration, so no numeric
                    // conversion happens here.
                    return ((Twin3CanJ1939Status)underlyingValues[0]).ClaimState;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Read-only registrations take this condition right after the getter. It
                    // requires a CAN mode above zero, the same as the CAN settings.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets the J1939 source address
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939SourceAddressParameter =
            RegisterParameterReadOnly(
                "CanJ1939SourceAddress",
                DiagnosisJ1939StatusGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // This is the address held in the status value of
                    // Twin3V10_89Device.CanJ1939StatusParameter. It is a separate item from the
                    // preferred source address setting and is cast to int for display.
                    return (int)((Twin3CanJ1939Status)underlyingValues[0]).SourceAddress;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate as the claim state, but this item is registered with
                    // AccessLevel.NotAllowed instead of ServiceReadOnly.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.NotAllowed,
                1);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5531_04, this is active for deviceType 0 (= none), 1 , 4  and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5531_04ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5531_04Error",
                DiagnosisDtc5531_04Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Each pending-DTC flag is one bit of the pending fault word of the status value.
                    // This one is bit 0, and the next ones use bits 1 to 16.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 0)) != 0;
                },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Every pending-DTC flag uses this gate of CAN mode above zero, while the matching
                // DtcErrors counters further down test != NotUsed. The flag and the counter for
                // one DTC share a group but do not use the same test.
                return (Twin3V10_88CanMode)underlyingValues[1] > 0;
            },
            AccessLevel.ServiceReadOnly,
            0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 0629_12, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0629_12ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc0629_12Error",
                DiagnosisDtc0629_12Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The mask 1u << 1 is 2. With PendingFaults 0b110, both this flag and the
                    // 0628_12 flag read true, while the 5531_04 flag at bit 0 reads false.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 1)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same CAN mode gate as the flag before. The code picks the fault only by bit
                    // position, not by the DTC number in the field name.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 0628_12, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0628_12ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc0628_12Error",
                DiagnosisDtc0628_12Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 2, mask 4. A PendingFaults value of exactly 4 makes only this flag true
                    // among the seventeen flags, because each one tests a different single bit
                    // from 0 to 16.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 2)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // CAN mode gate identical to the two flags before it. Each flag re-reads the
                    // CAN mode from its own index 1.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5524_07, this is active for deviceType 0 (= none), 1 , 4  and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5524_07ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5524_07Error",
                DiagnosisDtc5524_07Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 3, mask 8. For PendingFaults 0x0F, bits 0 to 3 are set, so the first
                    // four flags, up to and including this one, read true.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 3)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate of CAN mode above zero. The registration then passes ServiceReadOnly
                    // and the literal 0, like every pending flag in this class.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5522_07, this is active for deviceType 0 (= none), 1 , 
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5522_07ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5522_07Error",
                DiagnosisDtc5522_07Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 4, mask 16. The counter for the same DTC, Dtc5522_07ErrorsParameter,
                    // reads Byte5 of Counters1, so for the first eight DTCs bit n here pairs with
                    // byte n+1 there.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 4)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate. Unboxing to the enum works when the CAN mode item is boxed either
                    // as Twin3V10_88CanMode or as its underlying integral type.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5523_07, this is active for deviceType 0 (= none), 4  and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5523_07ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5523_07Error",
                DiagnosisDtc5523_07Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 5, mask 32, pairing with Byte6 of Counters1 in
                    // Dtc5523_07ErrorsParameter.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 5)) != 0;
                },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Gate of CAN mode above zero, unchanged from the flags before.
                return (Twin3V10_88CanMode)underlyingValues[1] > 0;
            },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5527_05, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_05ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5527_05Error",
                DiagnosisDtc5527_05Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 6, mask 64, pairing with Byte7 of Counters1. For PendingFaults 0x40,
                    // only this flag is true.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 6)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate. With a CAN mode of zero this returns false whatever the pending
                    // bits hold.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5527_06, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_06ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5527_06Error",
                DiagnosisDtc5527_06Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 7, mask 128. This is the last flag that pairs with a Counters1 byte,
                    // Byte8 in Dtc5527_06ErrorsParameter.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 7)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate of CAN mode above zero, read from the CAN mode item at index 1.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 3597_04, this is active for deviceType 0 (= none) and 1 
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc3597_04ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc3597_04Error",
                DiagnosisDtc3597_04Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 8, mask 256, for 3597_04. Its counter reads Byte8 of Counters2, not
                    // Byte1, so from this flag on the bit order and the counter byte order no
                    // longer line up one to one.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 8)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate. The raw status value at index 0 is not used by the condition.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5528_05, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5528_05ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5528_05Error",
                DiagnosisDtc5528_05Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 9, mask 512, pairing with Byte1 of Counters2 in
                    // Dtc5528_05ErrorsParameter. Example: PendingFaults 0x300 sets bits 8 and 9,
                    // so this flag and the 3597_04 flag read true.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 9)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate of CAN mode above zero, as for every pending flag.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5528_06, this is active for deviceType 0 (= none), 1 
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5528_06ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5528_06Error",
                DiagnosisDtc5528_06Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 10, mask 1024, pairing with Byte2 of Counters2.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 10)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same CAN mode gate.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5529_05, this is active for deviceType 0 (= none), 4  and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5529_05ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5529_05Error",
                DiagnosisDtc5529_05Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 11, mask 2048, pairing with Byte3 of Counters2 in
                    // Dtc5529_05ErrorsParameter.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 11)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate of CAN mode above zero.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5529_06, this is active for deviceType 0 (= none), 4 and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5529_06ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5529_06Error",
                DiagnosisDtc5529_06Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 12, mask 4096, pairing with Byte4 of Counters2.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 12)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate as the 5529_05 flag just before.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5519_18, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5519_18ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5519_18Error",
                DiagnosisDtc5519_18Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 13, mask 8192, pairing with Byte5 of Counters2 in
                    // Dtc5519_18ErrorsParameter.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 13)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate of CAN mode above zero.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5526_11, this is active for deviceType 0 (= none), 1, 4 and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5526_11ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5526_11Error",
                DiagnosisDtc5526_11Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 14, mask 16384, pairing with Byte6 of Counters2.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 14)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same CAN mode gate.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5525_07, this is active for deviceType 0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5525_07ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5525_07Error",
                DiagnosisDtc5525_07Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 15, mask 32768, the top bit of a 16-bit word, pairing with Byte7 of
                    // Counters2.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 15)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate of CAN mode above zero.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// Gets or sets the bit to indicate the status of DTC 5521_11, this is active for deviceType 0 (= none), 1, 4 and 9
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5521_11ErrorParameter =
            RegisterParameterReadOnly(
                "PendingDtc5521_11Error",
                DiagnosisDtc5521_11Group,
                typeof(bool),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3V10_89Device.CanJ1939StatusParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Bit 16, mask 65536, lies beyond 16 bits, so the pending fault word must hold
                    // at least 17 bits for this flag to read true. Its counter is Byte1 of
                    // Counters3.
                    return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 16)) != 0;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Last pending-flag gate. It uses the same test of CAN mode above zero as the
                    // sixteen flags before it.
                    return (Twin3V10_88CanMode)underlyingValues[1] > 0;
                },
                AccessLevel.ServiceReadOnly,
                0);

        /// <summary>
        /// from the ~/includes/Twin3/CanDbc/gm_gil2000_vls_v1.inc
        /// signal NbrOfRequests_VLS300    { nodes = VLS300; Start = 8;  Length = 16;  Encoding = Unsigned; Scale = 1; SourceInstance = Instance_VLS300; }
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter =
            RegisterParameterReadOnly(
            "CanJ1939Vls1RequestsReceived",
            DiagnosisJ1939StatusGroup,
            typeof(int),
            typeof(Twin3V10_89DeviceModel),
            new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_89Device.CanModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The counters value holds the received requests here and the transmitted
                // messages below.
                return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls1RequestsReceived;
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // These counters are hidden when the CAN mode equals NotUsed, rather than tested
                // with > 0 as the status items above are.
                return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
            },
            AccessLevel.NotAllowed,
            2);

        /// <summary>
        /// from the ~/includes/Twin3/CanDbc/gm_gil2000_vls_v1.inc
        /// from the ~/includes/Twin3/CanDbc/gm_gil_message_v1.inc
        /// signal CLEAR_WORK_SHOW_TIMEOUT  { nodes = Twin3; Start = 0;   Length = 8;  Encoding = Unsigned; Scale = 1; SourceInstance = Instance_Twin3; }
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter =
            RegisterParameterReadOnly(
                "CanJ1939Vls2Transmitted",
                DiagnosisJ1939StatusGroup,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The transmitted messages of the same counters value.
                    return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls2Transmitted;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate as the received counter. Both VLS counters use
                    // AccessLevel.NotAllowed, unlike the ServiceReadOnly DTC counters that follow.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.NotAllowed,
                3);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5531_04_-_Blower_relay_short_circuit_or_open_load.htm
        /// Common
        /// </summary>
        public static readonly DeviceParameterModel Dtc5531_04ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5531_04Errors",
                DiagnosisDtc5531_04Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte1 of the Counters1 value is this DTC's count, widened to int. Counters1
                    // covers the eight DTCs whose pending flags use bits 0 to 7, in the same
                    // order.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte1;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Returns false only for NotUsed, and every other CAN mode value returns true.
                    // The counter and the gate come from different device items, at index 0 and
                    // index 1.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_0629_12_-_Loss_of_device_power_battery_problem.htm
        /// Common
        /// </summary>
        public static readonly DeviceParameterModel Dtc0629_12ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc0629_12Errors",
                DiagnosisDtc0629_12Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Second byte of Counters1.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte2;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate. Every DTC counter then passes ServiceReadOnly and the
                    // literal 1.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_0628_12_-_Watchdog_Problem_Device_Safe_Mode_is_active.htm
        /// Common
        /// </summary>
        public static readonly DeviceParameterModel Dtc0628_12ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc0628_12Errors",
                DiagnosisDtc0628_12Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Third byte of Counters1.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte3;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed, repeated for each counter.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5524_07_-_Solenoid.htm
        /// deviceType     -       0 (= none), 1
        /// </summary>
        public static readonly DeviceParameterModel Dtc5524_07ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5524_07Errors",
                DiagnosisDtc5524_07Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Fourth byte of Counters1, pairing with the pending flag at bit 3.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte4;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate as the Counters1 items before.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5522_07_-_Use_conditions_parameters_MIN_MAX_Modul_volt_present.htm
        /// Common
        /// </summary>
        public static readonly DeviceParameterModel Dtc5522_07ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5522_07Errors",
                DiagnosisDtc5522_07Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Fifth byte of Counters1, pairing with the pending flag at bit 4.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte5;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5523_07_-_Use_conditions_parameters_SerWI_control_module_volt_present.htm
        /// deviceType     -       0 (= none),    4/9 = SW-50Pro-2CAN4/10
        /// </summary>
        public static readonly DeviceParameterModel Dtc5523_07ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5523_07Errors",
                DiagnosisDtc5523_07Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Sixth byte of Counters1, pairing with the pending flag at bit 5.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte6;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate. It re-reads the CAN mode at index 1 of this registration's own
                    // dependency list.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5527_05_-_Pressure_switch_inputs_monitoring_PSW_IN_CTRL.htm
        /// deviceType     -       0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_05ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5527_05Errors",
                DiagnosisDtc5527_05Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Seventh byte of Counters1, pairing with the pending flag at bit 6.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte7;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5527_06_-_Setting_of_power_off_SW_IN_SETTING_confirmation_to_POWER-OFF_function.htm
        /// deviceType     -       0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_06ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5527_06Errors",
                DiagnosisDtc5527_06Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte8, the last byte of Counters1 read here, pairing with the pending flag
                    // at bit 7.
                    return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte8;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate, the last one in this class that reads Counters1.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_3597_04_-_Fan_output_is_used_by_multiple_channels_2_extr.htm
        /// deviceType     -       0 (= none), 1
        /// </summary>
        public static readonly DeviceParameterModel Dtc3597_04ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc3597_04Errors",
                DiagnosisDtc3597_04Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Reads Byte8 of Counters2, not Byte1. 3597_04 takes the last byte, and the
                    // other Counters2 DTCs start at Byte1 below.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte8;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed. The raw Counters2 value at index 0 is
                    // ignored by it.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5528_05_-_Carriage_heater_short_circuit_or_open_load.htm
        /// deviceType     -       0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel Dtc5528_05ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5528_05Errors",
                DiagnosisDtc5528_05Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte1 of Counters2, pairing with the pending flag at bit 9.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte1;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5528_06_-_Carriage_heater_short_circuit_or_open_load.htm
        /// deviceType     -       0 (= none), 1
        /// </summary>
        public static readonly DeviceParameterModel Dtc5528_06ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5528_06Errors",
                DiagnosisDtc5528_06Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Second byte of Counters2.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte2;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5529_05_-_Pipe_purger_short_circuit_or_open_load.htm
        /// deviceType                 -       0 (= none), 4/9 = SW-50Pro-2CAN4/10
        /// </summary>
        public static readonly DeviceParameterModel Dtc5529_05ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5529_05Errors",
                DiagnosisDtc5529_05Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte3 of Counters2, pairing with the pending flag at bit 11.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte3;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same gate as the Counters2 items before.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5529_06_-_Pipe_purger_short_circuit_or_open_load.htm
        /// deviceType   -    0 (= none), 4/9
        /// </summary>
        public static readonly DeviceParameterModel Dtc5529_06ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5529_06Errors",
                DiagnosisDtc5529_06Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte4 of Counters2, pairing with the pending flag at bit 12.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte4;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5519_18_-_Pipe_purger_short_circuit_or_open_load.htm
        /// deviceType     -       0 (= none),    4/9 = SW-50Pro-2CAN4/10
        /// </summary>
        public static readonly DeviceParameterModel Dtc5519_18ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5519_18Errors",
                DiagnosisDtc5519_18Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte5 of Counters2, pairing with the pending flag at bit 13.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte5;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5526_11_-_Pressure_switch_IN_status.htm
        /// deviceType     -       0 (= none),    4/9 = SW-50Pro-2CAN4/10
        /// </summary>
        public static readonly DeviceParameterModel Dtc5526_11ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5526_11Errors",
                DiagnosisDtc5526_11Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte6 of Counters2, pairing with the pending flag at bit 14.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte6;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Gate on CAN mode other than NotUsed.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5525_07_-_Pipe_purger_short_circuit_or_open_load.htm
        /// deviceType     -       0 (= none)
        /// </summary>
        public static readonly DeviceParameterModel Dtc5525_07ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5525_07Errors",
                DiagnosisDtc5525_07Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte7 of Counters2, pairing with the pending flag at bit 15. Byte8 of this
                    // value belongs to 3597_04 above.
                    return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte7;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Same != NotUsed gate.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        /// <summary>
        /// from the .. .. NFCD_Base_DTC_DTC_5521_11_-_Remote_lamp_does_not_operate.htm
        /// deviceType     -       0 (= none),    4/9 = SW-50Pro-2CAN4/10
        /// </summary>
        public static readonly DeviceParameterModel Dtc5521_11ErrorsParameter =
            RegisterParameterReadOnly(
                "Dtc5521_11Errors",
                DiagnosisDtc5521_11Group,
                typeof(int),
                typeof(Twin3V10_89DeviceModel),
                new DeviceItem[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3V10_89Device.CanModeParameter },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Byte1 is the only Counters3 field this class reads, pairing with the pending
                    // flag at bit 16.
                    return (int)((Twin3CanJ1939StcCounters3)underlyingValues[0]).Byte1;
                },
                delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // Last counter gate. Like every DTC counter, it returns false only when the
                    // CAN mode equals NotUsed.
                    return (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
                },
                AccessLevel.ServiceReadOnly,
                1);

        #endregion     Parameter

        /// <summary>
        /// Initializes a new instance of the <see cref="Twin3V10_89DeviceModel"/> class.
        /// </summary>
        /// <param name="itemConnectCache">
        /// The item connect cache.
        /// </param>
        /// <param name="itemReadCache">
        /// The item read cache.
        /// </param>
        /// <param name="accessLevel">
        /// The access level.
        /// </param>
        /// <param name="userID">
        /// The user ID.
        /// </param>
        /// <param name="connectTime">
        /// The connect time.
        /// </param>
        /// <param name="firmwareVersion">
        /// Version of the firmware.
        /// </param>
        /// <param name="portName">
        /// Name of the port.
        /// </param>
        /// <param name="commProtocolVersion">
        /// Version of the communication protocol.
        /// </param>
        /// <param name="deviceType">
        /// Type of the device.
        /// </param>
        internal Twin3V10_89DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        { }
    }
}
