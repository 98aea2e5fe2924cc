/*
 * Registers the parameter models of one CAN-bus electric pump device model and supplies the
 * callbacks that turn raw device values into displayed values and back. Each static field is built
 * by RegisterParameter or RegisterParameterReadOnly from one or more device parameters. Its
 * callbacks receive those raw values in an IList in the same order as the registration array, so
 * that array fixes what each index means. Several editable items share the one Options flag word
 * and write it back as enable and disable flag pairs. The J1939 items also list CanMode so their
 * visibility callbacks can read it, and the read-only diagnostics pick fields or bits out of
 * shared status and counter structures.
 */
using System;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using AccessLevel = Zalrelio.RALVEREL.Security.AccessLevel;

namespace Zalrelio.RALVEREL.Models
{
    [SupportedDevice(typeof (CANBusElectricPumpV01_00Device))]
    public partial class CANBusElectricPumpV01_00DeviceModel : CANBusElectricPumpDeviceModel
    {
#region DeviceParameters
        /// <summary>
        /// Read-only bool built from the single PressureInputState device value, which its
        /// converter reads at index 0 as an analog input. Unlike most items below, it passes no
        /// access level and no visibility callback.
        /// </summary>
        public static readonly DeviceParameterModel PressureInputStateParameter =
            RegisterParameterReadOnly("PressureInputState", DiagnosisIOStatusGroup, typeof(bool),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                CANBusElectricPumpDevice.PressureInputStateParameter, PressureInputStateConvertCallback, 9);

        /// <summary>
        /// Editable interval type that is derived from Options alone. ExtraIOOptions and CanMode
        /// are listed only so IntervalTypeIsEnabledCallback can read them at indexes 1 and 2.
        /// Reordering this array shifts those indexes and silently changes the enable check. The
        /// write-back replaces only index 0.
        /// </summary>
        public static readonly DeviceParameterModel IntervalTypeParameter =
            RegisterParameter("IntervalType",
                ParametersIntervalGeneralGroup, typeof(Twin3IntervalType),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[]
                {
                    CANBusElectricPumpDevice.OptionsParameter,
                    CANBusElectricPumpDevice.ExtraIOOptionsParameter,
                    CANBusElectricPumpDevice.CanModeParameter
                },
                IntervalTypeConvertCallback, IntervalTypeConvertBackCallback,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: IntervalTypeIsEnabledCallback, isVisibleCallback: null, minValue: null, maxValue: null, displayIndex: 4);

        /// <summary>
        /// Developer-only bool mapped onto the arbitrary address flag pair in Options at index 0.
        /// CanMode, at index 1, is read only by the visibility callback, which hides the item while
        /// CanMode is NotUsed.
        /// </summary>
        public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter =
            RegisterParameter("EnableArbitraryAddressJ1939", ParametersGeneralGeneralGroup,
                typeof(bool),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[]
                {
                    CANBusElectricPumpDevice.OptionsParameter,
                    CANBusElectricPumpDevice.CanModeParameter
                },
                EnableArbitraryAddressJ1939ConvertCallback, EnableArbitraryAddressJ1939ConvertBackCallback,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: EnableArbitraryAddressJ1939IsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, accessLevelWrite: AccessLevel.Developer, minValue: null, maxValue: null, displayIndex: 20);

        /// <summary>
        /// Developer-only bool for the J1939 interval timer flag pair in Options. Its write-back
        /// can also set the command input flag that IntervalType reads, so editing this item can
        /// change the interval type shown at displayIndex 4 in the same group.
        /// </summary>
        public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter =
            RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[]
                {
                    CANBusElectricPumpDevice.OptionsParameter,
                    CANBusElectricPumpDevice.CanModeParameter
                },
                EnableIntervalTimerJ1939ConvertCallback,
                EnableIntervalTimerJ1939ConvertBackCallback,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: EnableIntervalTimerJ1939IsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, accessLevelWrite: AccessLevel.Developer, minValue: null, maxValue: null, displayIndex: 5);

        /// <summary>
        /// Editable limit bounded 1 to 50, which the device holds as a byte at index 0. Options is
        /// listed second and is read only by the enable check. No callback of this item writes
        /// Options back.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelLimitParameter =
            RegisterParameter("LowLevelLimit", ParametersGeneralGeneralGroup, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[]
                {
                    CANBusElectricPumpDevice.LowLevelLimitParameter, 
                    CANBusElectricPumpDevice.OptionsParameter
                },
                LowLevelLimitConvertCallback, LowLevelLimitConvertBackCallback,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: LowLevelLimitIsEnabledCallback, isVisibleCallback: null, minValue: 1, maxValue: 50, displayIndex: 6);

        /// <summary>
        /// CanMode is registered from one source with no convert or visibility callbacks. The other
        /// J1939 items list the same device CanModeParameter as an extra source, so their
        /// visibility depends on the value this item shows.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter =
            RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(Twin3V10_88CanMode),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                CANBusElectricPumpDevice.CanModeParameter,
                accessLevelRead: AccessLevel.Developer, accessLevelWrite: AccessLevel.Developer, displayIndex: 19);

        /// <summary>
        /// Developer-only function instance, held on the device as a byte and shown as an int
        /// bounded 0 to 31. CanMode at index 1 serves only the visibility callback.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter =
            RegisterParameter("CanJ1939FunctionInstance", ParametersGeneralGeneralGroup, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] {CANBusElectricPumpDevice.CanJ1939FunctionInstanceParameter,
                    CANBusElectricPumpDevice.CanModeParameter}, 
                CanJ1939FunctionInstanceConvertCallback, CanJ1939FunctionInstanceConvertBackCallback,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: CanJ1939FunctionInstanceIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, accessLevelWrite: AccessLevel.Developer,
                minValue: 0, maxValue: 31, displayIndex: 22);

        /// <summary>
        /// Developer-only preferred source address, held as a byte and shown as an int bounded 128
        /// to 247. Its converters cast through byte, so any stored byte value from 0 to 255 reads
        /// back and writes back unchanged.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter =
            RegisterParameter("CanJ1939PreferredSourceAddress", ParametersGeneralGeneralGroup, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] {CANBusElectricPumpDevice.CanJ1939PreferredSourceAddressParameter, 
                    CANBusElectricPumpDevice.CanModeParameter}, 
                CanJ1939PreferredSourceAddressConvertCallback,
                CanJ1939PreferredSourceAddressConvertBackCallback,
                canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: CanJ1939PreferredSourceAddressIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, accessLevelWrite: AccessLevel.Developer,
                minValue: 128, maxValue: 247, displayIndex: 21);
#endregion

#region DatalogParameters
        /// <summary>
        /// TEC and REC both read the same CanJ1939Status source; each one's converter selects the
        /// element it shows.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugTecParameter =
            RegisterParameterReadOnly("CanDebugTec", DebugCanControllerCountersGroup,
                typeof(int), typeof(CANBusElectricPumpV01_00DeviceModel),
                CANBusElectricPumpDevice.CanJ1939StatusParameter, CanDebugTecConvertCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// REC reads the same status structure as TEC but selects its Rec field. Neither item lists
        /// CanMode or passes a visibility callback, unlike the J1939 diagnostics that follow.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugRecParameter =
            RegisterParameterReadOnly("CanDebugRec", DebugCanControllerCountersGroup,
                typeof(int), typeof(CANBusElectricPumpV01_00DeviceModel),
                CANBusElectricPumpDevice.CanJ1939StatusParameter, CanDebugRecConvertCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Claim state from the status structure, read at index 0. CanMode is the second source and
        /// is read only by the visibility check. It takes displayIndex 0 in the J1939 status group,
        /// ahead of the current source address.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939ClaimStateParameter =
            RegisterParameterReadOnly("CanJ1939ClaimState", DiagnosisJ1939StatusGroup, 
                typeof(Twin3CanJ1939ClaimState), 
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, CanJ1939ClaimStateConvertCallback,
                isVisibleCallback: CanJ1939ClaimStateIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Source address currently reported in the status structure. It is separate from the
        /// configured CanJ1939PreferredSourceAddressParameter, which is editable and reads a
        /// different device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939SourceAddressParameter = 
            RegisterParameterReadOnly("CanJ1939SourceAddress", DiagnosisJ1939StatusGroup, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, CanJ1939SourceAddressConvertCallback,
                isVisibleCallback: CanJ1939SourceAddressIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Each DTC group pairs a pending flag (displayIndex 0) with an error count (displayIndex 1). The
        /// pending flags come from CanJ1939Status.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5531_04ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5531_04Error", DiagnosisDtc5531_04Group, typeof(bool),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5531_04ErrorConvertCallback,
                isVisibleCallback: PendingDtc5531_04ErrorIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 0629.12, which IsDtcPending tests at bit 1. Every pending item repeats
        /// one pattern: the status structure plus CanMode, a converter that tests a single bit, and
        /// a CanMode visibility check.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0629_12ErrorParameter =
            RegisterParameterReadOnly("PendingDtc0629_12Error", DiagnosisDtc0629_12Group, typeof(bool),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc0629_12ErrorConvertCallback, 
                isVisibleCallback: PendingDtc0629_12ErrorIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 0628.12, tested at bit 2 of the pending fault word.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0628_12ErrorParameter =
            RegisterParameterReadOnly("PendingDtc0628_12Error", DiagnosisDtc0628_12Group,
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc0628_12ErrorConvertCallback,
                isVisibleCallback: PendingDtc0628_12ErrorIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);
        
        /// <summary>
        /// Pending flag for 5524.07, tested at bit 3.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5524_07ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5524_07Error", DiagnosisDtc5524_07Group,
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter, 
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5524_07ErrorConvertCallback,
                isVisibleCallback: PendingDtc5524_07ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 5522.07, tested at bit 4.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5522_07ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5522_07Error", DiagnosisDtc5522_07Group,
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter, 
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5522_07ErrorConvertCallback, 
                isVisibleCallback: PendingDtc5522_07ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 5527.05, tested at bit 5.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_05ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5527_05Error", DiagnosisDtc5527_05Group,
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter, 
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5527_05ErrorConvertCallback,
                isVisibleCallback: PendingDtc5527_05ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 5527.06, tested at bit 6.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_06ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5527_06Error", DiagnosisDtc5527_06Group, 
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter, 
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5527_06ErrorConvertCallback, 
                isVisibleCallback: PendingDtc5527_06ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 3597.04, tested at bit 7, the last code whose count lives in
        /// CanJ1939DtcCounters1.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc3597_04ErrorParameter =
            RegisterParameterReadOnly("PendingDtc3597_04Error", DiagnosisDtc3597_04Group, 
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter, 
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc3597_04ErrorConvertCallback,
                isVisibleCallback: PendingDtc3597_04ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 5519.18, tested at bit 8. Its count item reads CanJ1939DtcCounters2
        /// instead of the first counters structure.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5519_18ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5519_18Error", DiagnosisDtc5519_18Group, 
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5519_18ErrorConvertCallback,
                isVisibleCallback: PendingDtc5519_18ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// Pending flag for 5521.11, tested at bit 9, the highest bit any converter here reads. Its
        /// count comes from CanJ1939DtcCounters3.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5521_11ErrorParameter =
            RegisterParameterReadOnly("PendingDtc5521_11Error", DiagnosisDtc5521_11Group,
                typeof(bool), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939StatusParameter, 
                    CANBusElectricPumpDevice.CanModeParameter }, PendingDtc5521_11ErrorConvertCallback,
                isVisibleCallback: PendingDtc5521_11ErrorIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 0);

        /// <summary>
        /// The VLS counters read the CanJ1939Counters source, are shown at positions 2 and 3 and, like the
        /// source address, need Developer access.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter =
            RegisterParameterReadOnly("CanJ1939Vls1RequestsReceived", DiagnosisJ1939StatusGroup,
                typeof(int), typeof(CANBusElectricPumpV01_00DeviceModel), 
                new[] { CANBusElectricPumpDevice.CanJ1939CountersParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, CanJ1939Vls1RequestsReceivedConvertCallback,
                isVisibleCallback: CanJ1939Vls1RequestsReceivedIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 2);

        /// <summary>
        /// Transmit counter from the same CanJ1939Counters structure as Vls1RequestsReceived,
        /// selected by its own converter and cast to int.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter =
            RegisterParameterReadOnly("CanJ1939Vls2Transmitted", DiagnosisJ1939StatusGroup,
                typeof(int), typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939CountersParameter,
                    CANBusElectricPumpDevice.CanModeParameter }, CanJ1939Vls2TransmittedConvertCallback,
                isVisibleCallback: CanJ1939Vls2TransmittedIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 3);

        /// <summary>
        /// Count for 5531.04, taken from Byte1 of CanJ1939DtcCounters1. It shares its group with
        /// the pending flag, but the flag comes from CanJ1939Status, so the two values in one group
        /// rest on different device parameters.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5531_04ErrorsParameter =
            RegisterParameterReadOnly("Dtc5531_04Errors", DiagnosisDtc5531_04Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc5531_04ErrorsConvertCallback,
                isVisibleCallback: Dtc5531_04ErrorsIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 0629.12, from Byte2 of CanJ1939DtcCounters1.
        /// </summary>
        public static readonly DeviceParameterModel Dtc0629_12ErrorsParameter =
            RegisterParameterReadOnly("Dtc0629_12Errors", DiagnosisDtc0629_12Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc0629_12ErrorsConvertCallback,
                isVisibleCallback: Dtc0629_12ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 0628.12, from Byte3.
        /// </summary>
        public static readonly DeviceParameterModel Dtc0628_12ErrorsParameter =
            RegisterParameterReadOnly("Dtc0628_12Errors", DiagnosisDtc0628_12Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc0628_12ErrorsConvertCallback,
                isVisibleCallback: Dtc0628_12ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 5524.07, from Byte4.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5524_07ErrorsParameter =
            RegisterParameterReadOnly("Dtc5524_07Errors", DiagnosisDtc5524_07Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc5524_07ErrorsConvertCallback, 
                isVisibleCallback: Dtc5524_07ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 5522.07, from Byte5.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5522_07ErrorsParameter =
            RegisterParameterReadOnly("Dtc5522_07Errors", DiagnosisDtc5522_07Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc5522_07ErrorsConvertCallback,
                isVisibleCallback: Dtc5522_07ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 5527.05, from Byte6.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_05ErrorsParameter =
            RegisterParameterReadOnly("Dtc5527_05Errors", DiagnosisDtc5527_05Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel), 
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc5527_05ErrorsConvertCallback, 
                isVisibleCallback: Dtc5527_05ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 5527.06, from Byte7.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_06ErrorsParameter =
            RegisterParameterReadOnly("Dtc5527_06Errors", DiagnosisDtc5527_06Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc5527_06ErrorsConvertCallback,
                isVisibleCallback: Dtc5527_06ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// Count for 3597.04, from Byte8, the last counter taken from CanJ1939DtcCounters1.
        /// </summary>
        public static readonly DeviceParameterModel Dtc3597_04ErrorsParameter =
            RegisterParameterReadOnly("Dtc3597_04Errors", DiagnosisDtc3597_04Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[] { CANBusElectricPumpDevice.CanJ1939DtcCounters1Parameter,
                    CANBusElectricPumpDevice.CanModeParameter }, Dtc3597_04ErrorsConvertCallback,
                isVisibleCallback: Dtc3597_04ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// 5519.18 switches its source to CanJ1939DtcCounters2, and its converter unboxes that
        /// structure's own type. Only Byte1 is read.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5519_18ErrorsParameter =
            RegisterParameterReadOnly("Dtc5519_18Errors", DiagnosisDtc5519_18Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new []{CANBusElectricPumpDevice.CanJ1939DtcCounters2Parameter,
                    CANBusElectricPumpDevice.CanModeParameter}, Dtc5519_18ErrorsConvertCallback,
                isVisibleCallback: Dtc5519_18ErrorsIsVisibleCallback, 
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);

        /// <summary>
        /// 5521.11 takes its count from CanJ1939DtcCounters3 in the same way, again reading only
        /// Byte1.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5521_11ErrorsParameter =
            RegisterParameterReadOnly("Dtc5521_11Errors", DiagnosisDtc5521_11Group, typeof(int),
                typeof(CANBusElectricPumpV01_00DeviceModel),
                new[]
                {
                    CANBusElectricPumpDevice.CanJ1939DtcCounters3Parameter,
                    CANBusElectricPumpDevice.CanModeParameter
                }, Dtc5521_11ErrorsConvertCallback,
                isVisibleCallback: Dtc5521_11ErrorsIsVisibleCallback,
                accessLevelRead: AccessLevel.Developer, displayIndex: 1);
#endregion

        /// <summary>
        /// Passes every argument straight to the base model. This class adds no instance state,
        /// because all of its parameter models and callbacks are static.
        /// </summary>
        internal CANBusElectricPumpV01_00DeviceModel(
            System.Collections.Generic.IDictionary<DeviceItem, object> itemConnectCache,
            System.Collections.Generic.IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel,
            string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName,
            Version commProtocolVersion, DeviceType deviceType) : 
            base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName,
                commProtocolVersion, deviceType)
        {
        }

        #region parameters callbacks
        /// <summary>
        /// Converts Options at index 0 to the displayed interval type by testing only the command
        /// input enable flag.
        /// </summary>
        private static object IntervalTypeConvertCallback(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            // The unbox requires a boxed Twin3Options or a value of its underlying integer type.
            // Any other type throws InvalidCastException.
            Twin3Options options = (Twin3Options)underlyingValues[0];

            // Any Options value without the command input timer reads as Time, including one where
            // neither flag is set.
            return options.HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time;
        }

        /// <summary>
        /// Writes the chosen interval type back into Options as a flag pair. The chosen flag is
        /// set, its opposite is cleared, and every other Options bit is kept.
        /// </summary>
        private static void IntervalTypeConvertBackCallback(DeviceItemModel item, object value, System.Collections.IList underlyingValues)
        {
            // & binds tighter than |, so each branch clears the opposite flag before setting the
            // chosen one. For example, choosing TimeCommand on Options holding
            // DisableIntervalTimerCommandInput and EnablePumpLowLevelStop leaves
            // EnablePumpLowLevelStop and EnableIntervalTimerCommandInput set. Any value other than
            // TimeCommand takes the Time branch.
            underlyingValues[0] = (Twin3IntervalType)value == Twin3IntervalType.TimeCommand ?
                (Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.EnableIntervalTimerCommandInput :
                (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput;
        }

        /// <summary>
        /// Decides from all three registered sources whether IntervalType can be edited. The two
        /// checks run in order, and either one disables the item.
        /// </summary>
        private static bool IntervalTypeIsEnabledCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Index 1 is ExtraIOOptions. Only the bits under ModeMask are compared, so other
            // extra IO bits do not affect this check.
            if (((Twin3ExtraIOOptions) underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) ==
                (Twin3ExtraIOOptions)Twin3ExtraIOMode.LiebherrB)
                return false;

            // With the J1939 interval timer enabled and a CAN mode active, the interval type is fixed, because
            // enabling the interval timer already forced TimeCommand. Index 2 is CanMode, the
            // third entry of the registration array.
            if (((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) &&
                (Twin3V10_88CanMode) underlyingValues[2] != Twin3V10_88CanMode.NotUsed)
                return false;

            // Reached when the masked extra IO mode differs from the compared mode, and either the
            // J1939 interval timer flag is clear or CanMode is NotUsed.
            return true;
        }

        /// <summary>
        /// Reports only whether EnableArbitraryAddressJ1939 is set. The disable flag is never
        /// consulted, so Options holding neither flag reads as false.
        /// </summary>
        private static object EnableArbitraryAddressJ1939ConvertCallback(
            DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            Twin3Options options = (Twin3Options)underlyingValues[0];

            return options.HasFlag(Twin3Options.EnableArbitraryAddressJ1939);
        }

        /// <summary>
        /// Stores the arbitrary address choice as a flag pair. True sets
        /// EnableArbitraryAddressJ1939 and clears DisableArbitraryAddressJ1939, false does the
        /// reverse, and other bits are untouched.
        /// </summary>
        private static void EnableArbitraryAddressJ1939ConvertBackCallback(DeviceItemModel item, object value,
            System.Collections.IList underlyingValues)
        {
            // The same clear-then-set precedence as the interval type write-back applies: & ~ runs
            // before |.
            underlyingValues[0] = (bool)value ?
                (Twin3Options)underlyingValues[0] & ~Twin3Options.DisableArbitraryAddressJ1939 | 
                Twin3Options.EnableArbitraryAddressJ1939 :
                (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableArbitraryAddressJ1939 | 
                Twin3Options.DisableArbitraryAddressJ1939;
        }

        /// <summary>
        /// Index 1 is CanMode here, the second entry of the registration array after Options.
        /// </summary>
        private static bool EnableArbitraryAddressJ1939IsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// Reads only the enable flag, so Options with neither interval timer flag set shows false.
        /// </summary>
        private static object EnableIntervalTimerJ1939ConvertCallback(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            return ((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939);
        }

        /// <summary>
        /// Can change two flag pairs in Options. Each step reassigns index 0, so the second step
        /// starts from the result of the first.
        /// </summary>
        private static void EnableIntervalTimerJ1939ConvertBackCallback(DeviceItemModel item, object value,
            System.Collections.IList underlyingValues)
        {
            // The opposing flag is cleared before the new one is set, so Options never holds both
            // EnableIntervalTimerJ1939 and DisableIntervalTimerJ1939 after a write from this control.
            underlyingValues[0] = (bool) value ? (Twin3Options) underlyingValues[0] & ~Twin3Options.DisableIntervalTimerJ1939 | Twin3Options.EnableIntervalTimerJ1939:
                (Twin3Options) underlyingValues[0] & ~Twin3Options.EnableIntervalTimerJ1939 | Twin3Options.DisableIntervalTimerJ1939;

            // Turning the interval timer on also forces the interval type to TimeCommand, clearing the
            // plain Time. Turning it off leaves the interval type as it was.
            if ((bool) value)
            {
                // Reads index 0 again, so the J1939 flag just written is kept. This is the same
                // clear-then-set that IntervalTypeConvertBackCallback performs for TimeCommand.
                underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.EnableIntervalTimerCommandInput;
            }
        }

        /// <summary>
        /// CanMode is index 1 for this item as well, after Options.
        /// </summary>
        private static bool EnableIntervalTimerJ1939IsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// The inner cast unboxes and needs a boxed byte, so a boxed int at index 0 would throw
        /// InvalidCastException. The result is widened to int to match the registered int type.
        /// </summary>
        private static object LowLevelLimitConvertCallback(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            return (int) (byte) underlyingValues[0];
        }

        /// <summary>
        /// The outer (int) unboxes the edited value, which must be a boxed int. unchecked keeps the
        /// low eight bits without throwing even under checked arithmetic, so 300 would be stored as
        /// 44. Values in the registered range 1 to 50 pass unchanged.
        /// </summary>
        private static void LowLevelLimitConvertBackCallback(DeviceItemModel item, object value, System.Collections.IList underlyingValues)
        {
            underlyingValues[0] = unchecked((byte) (int) value);
        }

        /// <summary>
        /// Reads only Options. The limit value at index 0 plays no part in whether it can be
        /// edited.
        /// </summary>
        private static bool LowLevelLimitIsEnabledCallback(DeviceItemModel item, System.Collections.IList underlyingValues)
        {
            // Here Options is index 1 because LowLevelLimit is the first registered device
            // parameter. The limit can be edited only while the pump low level stop option is on.
            return ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.EnablePumpLowLevelStop);
        }

        /// <summary>
        /// The same byte-to-int widening as the low level limit. The registered range 0 to 31 fits
        /// in a byte.
        /// </summary>
        private static object CanJ1939FunctionInstanceConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (int) (byte) underlyingValues[0];
        }

        /// <summary>
        /// The unchecked narrowing keeps the low eight bits, so any value from 0 to 255 round-trips
        /// exactly.
        /// </summary>
        private static void CanJ1939FunctionInstanceConvertBackCallback(DeviceItemModel item, object value,
            System.Collections.IList underlyingValues)
        {
            underlyingValues[0] = unchecked((byte)(int)value);
        }

        /// <summary>
        /// Hidden while CanMode at index 1 is NotUsed, like the other J1939 configuration items.
        /// </summary>
        private static bool CanJ1939FunctionInstanceIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// The registered bounds 128 to 247 lie inside the byte range, so the byte-to-int cast
        /// alters no value in range.
        /// </summary>
        private static object CanJ1939PreferredSourceAddressConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (int) (byte) underlyingValues[0];
        }

        /// <summary>
        /// Example: 200 is stored as byte 200 and reads back as 200. Only values below 0 or above
        /// 255 would be changed by the unchecked cast.
        /// </summary>
        private static void CanJ1939PreferredSourceAddressConvertBackCallback(DeviceItemModel item, object value,
            System.Collections.IList underlyingValues)
        {
            underlyingValues[0] = unchecked((byte)(int)value);
        }

        /// <summary>
        /// Shares the CanMode visibility rule with the function instance and the two J1939 flag
        /// items.
        /// </summary>
        private static bool CanJ1939PreferredSourceAddressIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }
#endregion

#region datalog parameters callbacks
        /// <summary>
        /// This callback and all the visibility callbacks below share one rule: the parameter is
        /// visible only while CanMode, at index 1, is not NotUsed.
        /// </summary>
        private static bool CanJ1939ClaimStateIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool CanJ1939SourceAddressIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// For every pending flag item, index 0 is the status structure and index 1 is CanMode, as
        /// in their registration arrays.
        /// </summary>
        private static bool PendingDtc5531_04ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc0629_12ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc0628_12ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc5524_07ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc5522_07ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc5527_05ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc5527_06ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc3597_04ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc5519_18ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool PendingDtc5521_11ErrorIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// For the VLS counter items, index 0 is the CanJ1939Counters structure and CanMode is
        /// second.
        /// </summary>
        private static bool CanJ1939Vls1RequestsReceivedIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool CanJ1939Vls2TransmittedIsVisibleCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// For the error count items, index 0 is one of the three DTC counters structures and index
        /// 1 is CanMode.
        /// </summary>
        private static bool Dtc5531_04ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc0629_12ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc0628_12ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc5524_07ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc5522_07ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc5527_05ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc5527_06ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc3597_04ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc5519_18ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        private static bool Dtc5521_11ErrorsIsVisibleCallback(DeviceItemModel item, 
            System.Collections.IList underlyingValues)
        {
            return (Twin3V10_88CanMode) underlyingValues[1] != Twin3V10_88CanMode.NotUsed;
        }

        /// <summary>
        /// The pressure input is an analog input; it reads as on in its High state.
        /// </summary>
        private static object PressureInputStateConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Only the State field is compared, so any state other than High reads as false.
            return ((Twin3AnalogInput)underlyingValues[0]).State == Twin3AnInpState.High;
        }

        /// <summary>
        /// The transmit and receive error counters of the CAN controller.
        /// </summary>
        private static object CanDebugTecConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Cast to int so the value matches the int type registered for CanDebugTec.
            return (int)((Twin3CanJ1939Status)underlyingValues[0]).Tec;
        }

        private static object CanDebugRecConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Same status source and cast as Tec. Only the field read differs.
            return (int)((Twin3CanJ1939Status)underlyingValues[0]).Rec;
        }

        private static object CanJ1939ClaimStateConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // The registered type is Twin3CanJ1939ClaimState, so the field is returned as it is
            // rather than cast to int.
            return ((Twin3CanJ1939Status)underlyingValues[0]).ClaimState;
        }

        private static object CanJ1939SourceAddressConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // The live source address is cast to int without any check against the 128 to 247
            // bounds used for the preferred address.
            return (int)((Twin3CanJ1939Status)underlyingValues[0]).SourceAddress;
        }

        /// <summary>
        /// The pending fault word holds one bit per trouble code, in the order the codes are
        /// listed above: 5531.04 is bit 0, 0629.12 bit 1, up to 5521.11 bit 9.
        /// </summary>
        private static bool IsDtcPending(System.Collections.IList underlyingValues, int bit)
        {
            // 1u << bit builds the mask, which is 8 for bit 3. PendingFaults 0x0A has bits 1 and 3
            // set, so 0629.12 and 5524.07 read as pending while bit 0, 5531.04, reads as false.
            return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << bit)) != 0;
        }

        private static object PendingDtc5531_04ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 0, the first code in the list.
            return IsDtcPending(underlyingValues, 0);
        }

        private static object PendingDtc0629_12ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 1.
            return IsDtcPending(underlyingValues, 1);
        }

        private static object PendingDtc0628_12ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 2.
            return IsDtcPending(underlyingValues, 2);
        }

        private static object PendingDtc5524_07ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 3.
            return IsDtcPending(underlyingValues, 3);
        }

        private static object PendingDtc5522_07ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 4.
            return IsDtcPending(underlyingValues, 4);
        }

        private static object PendingDtc5527_05ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 5.
            return IsDtcPending(underlyingValues, 5);
        }

        private static object PendingDtc5527_06ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 6.
            return IsDtcPending(underlyingValues, 6);
        }

        private static object PendingDtc3597_04ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 7, the last bit whose code has its count in CanJ1939DtcCounters1.
            return IsDtcPending(underlyingValues, 7);
        }

        private static object PendingDtc5519_18ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 8, whose count comes from CanJ1939DtcCounters2.
            return IsDtcPending(underlyingValues, 8);
        }

        private static object PendingDtc5521_11ErrorConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Bit 9, whose count comes from CanJ1939DtcCounters3.
            return IsDtcPending(underlyingValues, 9);
        }

        private static object CanJ1939Vls1RequestsReceivedConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Unboxes CanJ1939Counters at index 0 and casts the request counter to the registered
            // int type.
            return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls1RequestsReceived;
        }

        private static object CanJ1939Vls2TransmittedConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // The same structure as the Vls1 counter, reading the transmit field instead.
            return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls2Transmitted;
        }

        /// <summary>
        /// CanJ1939DtcCounters1 holds one count byte per trouble code, in the same order as the
        /// pending bits: 5531.04 in Byte1 up to 3597.04 in Byte8. 5519.18 and 5521.11 have the
        /// first byte of CanJ1939DtcCounters2 and CanJ1939DtcCounters3.
        /// </summary>
        private static object Dtc5531_04ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Each converter for the first counters structure unboxes it at index 0 and casts one
            // byte field to int. This converter reads Byte1.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte1;
        }

        private static object Dtc0629_12ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte2 holds the 0629.12 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte2;
        }

        private static object Dtc0628_12ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte3 holds the 0628.12 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte3;
        }

        private static object Dtc5524_07ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte4 holds the 5524.07 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte4;
        }

        private static object Dtc5522_07ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte5 holds the 5522.07 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte5;
        }

        private static object Dtc5527_05ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte6 holds the 5527.05 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte6;
        }

        private static object Dtc5527_06ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte7 holds the 5527.06 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte7;
        }

        private static object Dtc3597_04ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Byte8 holds the 3597.04 count.
            return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte8;
        }

        private static object Dtc5519_18ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Unboxes as Twin3CanJ1939StcCounters2, the type of the CanJ1939DtcCounters2 source.
            // Casting that source to the first counters type would throw InvalidCastException.
            return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte1;
        }

        private static object Dtc5521_11ErrorsConvertCallback(DeviceItemModel item,
            System.Collections.IList underlyingValues)
        {
            // Unboxes as Twin3CanJ1939StcCounters3 to match the CanJ1939DtcCounters3 source, and
            // reads its first byte only.
            return (int)((Twin3CanJ1939StcCounters3)underlyingValues[0]).Byte1;
        }
#endregion
    }
}
