using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Model for the Twin3V10_78Device firmware variant. It adds this variant's interval, extra
    /// input, low level and CAN J1939 settings to the Twin3DeviceModel base, along with the J1939
    /// status, pending DTC flags, DTC counters and pressure switch history.
    /// </summary>
    [SupportedDevice(typeof(Twin3V10_78Device))]
    public sealed class Twin3V10_78DeviceModel : Twin3DeviceModel
    {
        /// <summary>
        /// All fields are assigned once, in the static constructor. They stay null until that
        /// constructor has run.
        /// </summary>
        public static readonly DeviceEventModel PressureSwitchChangedEvent;

       public static readonly DeviceParameterModel PressureInputStateParameter;

       public static readonly DeviceParameterModel IntervalTypeParameter;

       public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter;

       public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter;

       public static readonly DeviceParameterModel ExtraIOModeParameter;

       public static readonly DeviceParameterModel LowLevelLimitParameter;

       public static readonly DeviceParameterModel CanModeParameter;

       public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter;

       public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter;

       public static readonly DeviceParameterModel CanDebugTecParameter;

       public static readonly DeviceParameterModel CanDebugRecParameter;

       public static readonly DeviceParameterModel CanJ1939ClaimStateParameter;

       public static readonly DeviceParameterModel CanJ1939SourceAddressParameter;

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

       public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter;

       public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter;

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
        /// index in underlyingValues. Reordering an array without changing the casts in its lambdas
        /// reads or writes the wrong item.
        /// </summary>
        static Twin3V10_78DeviceModel()
        {           
                // The item order must match ConvertAnalogInputEvent: index 0 is the event record
                // list, 1 is the production date and 2 is the clock correction.
                PressureSwitchChangedEvent = RegisterEvent(
                 "PressureSwitchChanged",
                 HistoryDataGroup,
                 typeof(DeviceAbsoluteEventRecord),
                 typeof(Twin3DeviceModel),
                 new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter },
                 ConvertAnalogInputEvent,
                 order: 70);
            
            PressureInputStateParameter = RegisterParameterReadOnly(
                "PressureInputState",
               DiagnosisIOStatusGroup,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               Twin3Device.PressureInputStateParameter,
                (item, underlyingValues) => (bool)underlyingValues[0],
                order: 9,
                isReadOnly: false);

            // Reads and writes the interval measurement bit inside the shared Options word. Index
            // 1 (extra IO options) and index 2 (CAN mode) are only read, in isEnabled.
            IntervalTypeParameter = RegisterParameter(
                "IntervalType",
                ParametersIntervalGeneralGroup,
                typeof(Twin3IntervalType),
                typeof(Twin3V10_78DeviceModel),
                new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3V10_78Device.CanModeParameter },
                (item, underlyingValues) => { return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.IntervalMeasurementMode) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.TimeDistance; },
                (item, value, underlyingValues) => { underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~Twin3Options.IntervalMeasurementModeMask | ((Twin3IntervalType)value == Twin3IntervalType.TimeCommand ? Twin3Options.IntervalMeasurementMode : Twin3Options.IntervalMeasurementModeInvertedMask); },
                isEnabled: (item, underlyingValues) => { return (((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != Twin3ExtraIOOptions.ModeGeometry) && (!((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.CanEnable) || ((Twin3CanMode)underlyingValues[2]) == Twin3CanMode.Off); },
                order: 4);
                
             // Uses the same clear-mask-then-OR pattern on the J1939ArbitraryAddress bits of
             // Options. Hidden whenever the CAN mode is Off.
             EnableArbitraryAddressJ1939Parameter = RegisterParameter(
               "EnableArbitraryAddressJ1939",
               ParametersGeneralGeneralGroup,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.J1939ArbitraryAddress); },
               (item, value, underlyingValues) => { underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~Twin3Options.J1939ArbitraryAddressMask | ((bool)value ? Twin3Options.J1939ArbitraryAddress : Twin3Options.J1939ArbitraryAddressInvertedMask); },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1] != Twin3CanMode.Off); },
               accessLevel: AccessLevel.Machine,
               visibleMinLevel: AccessLevel.Machine,
               order: 20);

                // Uses the same pattern on the IntervalMeasurementJ1939Mode bits. It shares the
                // interval group with IntervalType but has no isEnabled rule; it is only hidden
                // when the CAN mode is Off.
                EnableIntervalTimerJ1939Parameter = RegisterParameter(
                    "EnableIntervalTimerJ1939",
                    ParametersIntervalGeneralGroup,
                    typeof(bool),
                    typeof(Twin3V10_78DeviceModel),
                    new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_78Device.CanModeParameter },
                    (item, underlyingValues) => { return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.IntervalMeasurementJ1939Mode); },
                    (item, value, underlyingValues) => { underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~Twin3Options.IntervalMeasurementJ1939ModeMask | ((bool)value ? Twin3Options.IntervalMeasurementJ1939Mode : Twin3Options.IntervalMeasurementJ1939ModeInvertedMask); },
                    isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1] != Twin3CanMode.Off); },
                    accessLevel: AccessLevel.Machine,
                    visibleMinLevel: AccessLevel.Machine,
                    order: 5);

                 // One setter call can change five items. These are the extra IO options, the
                 // three duty times at indices 1 to 3 and Options at index 4. All five must stay
                 // in this array, in this order, for the writes below to reach the right items.
                 ExtraIOModeParameter = RegisterParameter(
                   "ExtraIOMode",
                   ParametersGeneralGeneralGroup,
                   typeof(Twin3ExtraIOMode),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter },
                   (item, underlyingValues) => { return (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask); },
                   (item, value, underlyingValues) =>
                   {
                       // Replaces the mode bits with the new value, narrowed through byte, and
                       // sets AvailableInput1Mask on every write. The next statement reads the
                       // result of this one, so the two cannot be swapped or merged without care.
                       underlyingValues[0] = (Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.ModeMask | Twin3ExtraIOOptions.AvailableInput1Mask | (Twin3ExtraIOOptions)(byte)(Twin3ExtraIOMode)value;
                       // Clears the AvailableInput2 bits and always writes their inverted pattern,
                       // whatever mode was chosen.
                       underlyingValues[0] = (Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.AvailableInput2Mask | Twin3ExtraIOOptions.AvailableInput2InvertedMask;
                       // NotUsed, Torronix, LiebherrB and LiebherrN clear the timer mode bits and
                       // mark electricity counts as used. Other modes leave those bits as they
                       // were.
                       if (((Twin3ExtraIOMode)value) == Twin3ExtraIOMode.NotUsed || ((Twin3ExtraIOMode)value) == Twin3ExtraIOMode.Torronix || ((Twin3ExtraIOMode)value) == Twin3ExtraIOMode.LiebherrB || ((Twin3ExtraIOMode)value) == Twin3ExtraIOMode.LiebherrN)
                       {
                           underlyingValues[0] = (Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.TimerModeMask | Twin3ExtraIOOptions.ElectricityCountsUsedMask;
                       }
                       // LiebherrB also resets related settings. This block runs after the one
                       // above, so LiebherrB gets both sets of changes.
                       if (((Twin3ExtraIOMode)value) == Twin3ExtraIOMode.LiebherrB)
                       {
                           // The duty times are written back as ushort zero. The boxed type must
                           // match what the device item expects.
                           underlyingValues[1] = (ushort)0;
                           underlyingValues[2] = (ushort)0;
                           underlyingValues[3] = (ushort)0;
                           // Clears IntervalMeasurementMode and the ExtraInputFunction2 bits, then
                           // sets the inverted interval pattern and the shaft function. After
                           // this, IntervalType reads TimeDistance.
                           underlyingValues[4] = ((Twin3Options)underlyingValues[4] & ~(Twin3Options.IntervalMeasurementMode | Twin3Options.ExtraInputFunction2Mask)) | Twin3Options.IntervalMeasurementModeInvertedMask | Twin3Options.ExtraInputFunction2ShaftMask;
                       }
                   },
                   minValue: Twin3ExtraIOMode.NotUsed,
                   maxValue: Twin3ExtraIOMode.LiebherrN,
                   order: 15);

                  // Index 1 (Options) is used only by isEnabled. The setting can be edited only
                  // when Options reports HasAd2Sensor.
                  LowLevelLimitParameter = RegisterParameter(
                   "LowLevelLimit",
                   ParametersGeneralGeneralGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.LowLevelLimitParameter, Twin3Device.OptionsParameter },
                   (item, underlyingValues) => { return (int)(byte)underlyingValues[0]; },
                   (item, value, underlyingValues) => { underlyingValues[0] = (byte)((int)value); },
                   isEnabled: (item, underlyingValues) => { return (((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.HasAd2Sensor)); },
                   minValue: 1,
                   maxValue: 10,
                   order: 6);

                    // This registration passes a single item with no converters, so the value is
                    // shown as the raw Twin3CanMode. Many other registrations read this same
                    // device item to decide visibility.
                    CanModeParameter = RegisterParameter(
                   "CanMode",
                   ParametersGeneralGeneralGroup,
                   typeof(Twin3CanMode),
                   typeof(Twin3V10_78DeviceModel),
                   Twin3V10_78Device.CanModeParameter,
                   accessLevel: AccessLevel.Machine,
                   visibleMinLevel: AccessLevel.Machine,
                   order: 19);

                    // The declared range is 0 to 0x1F, which is 0 to 31. The value is stored as a
                    // byte.
                    CanJ1939FunctionInstanceParameter = RegisterParameter(
                   "CanJ1939FunctionInstance",
                   ParametersGeneralGeneralGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939FunctionInstanceParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return (int)(byte)underlyingValues[0]; },
                   (item, value, underlyingValues) => { underlyingValues[0] = (byte)((int)value); },
                   isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Machine,
                   visibleMinLevel: AccessLevel.Machine,
                   minValue: 0,
                   maxValue: 0x1F,
                   order: 22);

                       // The declared range is 128 to 247. The value is stored as a byte, so any
                       // value in this range fits without truncation.
                       CanJ1939PreferredSourceAddressParameter = RegisterParameter(
                   "CanJ1939PreferredSourceAddress",
                   ParametersGeneralGeneralGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return (int)(byte)underlyingValues[0]; },
                   (item, value, underlyingValues) => { underlyingValues[0] = (byte)((int)value); },
                   isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Machine,
                   visibleMinLevel: AccessLevel.Machine,
                   minValue: 128,
                   maxValue: 247,
                   order: 21);

               // The CAN status item is read here through the Twin3CanJ1939Status1 view, and Byte1
               // is shown. Other registrations cast the same item to Status2 or to the
               // DtcCounters3 to DtcCounters6 types. The cast type alone decides which field is
               // read.
               CanDebugTecParameter = RegisterParameterReadOnly(
                   "CanDebugTec",
                   DebugCanControllerCountersGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   Twin3V10_78Device.CanJ1939StatusParameter,
                    (item, underlyingValues) => { return (int)((Twin3CanJ1939Status1)underlyingValues[0]).Byte1; },
                   accessLevel: AccessLevel.Internal);

               // Byte2 of the same Status1 view. It uses the same debug group and is ordered after
               // TEC.
               CanDebugRecParameter = RegisterParameterReadOnly(
                   "CanDebugRec",
                   DebugCanControllerCountersGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   Twin3V10_78Device.CanJ1939StatusParameter,
                     (item, underlyingValues) => { return (int)((Twin3CanJ1939Status1)underlyingValues[0]).Byte2; },
                   accessLevel: AccessLevel.Internal,
                   order: 1);

               // The same status item is cast to Status2 here. Unlike the debug counters, this one
               // is hidden when the CAN mode is Off.
               CanJ1939ClaimStateParameter = RegisterParameterReadOnly(
                   "CanJ1939ClaimState",
                   DiagnosisJ1939StatusGroup,
                   typeof(Twin3CanJ1939ClaimState),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return ((Twin3CanJ1939Status2)underlyingValues[0]).ClaimState; },
                   isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Internal);

               // Byte2 of the Status2 view. It is visible at Machine level, while the claim state
               // above needs Internal.
               CanJ1939SourceAddressParameter = RegisterParameterReadOnly(
                   "CanJ1939SourceAddress",
                   DiagnosisJ1939StatusGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return (int)((Twin3CanJ1939Status2)underlyingValues[0]).Byte2; },
                    isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Machine,
                   order: 1);

               // Each pending DTC flag comes from the CAN status item cast to the DtcCounters type
               // that holds that flag. This one uses DtcCounters3; the next ones use 4, 5 and 6.
               // Moving a flag to another view means changing the cast here as well.
               PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly(
                   "PendingDtc5531_04Error",
                    DiagnosisDtc5531_04Group,
                   typeof(bool),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters3)underlyingValues[0]).PendingAndPermanentDformatDtc5531_04Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Internal);

               PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc0629_12Error",
                DiagnosisDtc0629_12Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters3)underlyingValues[0]).PendingAndPermanentDformatDtc0629_12Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               // From here through 5527_06, and for 3597_04, the flags are read through the
               // DtcCounters4 view.
               PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc0628_12Error",
                DiagnosisDtc0628_12Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc0628_12Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5524_07Error",
                DiagnosisDtc5524_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc5524_07Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5522_07Error",
                DiagnosisDtc5522_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc5522_07Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5523_07Error",
                
                DiagnosisDtc5523_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc5523_07Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5527_05Error",
                DiagnosisDtc5527_05Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc5527_05Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5527_06Error",
               
                DiagnosisDtc5527_06Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc5527_06Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc3597_04Error",
                DiagnosisDtc3597_04Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters4)underlyingValues[0]).PendingAndPermanentDformatDtc3597_04Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               // The flags from 5528_05 through 5525_07 are read through the DtcCounters5 view.
               PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5528_05Error",
                
                DiagnosisDtc5528_05Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5528_05Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5528_06Error",
                DiagnosisDtc5528_06Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5528_06Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5529_05Error",
                DiagnosisDtc5529_05Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5529_05Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5529_06Error",
                DiagnosisDtc5529_06Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5529_06Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5519_18Error",
                DiagnosisDtc5519_18Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5519_18Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5526_11Error",
                DiagnosisDtc5526_11Group,

               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5526_11Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5525_07Error",
                DiagnosisDtc5525_07Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters5)underlyingValues[0]).PendingAndPermanentDformatDtc5525_07Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

               // This is the only flag read through DtcCounters6.
               PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly(
               "PendingDtc5521_11Error",
               DiagnosisDtc5521_11Group,
               typeof(bool),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3V10_78Device.CanJ1939StatusParameter, Twin3V10_78Device.CanModeParameter },
                 (item, underlyingValues) => { return ((Twin3CanJ1939DtcCounters6)underlyingValues[0]).PendingAndPermanentDformatDtc5521_11Flag; },
                  isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal);

                  // Both VLS counters come from the separate CanJ1939Counters item cast to
                  // Counters1. Byte1 is requests received and Byte2 is messages transmitted.
                  CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly(
                   "CanJ1939Vls1RequestsReceived",
                   DiagnosisJ1939StatusGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return (int)((Twin3CanJ1939Counters1)underlyingValues[0]).Byte1; },
                   isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Machine,
                   order: 2);

                CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly(
                   "CanJ1939Vls2Transmitted",
                   DiagnosisJ1939StatusGroup,
                   typeof(int),
                   typeof(Twin3V10_78DeviceModel),
                   new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_78Device.CanModeParameter },
                   (item, underlyingValues) => { return (int)((Twin3CanJ1939Counters1)underlyingValues[0]).Byte2; },
                   isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
                   accessLevel: AccessLevel.Machine,
                   order: 3);

               // The DTC occurrence counters come from three separate counter items, not from the
               // status item. Counters1 holds the first nine codes, Counters2 holds 5528_05
               // through 5525_07 and Counters3 holds 5521_11. Each counter shares its diagnosis
               // group with the matching pending flag and takes order 1, so it sorts after the
               // flag.
               Dtc5531_04ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5531_04Errors",
               DiagnosisDtc5531_04Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc5531_04Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc0629_12ErrorsParameter = RegisterParameterReadOnly(
               "Dtc0629_12Errors",
               DiagnosisDtc0629_12Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc0629_12Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc0628_12ErrorsParameter = RegisterParameterReadOnly(
               "Dtc0628_12Errors",
               DiagnosisDtc0628_12Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc0628_12Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5524_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5524_07Errors",
               DiagnosisDtc5524_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc5524_07Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5522_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5522_07Errors",
               DiagnosisDtc5522_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc5522_07Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5523_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5523_07Errors",
               DiagnosisDtc5523_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc5523_07Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5527_05ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5527_05Errors",
               DiagnosisDtc5527_05Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc5527_05Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5527_06ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5527_06Errors",
               DiagnosisDtc5527_06Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc5527_06Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc3597_04ErrorsParameter = RegisterParameterReadOnly(
               "Dtc3597_04Errors",
               DiagnosisDtc3597_04Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters1)underlyingValues[0]).Dtc3597_04Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5528_05ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5528_05Errors",
               DiagnosisDtc5528_05Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5528_05Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5528_06ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5528_06Errors",
               DiagnosisDtc5528_06Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5528_06Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5529_05ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5529_05Errors",
               DiagnosisDtc5529_05Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5529_05Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5529_06ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5529_06Errors",
               DiagnosisDtc5529_06Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5529_06Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5519_18ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5519_18Errors",
               DiagnosisDtc5519_18Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5519_18Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5526_11ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5526_11Errors",
               DiagnosisDtc5526_11Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5526_11Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               Dtc5525_07ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5525_07Errors",
               DiagnosisDtc5525_07Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters2)underlyingValues[0]).Dtc5525_07Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);

               // The counter for 5521_11 is read from CanJ1939DtcCounters3Parameter, a different
               // item from the DtcCounters3 cast used for the pending flags above.
               Dtc5521_11ErrorsParameter = RegisterParameterReadOnly(
               "Dtc5521_11Errors",
               DiagnosisDtc5521_11Group,
               typeof(int),
               typeof(Twin3V10_78DeviceModel),
               new DeviceItem[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3V10_78Device.CanModeParameter },
               (item, underlyingValues) => { return (int)((Twin3CanJ1939DtcCounters3)underlyingValues[0]).Dtc5521_11Errors; },
               isVisible: (item, underlyingValues) => { return ((Twin3CanMode)underlyingValues[1]) != Twin3CanMode.Off; },
               accessLevel: AccessLevel.Internal,
               order: 1);
        }

        /// <summary>
        /// All state is held by the base class. This variant adds only static registrations.
        /// </summary>
        internal Twin3V10_78DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {

        }


        /// <summary>
        /// Turns raw analog input records into absolute timestamped records, with the state
        /// rendered as text. The list is enumerated lazily, so casts and arithmetic run only when
        /// the result is iterated.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            // Index 0 must hold the record sequence. Any other element type fails the cast during
            // enumeration.
            foreach (Twin3AnalogInputEventRecord value in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
            {
                // A zero timestamp has no time and maps to DateTimeOffset.MinValue, which is not
                // converted. Otherwise the time is the base date plus production date minutes,
                // plus the record timestamp, plus the clock correction. Index adds 200 ms steps,
                // which separates records within the same minute. For example, production 1000,
                // timestamp 50, correction -2 and index 3 give base + 1048 minutes + 600 ms, shown
                // in local time.
                yield return new DeviceAbsoluteEventRecord(value.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + value.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(value.Index * 200)).ToLocalTime(), $"{value.State}");
            }
        }
    }
}
