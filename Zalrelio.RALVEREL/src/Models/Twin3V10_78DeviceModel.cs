/*
 * Describes how the items of a Twin3V10_78Device appear in the session model. A static constructor
 * registers one event and the parameter models in static fields. Each registration is built from
 * an array of device items plus converter callbacks that turn the raw values into displayed values
 * and, for writable entries, back again. The converters receive the raw values as underlyingValues
 * in the order of the item array, so every callback reads by fixed index. Writable option entries
 * share the Options word and change it through SetOption, while most CAN entries carry the CAN
 * mode item at index 1 so that IsCanJ1939Used can decide whether they show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Links this model to Twin3V10_78Device; the registrations below draw on items of that type as
    /// well as on items of Twin3Device and GilpDevice.
    /// </summary>
    [SupportedDevice(typeof(Twin3V10_78Device))]
    public sealed class Twin3V10_78DeviceModel : Twin3DeviceModel
    {
        /// <summary>
        /// Pressure switch history entries. The event list is registered together with the
        /// production date and the clock correction, because the record timestamps are only turned
        /// into dates with those two values.
        /// </summary>
        public static readonly DeviceEventModel PressureSwitchChangedEvent;

       /// <summary>
       /// Read-only bool for the pressure input state, shown in the IO status diagnosis group.
       /// </summary>
       public static readonly DeviceParameterModel PressureInputStateParameter;

       /// <summary>
       /// Shows Time or TimeCommand, derived from one enable/disable bit pair of the shared Options
       /// word; it can only be edited while IsIntervalTypeEnabled returns true.
       /// </summary>
       public static readonly DeviceParameterModel IntervalTypeParameter;

       /// <summary>
       /// Bool over the J1939 arbitrary address bit pair of Options; it shows only while
       /// IsCanJ1939Used returns true.
       /// </summary>
       public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter;

       /// <summary>
       /// Bool over the J1939 interval timer bit pair of Options; it has the same visibility rule
       /// as the arbitrary address switch.
       /// </summary>
       public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter;

       /// <summary>
       /// Extra I/O mode held in the mode bits of the extra I/O options; writing LiebherrB also
       /// changes the duty times and Options in the same write.
       /// </summary>
       public static readonly DeviceParameterModel ExtraIOModeParameter;

       /// <summary>
       /// Integer view of a one-byte device value, converted without scaling.
       /// </summary>
       public static readonly DeviceParameterModel LowLevelLimitParameter;

       /// <summary>
       /// Registered without converter or rule callbacks. The rules of other parameters read the
       /// Twin3V10_78Device CAN mode item from their own item arrays, not this field.
       /// </summary>
       public static readonly DeviceParameterModel CanModeParameter;

       /// <summary>
       /// One-byte J1939 function instance, shown only while IsCanJ1939Used returns true.
       /// </summary>
       public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter;

       /// <summary>
       /// One-byte preferred J1939 source address, shown only while IsCanJ1939Used returns true.
       /// </summary>
       public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter;

       /// <summary>
       /// Transmit error counter taken from the CAN status item.
       /// </summary>
       public static readonly DeviceParameterModel CanDebugTecParameter;

       /// <summary>
       /// Receive error counter taken from the same CAN status item as the transmit counter.
       /// </summary>
       public static readonly DeviceParameterModel CanDebugRecParameter;

       /// <summary>
       /// Claim state taken from the CAN status item and passed through as a
       /// Twin3CanJ1939ClaimState value.
       /// </summary>
       public static readonly DeviceParameterModel CanJ1939ClaimStateParameter;

       /// <summary>
       /// Source address taken from the CAN status item, as opposed to the preferred address that
       /// is written to the device.
       /// </summary>
       public static readonly DeviceParameterModel CanJ1939SourceAddressParameter;

       /// <summary>
       /// First of seventeen pending flags. Each flag is one bit of the pending fault word, and the
       /// flags after it follow bits 1 to 16 in the order they are declared.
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
       /// The two VLS counters are read from the CanJ1939Counters item, not from the status item.
       /// </summary>
       public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter;

       public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter;

       /// <summary>
       /// First of seventeen occurrence counters, one for each pending flag above. Each counter is
       /// a byte read from one of three DTC counter items.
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
        /// In every registration below, the position of an item in the DeviceItem array is its
        /// index in underlyingValues. Reordering an array without changing the casts in its
        /// callbacks reads or writes the wrong item.
        /// </summary>
        static Twin3V10_78DeviceModel()
        {           
                // ConvertAnalogInputEvent reads the items in this order: index 0 is the list of
                // event records, index 1 the production date and index 2 the clock correction. The
                // registration passes no visibility callback, and display index 70 orders the
                // event in the history group.
                PressureSwitchChangedEvent = RegisterEvent(
                 "PressureSwitchChanged",
                 HistoryDataGroup,
                 typeof(DeviceAbsoluteEventRecord),
                 typeof(Twin3V10_78DeviceModel),
                 new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter },
                 ConvertAnalogInputEvent,
                 isVisibleCallback: null, displayIndex: 70);
            
            // Single-item read-only registration. ConvertPressureInputState turns the raw pressure
            // input item into the bool, and display index 9 orders it within the IO status group.
            PressureInputStateParameter = RegisterParameterReadOnly(
                "PressureInputState",
               DiagnosisIOStatusGroup,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               Twin3Device.PressureInputStateParameter,
               ConvertPressureInputState,
               9);

            // Reads and writes the interval timer command input pair inside the shared Options
            // word. Index 1 (extra IO options) and index 2 (CAN mode) are only read, in isEnabled.
            IntervalTypeParameter = RegisterParameter(
                "IntervalType",
                ParametersIntervalGeneralGroup,
                typeof(Twin3IntervalType),
                typeof(Twin3V10_78DeviceModel),
                new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3V10_78Device.CanModeParameter },
                ConvertIntervalType,
                ConvertIntervalTypeBack,
                null, null,
                IsIntervalTypeEnabled, null,
                null, null,
                4);
                
             // Uses the same enable/disable pair pattern on the J1939 arbitrary address bits of
             // Options. Hidden whenever CAN is not used.
             EnableArbitraryAddressJ1939Parameter = RegisterParameter(
               "EnableArbitraryAddressJ1939",
               ParametersGeneralGeneralGroup,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_78Device.CanModeParameter },
               ConvertArbitraryAddressJ1939,
               ConvertArbitraryAddressJ1939Back,
               null, null, null,
               IsCanJ1939Used,
               null, null,
               20);

                // Uses the same pattern on the J1939 interval timer bits. It shares the interval
                // group with IntervalType but has no isEnabled rule; it is only hidden when CAN is
                // not used.
                EnableIntervalTimerJ1939Parameter = RegisterParameter(
                    "EnableIntervalTimerJ1939",
                    ParametersIntervalGeneralGroup,
                    typeof(bool),
                    typeof(Twin3V10_78DeviceModel),
                    new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_78Device.CanModeParameter },
                    ConvertIntervalTimerJ1939,
                    ConvertIntervalTimerJ1939Back,
                    null, null, null,
                    IsCanJ1939Used,
                    null, null,
                    5);

                 // ConvertExtraIOMode reads only index 0. Indices 1 to 4 are in the array so that
                 // ConvertExtraIOModeBack can clear the three duty times and reset the interval
                 // bit pair of Options in the same write. Removing any of those items, or
                 // reordering them, would make its index writes hit the wrong item or fall outside
                 // the list.
                 ExtraIOModeParameter = RegisterParameter(
                   "ExtraIOMode",
                   ParametersGeneralGeneralGroup,
                   typeof(Twin3ExtraIOMode),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter },
                   ConvertExtraIOMode,
                   ConvertExtraIOModeBack,
                   null, null, null, null,
                   Twin3ExtraIOMode.NotUsed,
                   Twin3ExtraIOMode.LiebherrN,
                   15);

                  // ConvertByteValue and ConvertByteValueBack use only index 0, so the value shown
                  // is the raw byte: a stored 7 shows as 7, and entering 7 stores byte 7.
                  LowLevelLimitParameter = RegisterParameter(
                   "LowLevelLimit",
                   ParametersGeneralGeneralGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.LowLevelLimitParameter, Twin3Device.OptionsParameter },
                   ConvertByteValue,
                   ConvertByteValueBack,
                   null, null, null, null,
                   1,
                   10,
                   6);

                    // Display index 19 places the CAN mode just before the J1939 entries of the
                    // general group: arbitrary address (20), preferred source address (21) and
                    // function instance (22).
                    CanModeParameter = RegisterParameter(
                   "CanMode",
                   ParametersGeneralGeneralGroup,
                   typeof(Twin3CanMode),
                   typeof(Twin3V10_78DeviceModel),
                   Twin3V10_78Device.CanModeParameter,
                   19);

                    // Uses the same byte converters as LowLevelLimit and passes the constants 0
                    // and 0x1F, which is 0 to 31. IsCanJ1939Used reads the CAN mode at index 1 of
                    // this array.
                    CanJ1939FunctionInstanceParameter = RegisterParameter(
                   "CanJ1939FunctionInstance",
                   ParametersGeneralGeneralGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939FunctionInstanceParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertByteValue,
                   ConvertByteValueBack,
                   null, null, null,
                   IsCanJ1939Used,
                   0,
                   0x1F,
                   22);

                       // Uses the byte converters with the constants 128 and 247. Display index 21
                       // places it between the arbitrary address switch (20) and the function
                       // instance (22).
                       CanJ1939PreferredSourceAddressParameter = RegisterParameter(
                   "CanJ1939PreferredSourceAddress",
                   ParametersGeneralGeneralGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertByteValue,
                   ConvertByteValueBack,
                   null, null, null,
                   IsCanJ1939Used,
                   128,
                   247,
                   21);

               // The CAN status item holds the claim state, the source address, the pending
               // fault bits and the transmit and receive error counters; each registration below
               // shows one of them.
               CanDebugTecParameter = RegisterParameterReadOnly(
                   "CanDebugTec",
                   DebugCanControllerCountersGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   Twin3V10_78Device.CanJ1939StatusParameter,
                   ConvertCanDebugTec,
                   0);

               // It uses the same debug group and is ordered after TEC.
               CanDebugRecParameter = RegisterParameterReadOnly(
                   "CanDebugRec",
                   DebugCanControllerCountersGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   Twin3V10_78Device.CanJ1939StatusParameter,
                   ConvertCanDebugRec,
                   1);

               // Unlike the debug counters, this one is hidden when CAN is not used.
               CanJ1939ClaimStateParameter = RegisterParameterReadOnly(
                   "CanJ1939ClaimState",
                   DiagnosisJ1939StatusGroup,
                   typeof(Twin3CanJ1939ClaimState),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertCanJ1939ClaimState,
                   IsCanJ1939Used,
                   0);

               // Read-only source address taken from the status item. In the J1939 status group it
               // comes after the claim state (0) and before the two VLS counters (2 and 3).
               CanJ1939SourceAddressParameter = RegisterParameterReadOnly(
                   "CanJ1939SourceAddress",
                   DiagnosisJ1939StatusGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertCanJ1939SourceAddress,
                   IsCanJ1939Used,
                   1);

               // Each pending DTC flag is one bit of the pending fault word of the CAN status item,
               // in the order of the registrations below.
               PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly(
                   "PendingDtc5531_04Error",
                    DiagnosisDtc5531_04Group,
                   typeof(bool),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertPendingDtcError(0),
                   IsCanJ1939Used,
                   0);

               // Bit 1, whose counter is Byte2 of CanJ1939DtcCounters1. Each pending flag gets its
               // own diagnosis group and display index 0, so the matching occurrence counter, with
               // display index 1, follows it.
               PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc0629_12Error",
                DiagnosisDtc0629_12Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(1),
               IsCanJ1939Used,
               0);

               // Bit 2, whose counter is Byte3 of CanJ1939DtcCounters1.
               PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc0628_12Error",
                DiagnosisDtc0628_12Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(2),
               IsCanJ1939Used,
               0);

               // Bit 3, whose counter is Byte4 of CanJ1939DtcCounters1.
               PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5524_07Error",
                DiagnosisDtc5524_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(3),
               IsCanJ1939Used,
               0);

               // Bit 4, whose counter is Byte5 of CanJ1939DtcCounters1.
               PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5522_07Error",
                DiagnosisDtc5522_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(4),
               IsCanJ1939Used,
               0);

               // Bit 5, whose counter is Byte6 of CanJ1939DtcCounters1.
               PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5523_07Error",
                
                DiagnosisDtc5523_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(5),
               IsCanJ1939Used,
               0);

               // Bit 6, whose counter is Byte7 of CanJ1939DtcCounters1.
               PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5527_05Error",
                DiagnosisDtc5527_05Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(6),
               IsCanJ1939Used,
               0);

               // Bit 7, whose counter is Byte8, the last byte of CanJ1939DtcCounters1.
               PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5527_06Error",
               
                DiagnosisDtc5527_06Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(7),
               IsCanJ1939Used,
               0);

               // Bit 8. Its counter is Byte8 of CanJ1939DtcCounters2, not Byte1, even though the
               // bit order places it between 5527_06 and 5528_05.
               PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc3597_04Error",
                DiagnosisDtc3597_04Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(8),
               IsCanJ1939Used,
               0);

               // Bit 9, whose counter is Byte1 of CanJ1939DtcCounters2.
               PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5528_05Error",
                
                DiagnosisDtc5528_05Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(9),
               IsCanJ1939Used,
               0);

               // Bit 10, whose counter is Byte2 of CanJ1939DtcCounters2.
               PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5528_06Error",
                DiagnosisDtc5528_06Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(10),
               IsCanJ1939Used,
               0);

               // Bit 11, whose counter is Byte3 of CanJ1939DtcCounters2.
               PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5529_05Error",
                DiagnosisDtc5529_05Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(11),
               IsCanJ1939Used,
               0);

               // Bit 12, whose counter is Byte4 of CanJ1939DtcCounters2.
               PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5529_06Error",
                DiagnosisDtc5529_06Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(12),
               IsCanJ1939Used,
               0);

               // Bit 13, whose counter is Byte5 of CanJ1939DtcCounters2.
               PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5519_18Error",
                DiagnosisDtc5519_18Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(13),
               IsCanJ1939Used,
               0);

               // Bit 14, whose counter is Byte6 of CanJ1939DtcCounters2.
               PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5526_11Error",
                DiagnosisDtc5526_11Group,

               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(14),
               IsCanJ1939Used,
               0);

               // Bit 15, whose counter is Byte7 of CanJ1939DtcCounters2.
               PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5525_07Error",
                DiagnosisDtc5525_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(15),
               IsCanJ1939Used,
               0);

               // Bit 16, the highest bit used. IsDtcPending tests it with the mask 0x10000, and
               // its counter is the only one read from CanJ1939DtcCounters3.
               PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5521_11Error",
               DiagnosisDtc5521_11Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               ConvertPendingDtcError(16),
               IsCanJ1939Used,
               0);

                  // Both VLS counters come from the separate CanJ1939Counters item: requests
                  // received and messages transmitted.
                  CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly(
                   "CanJ1939Vls1RequestsReceived",
                   DiagnosisJ1939StatusGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertCanJ1939Vls1RequestsReceived,
                   IsCanJ1939Used,
                   2);

                // Reads the second field of the same counters item as the VLS1 counter, with
                // display index 3 so it comes after it.
                CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly(
                   "CanJ1939Vls2Transmitted",
                   DiagnosisJ1939StatusGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_78Device.CanModeParameter },
                   ConvertCanJ1939Vls2Transmitted,
                   IsCanJ1939Used,
                   3);

               // The DTC occurrence counters come from three separate counter items, not from the
               // status item, one byte per code in the order of the pending bits: Counters1 holds
               // eight codes, Counters2 the next seven and 3597_04, Counters3 holds 5521_11. Each
               // counter shares its diagnosis group with the matching pending flag and takes
               // display index 1, so it sorts after the flag.
               Dtc5531_04ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5531_04Errors",
               DiagnosisDtc5531_04Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte1),
               IsCanJ1939Used,
               1);

               // Byte2 of CanJ1939DtcCounters1, matching pending bit 1.
               Dtc0629_12ErrorsParameter = RegisterParameterReadOnly(
               "Dtc0629_12Errors",
               DiagnosisDtc0629_12Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte2),
               IsCanJ1939Used,
               1);

               // Byte3 of CanJ1939DtcCounters1, matching pending bit 2.
               Dtc0628_12ErrorsParameter = RegisterParameterReadOnly(
               "Dtc0628_12Errors",
               DiagnosisDtc0628_12Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte3),
               IsCanJ1939Used,
               1);

               // Byte4 of CanJ1939DtcCounters1, matching pending bit 3.
               Dtc5524_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5524_07Errors",
               DiagnosisDtc5524_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte4),
               IsCanJ1939Used,
               1);

               // Byte5 of CanJ1939DtcCounters1, matching pending bit 4.
               Dtc5522_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5522_07Errors",
               DiagnosisDtc5522_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte5),
               IsCanJ1939Used,
               1);

               // Byte6 of CanJ1939DtcCounters1, matching pending bit 5.
               Dtc5523_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5523_07Errors",
               DiagnosisDtc5523_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte6),
               IsCanJ1939Used,
               1);

               // Byte7 of CanJ1939DtcCounters1, matching pending bit 6.
               Dtc5527_05ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5527_05Errors",
               DiagnosisDtc5527_05Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte7),
               IsCanJ1939Used,
               1);

               // Byte8 of CanJ1939DtcCounters1, matching pending bit 7.
               Dtc5527_06ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5527_06Errors",
               DiagnosisDtc5527_06Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters1>(counters => counters.Byte8),
               IsCanJ1939Used,
               1);

               // Pending bit 8 maps to the last byte of the second counter item, Byte8. The seven
               // codes that follow it in bit order fill Byte1 to Byte7 of that item.
               Dtc3597_04ErrorsParameter = RegisterParameterReadOnly(
               "Dtc3597_04Errors",
               DiagnosisDtc3597_04Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte8),
               IsCanJ1939Used,
               1);

               // Byte1 of CanJ1939DtcCounters2, matching pending bit 9.
               Dtc5528_05ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5528_05Errors",
               DiagnosisDtc5528_05Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte1),
               IsCanJ1939Used,
               1);

               // Byte2 of CanJ1939DtcCounters2, matching pending bit 10.
               Dtc5528_06ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5528_06Errors",
               DiagnosisDtc5528_06Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte2),
               IsCanJ1939Used,
               1);

               // Byte3 of CanJ1939DtcCounters2, matching pending bit 11.
               Dtc5529_05ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5529_05Errors",
               DiagnosisDtc5529_05Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte3),
               IsCanJ1939Used,
               1);

               // Byte4 of CanJ1939DtcCounters2, matching pending bit 12.
               Dtc5529_06ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5529_06Errors",
               DiagnosisDtc5529_06Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte4),
               IsCanJ1939Used,
               1);

               // Byte5 of CanJ1939DtcCounters2, matching pending bit 13.
               Dtc5519_18ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5519_18Errors",
               DiagnosisDtc5519_18Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte5),
               IsCanJ1939Used,
               1);

               // Byte6 of CanJ1939DtcCounters2, matching pending bit 14.
               Dtc5526_11ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5526_11Errors",
               DiagnosisDtc5526_11Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte6),
               IsCanJ1939Used,
               1);

               // Byte7 of CanJ1939DtcCounters2, matching pending bit 15.
               Dtc5525_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5525_07Errors",
               DiagnosisDtc5525_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters2>(counters => counters.Byte7),
               IsCanJ1939Used,
               1);

               // The counter for 5521_11 is read from CanJ1939DtcCounters3Parameter.
               Dtc5521_11ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5521_11Errors",
               DiagnosisDtc5521_11Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3V10_78Device.CanModeParameter },
               ConvertDtcErrors<Twin3CanJ1939StcCounters3>(counters => counters.Byte1),
               IsCanJ1939Used,
               1);
        }

        /// <summary>
        /// Adds no state of its own. The caches, access level, user, connect time, versions, port
        /// and device type all go to the base model, and the registrations are static fields that
        /// every instance uses.
        /// </summary>
        internal Twin3V10_78DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {

        }


        /// <summary>
        /// Turns the raw pressure switch records into absolute event records. Each date is the
        /// production date base plus the production date in minutes, plus the record timestamp,
        /// plus the clock correction, plus 200 ms per record index, converted to local time. For
        /// example, production date 1000, timestamp 500, correction -3 and index 2 give the base
        /// plus 1497 minutes and 400 ms.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            // The records are produced lazily by the iterator, so the casts and date math run only
            // as the caller enumerates. A value of another type at index 0 fails with an invalid
            // cast at that point.
            foreach (Twin3AnalogInputEventRecord value in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
            {
                // A timestamp of 0 yields DateTimeOffset.MinValue instead of a date counted from
                // the production date. The description is the record State formatted as text.
                yield return new DeviceAbsoluteEventRecord(value.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + value.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(value.Index * 200)).ToLocalTime(), $"{value.State}");
            }
        }

        /// <summary>
        /// The interval runs on time and the command input while the interval timer command input
        /// is enabled in Options, on time alone otherwise.
        /// </summary>
        private static object ConvertIntervalType(DeviceItemModel item, IList underlyingValues)
        {
            // Only the enable bit is tested. If neither bit of the pair is set, the result is
            // Time, the same as when only the disable bit is set.
            return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time;
        }

        private static void ConvertIntervalTypeBack(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Choosing TimeCommand sets the enable bit and clears the disable bit, and choosing
            // Time does the opposite. All other Options bits pass through unchanged.
            underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (Twin3IntervalType)value == Twin3IntervalType.TimeCommand, Twin3Options.EnableIntervalTimerCommandInput, Twin3Options.DisableIntervalTimerCommandInput);
        }

        /// <summary>
        /// The LiebherrB extra I/O mode fixes the interval type (see ConvertExtraIOModeBack), and
        /// the J1939 interval timer takes its place while CAN is used.
        /// </summary>
        private static bool IsIntervalTypeEnabled(DeviceItemModel item, IList underlyingValues)
        {
            // Both conditions must hold. For example, mode LiebherrB with CAN NotUsed gives false,
            // and any other mode with a CAN mode other than NotUsed also gives false. The mask
            // keeps only the mode bits, so the UpdateMode flag set by ConvertExtraIOModeBack does
            // not affect the comparison.
            return (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != Twin3ExtraIOMode.LiebherrB && (Twin3CanMode)underlyingValues[2] == Twin3CanMode.NotUsed;
        }

        private static object ConvertArbitraryAddressJ1939(DeviceItemModel item, IList underlyingValues)
        {
            // Only the enable bit decides the result, so a word with neither bit of the pair set
            // reads as false.
            return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableArbitraryAddressJ1939);
        }

        private static void ConvertArbitraryAddressJ1939Back(DeviceItemModel item, object value, IList underlyingValues)
        {
            // True sets EnableArbitraryAddressJ1939 and clears its disable partner; false does the
            // reverse.
            underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnableArbitraryAddressJ1939, Twin3Options.DisableArbitraryAddressJ1939);
        }

        private static object ConvertIntervalTimerJ1939(DeviceItemModel item, IList underlyingValues)
        {
            // Only the enable bit is read; the disable bit is not checked.
            return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939);
        }

        private static void ConvertIntervalTimerJ1939Back(DeviceItemModel item, object value, IList underlyingValues)
        {
            // True sets EnableIntervalTimerJ1939 and clears its disable partner; false does the
            // reverse.
            underlyingValues[0] = SetOption((Twin3Options)underlyingValues[0], (bool)value, Twin3Options.EnableIntervalTimerJ1939, Twin3Options.DisableIntervalTimerJ1939);
        }

        /// <summary>
        /// Each option is a pair of an enabled and a disabled bit; exactly one of them is set
        /// after a write, and the other bits are kept.
        /// </summary>
        private static Twin3Options SetOption(Twin3Options options, bool enabled, Twin3Options enabledFlag, Twin3Options disabledFlag)
        {
            // The & operator binds tighter than |, so this is (options & ~disabledFlag) |
            // enabledFlag. For example, with bits X and D set and enabled true, the result has X
            // and E set and D cleared.
            return enabled ? options & ~disabledFlag | enabledFlag : options & ~enabledFlag | disabledFlag;
        }

        /// <summary>
        /// The extra I/O mode is held in the mode bits of the extra I/O options.
        /// </summary>
        private static object ConvertExtraIOMode(DeviceItemModel item, IList underlyingValues)
        {
            // Masking drops the other bits before the cast. For example, the UpdateMode flag
            // written by ConvertExtraIOModeBack does not change the mode read back.
            return (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask);
        }

        /// <summary>
        /// Writes the new mode into the mode bits and marks it for the device to take over. The
        /// LiebherrB mode also clears the three duty times (indices 1 to 3) and sets the interval
        /// type to time in Options (index 4).
        /// </summary>
        private static void ConvertExtraIOModeBack(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Clears the old mode bits, sets UpdateMode and ORs in the new mode's byte value. The
            // mode value is not masked, so it must lie within ModeMask or it would also set bits
            // outside the mode field.
            underlyingValues[0] = (Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.ModeMask | Twin3ExtraIOOptions.UpdateMode | (Twin3ExtraIOOptions)(byte)(Twin3ExtraIOMode)value;
            // This check only runs for LiebherrB; other modes leave the duty times and Options
            // untouched.
            if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
            {
                // The zeros are written as boxed ushort. Without the cast the literal would be
                // boxed as int, and a later unbox to ushort would fail.
                underlyingValues[1] = (ushort)0;
                underlyingValues[2] = (ushort)0;
                underlyingValues[3] = (ushort)0;
                // Forces the interval type to Time in the same write, matching
                // IsIntervalTypeEnabled, which locks the interval type while LiebherrB is active.
                underlyingValues[4] = SetOption((Twin3Options)underlyingValues[4], false, Twin3Options.EnableIntervalTimerCommandInput, Twin3Options.DisableIntervalTimerCommandInput);
            }
        }

        private static object ConvertByteValue(DeviceItemModel item, IList underlyingValues)
        {
            // The unbox to byte requires index 0 to hold a boxed byte exactly, and the result is
            // in the range 0 to 255. For example, 200 shows as 200.
            return (int)(byte)underlyingValues[0];
        }

        private static void ConvertByteValueBack(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Reverses ConvertByteValue. In C#'s default unchecked context, an int above 255 would
            // wrap, so 300 would store 44.
            underlyingValues[0] = (byte)(int)value;
        }

        /// <summary>
        /// The J1939 items show while CAN runs J1939; index 1 is the CAN mode.
        /// </summary>
        private static bool IsCanJ1939Used(DeviceItemModel item, IList underlyingValues)
        {
            // Every registration that uses this callback places the CAN mode item at index 1 of
            // its array. Any mode other than NotUsed makes the entry visible.
            return (Twin3CanMode)underlyingValues[1] != Twin3CanMode.NotUsed;
        }

        private static object ConvertCanDebugTec(DeviceItemModel item, IList underlyingValues)
        {
            // Widens the transmit error counter of the status record to int for display.
            return (int)((Twin3CanJ1939Status)underlyingValues[0]).Tec;
        }

        private static object ConvertCanDebugRec(DeviceItemModel item, IList underlyingValues)
        {
            // Widens the receive error counter of the status record to int for display.
            return (int)((Twin3CanJ1939Status)underlyingValues[0]).Rec;
        }

        private static object ConvertCanJ1939ClaimState(DeviceItemModel item, IList underlyingValues)
        {
            // Returns the claim state as it is stored in the status record, with no conversion.
            return ((Twin3CanJ1939Status)underlyingValues[0]).ClaimState;
        }

        private static object ConvertCanJ1939SourceAddress(DeviceItemModel item, IList underlyingValues)
        {
            // Widens the current source address of the status record to int.
            return (int)((Twin3CanJ1939Status)underlyingValues[0]).SourceAddress;
        }

        /// <summary>
        /// The pending fault word holds one bit per trouble code, in the order of the
        /// registrations: 5531.04 is bit 0, 0629.12 bit 1, up to 5521.11 bit 16.
        /// </summary>
        private static bool IsDtcPending(IList underlyingValues, int bit)
        {
            // The mask is built with an unsigned shift. For example, a pending word of 0x5 has
            // bits 0 and 2 set, so 5531.04 and 0628.12 are pending and every other flag reads
            // false.
            return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << bit)) != 0;
        }

        /// <summary>
        /// The converter of one pending DTC flag: the given bit of the pending fault word.
        /// </summary>
        private static ConvertValueCallback ConvertPendingDtcError(int bit)
        {
            // Each call returns a new lambda that captures its own bit, so the seventeen
            // registrations each test a different bit.
            return (item, underlyingValues) => IsDtcPending(underlyingValues, bit);
        }

        private static object ConvertCanJ1939Vls1RequestsReceived(DeviceItemModel item, IList underlyingValues)
        {
            // Widens the received VLS1 request count to int.
            return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls1RequestsReceived;
        }

        private static object ConvertCanJ1939Vls2Transmitted(DeviceItemModel item, IList underlyingValues)
        {
            // Widens the transmitted VLS2 count to int.
            return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls2Transmitted;
        }

        /// <summary>
        /// The DTC counters hold one count byte per trouble code: CanJ1939DtcCounters1 5531.04,
        /// 0629.12, 0628.12, 5524.07, 5522.07, 5523.07, 5527.05 and 5527.06, CanJ1939DtcCounters2
        /// 5528.05, 5528.06, 5529.05, 5529.06, 5519.18, 5526.11, 5525.07 and 3597.04, and
        /// CanJ1939DtcCounters3 5521.11 in its first byte. The converter of one counter reads the
        /// given count byte of index 0 as an int.
        /// </summary>
        private static ConvertValueCallback ConvertDtcErrors<TCounters>(Func<TCounters, byte> countByte)
        {
            // The type argument must match the counter item at index 0, or the cast fails when the
            // value is read. For example, the 5521.11 counter passes Twin3CanJ1939StcCounters3
            // with Byte1, so a stored 12 in that byte shows as 12.
            return (item, underlyingValues) => (int)countByte((TCounters)underlyingValues[0]);
        }
    }
}
