/*
 * Defines how one device type's raw items are shown and edited: each static field registers a
 * named parameter or event that maps one or more underlying device items to a single value. Flag
 * setters set one Enable bit and clear its paired Disable bit, or the reverse. Setting the
 * extra-IO mode can also reset the duty times and other option flags. Most CAN-related entries,
 * including pending-fault bits 0 to 16 and per-code byte counters, depend on the CAN mode item and
 * are conditioned on it differing from NotUsed. The pressure-switch event turns raw records into
 * timestamped entries through ConvertAnalogInputEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Represents the model of a <see cref="Twin3V10_88Device"/>.
    /// </summary>
    [SupportedDevice(typeof(Twin3V10_88Device))]
    public sealed partial class Twin3V10_88DeviceModel : Twin3DeviceModel
    {
        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PressureSwitchChangedEvent device event.
        /// </summary>
        public static readonly DeviceEventModel PressureSwitchChangedEvent = RegisterEvent("PressureSwitchChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3V10_88DeviceModel), new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertAnalogInputEvent, null, 70);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PressureInputStateParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PressureInputStateParameter = RegisterParameterReadOnly("PressureInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(Twin3V10_88DeviceModel), Twin3Device.PressureInputStateParameter, ConvertPressureInputState, displayIndex: 9);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.IntervalTypeParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(Twin3IntervalType), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput)) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time), (item, value, underlyingValues) => underlyingValues[0] = (((Twin3IntervalType) value == Twin3IntervalType.TimeCommand) ? (((Twin3Options) underlyingValues[0]) & ~Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.EnableIntervalTimerCommandInput) : (((Twin3Options) underlyingValues[0]) & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput)), null, null, (item, underlyingValues) => ((((Twin3ExtraIOOptions) underlyingValues[1]) & Twin3ExtraIOOptions.ModeMask) != (Twin3ExtraIOOptions) Twin3ExtraIOMode.LiebherrB) && (!((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) || ((Twin3V10_88CanMode) underlyingValues[2]) == Twin3V10_88CanMode.NotUsed), null, null, null, 4);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.EnableArbitraryAddressJ1939Parameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter = RegisterParameter("EnableArbitraryAddressJ1939", ParametersGeneralGeneralGroup, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.OptionsParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableArbitraryAddressJ1939))), (item, value, underlyingValues) => underlyingValues[0] = (((bool) value) ? (((Twin3Options) underlyingValues[0]) & ~Twin3Options.DisableArbitraryAddressJ1939 | Twin3Options.EnableArbitraryAddressJ1939) : (((Twin3Options) underlyingValues[0]) & ~Twin3Options.EnableArbitraryAddressJ1939 | Twin3Options.DisableArbitraryAddressJ1939)), null, null, null, (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, accessLevelWrite: AccessLevel.Administrator, minValue: null, maxValue: null, displayIndex: 20);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.EnableIntervalTimerJ1939Parameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter = RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.OptionsParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939))), (item, value, underlyingValues) => { underlyingValues[0] = (((bool) value) ? (((Twin3Options) underlyingValues[0]) & ~Twin3Options.DisableIntervalTimerJ1939 | Twin3Options.EnableIntervalTimerJ1939) : (((Twin3Options) underlyingValues[0]) & ~Twin3Options.EnableIntervalTimerJ1939 | Twin3Options.DisableIntervalTimerJ1939)); if ((bool) value) { underlyingValues[0] = (((Twin3Options) underlyingValues[0]) & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput); } }, null, null, null, (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, accessLevelWrite: AccessLevel.Administrator, minValue: null, maxValue: null, displayIndex: 5);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.ExtraIOModeParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel ExtraIOModeParameter = RegisterParameter("ExtraIOMode", DeviceModel.ParametersGeneralGeneralGroup, typeof(Twin3ExtraIOMode), typeof(Twin3V10_88DeviceModel), new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter }, (item, underlyingValues) => ((Twin3ExtraIOMode) (((Twin3ExtraIOOptions) underlyingValues[0]) & Twin3ExtraIOOptions.ModeMask)), (item, value, underlyingValues) => { underlyingValues[0] = ((Twin3ExtraIOOptions) underlyingValues[0] & ~Twin3ExtraIOOptions.ModeMask | Twin3ExtraIOOptions.UpdateMode | (Twin3ExtraIOOptions) ((Twin3ExtraIOMode) value)); underlyingValues[0] = ((Twin3ExtraIOOptions) underlyingValues[0] & ~Twin3ExtraIOOptions.EnablePullUp | Twin3ExtraIOOptions.DisablePullUp); if (((Twin3ExtraIOMode) value == Twin3ExtraIOMode.NotUsed) || ((Twin3ExtraIOMode) value == Twin3ExtraIOMode.Torronix) || ((Twin3ExtraIOMode) value == Twin3ExtraIOMode.LiebherrB) || ((Twin3ExtraIOMode) value == Twin3ExtraIOMode.LiebherrN)) { underlyingValues[0] = ((Twin3ExtraIOOptions) underlyingValues[0] & ~Twin3ExtraIOOptions.Inverted | Twin3ExtraIOOptions.Normal); } if ((Twin3ExtraIOMode) value == Twin3ExtraIOMode.LiebherrB) { underlyingValues[1] = (ushort) 0; underlyingValues[2] = (ushort) 0; underlyingValues[3] = (ushort) 0; underlyingValues[4] = ((Twin3Options) underlyingValues[4] & ~(Twin3Options.EnableDutyModeSelect | Twin3Options.EnableIntervalTimerCommandInput) | Twin3Options.DisableDutyModeSelect | Twin3Options.DisableIntervalTimerCommandInput); } }, null, null, null, null, (Twin3ExtraIOMode.NotUsed), (Twin3ExtraIOMode.PumpStatus), displayIndex: 15);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.LowLevelLimitParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelLimitParameter = RegisterParameter("LowLevelLimit", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.LowLevelLimitParameter, Twin3Device.OptionsParameter }, (item, underlyingValues) => ((int) (byte) underlyingValues[0]), (item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value, null, null, (item, underlyingValues) => ((((Twin3Options) underlyingValues[1]) & Twin3Options.EnablePumpLowLevelStop) != 0), null, (1), (10), displayIndex: 6);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanModeParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter = RegisterParameter("CanMode", DeviceModel.ParametersGeneralGeneralGroup, typeof(Twin3V10_88CanMode), typeof(Twin3V10_88DeviceModel), Twin3V10_88Device.CanModeParameter, accessLevelRead: AccessLevel.Administrator, accessLevelWrite: AccessLevel.Administrator, displayIndex: 19);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanJ1939FunctionInstanceParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter = RegisterParameter("CanJ1939FunctionInstance", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939FunctionInstanceParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) (byte) underlyingValues[0]), (item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value, null, null, null, (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, accessLevelWrite: AccessLevel.Administrator, minValue: (0), maxValue: (31), displayIndex: 22);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanJ1939PreferredSourceAddressParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter = RegisterParameter("CanJ1939PreferredSourceAddress", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) (byte) underlyingValues[0]), (item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value, null, null, null, (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, accessLevelWrite: AccessLevel.Administrator, minValue: (128), maxValue: (247), displayIndex: 21);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanJ1939ClaimStateParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939ClaimStateParameter = RegisterParameterReadOnly("CanJ1939ClaimState", DiagnosisJ1939StatusGroup, typeof(Twin3CanJ1939ClaimState), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((Twin3CanJ1939Status) underlyingValues[0]).ClaimState, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanJ1939SourceAddressParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939SourceAddressParameter = RegisterParameterReadOnly("CanJ1939SourceAddress", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939Status) underlyingValues[0]).SourceAddress), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5531_04ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly("PendingDtc5531_04Error", DiagnosisDtc5531_04Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 0)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc0629_12ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0629_12Error", DiagnosisDtc0629_12Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 1)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc0628_12ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0628_12Error", DiagnosisDtc0628_12Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 2)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5524_07ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5524_07Error", DiagnosisDtc5524_07Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 3)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5522_07ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5522_07Error", DiagnosisDtc5522_07Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 4)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5523_07ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5523_07Error", DiagnosisDtc5523_07Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 5)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5527_05ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_05Error", DiagnosisDtc5527_05Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 6)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5527_06ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_06Error", DiagnosisDtc5527_06Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 7)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc3597_04ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly("PendingDtc3597_04Error", DiagnosisDtc3597_04Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 8)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5528_05ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_05Error", DiagnosisDtc5528_05Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 9)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5528_06ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_06Error", DiagnosisDtc5528_06Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 10)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5529_05ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_05Error", DiagnosisDtc5529_05Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 11)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5529_06ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_06Error", DiagnosisDtc5529_06Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 12)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5519_18ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly("PendingDtc5519_18Error", DiagnosisDtc5519_18Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 13)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5526_11ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5526_11Error", DiagnosisDtc5526_11Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 14)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5525_07ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5525_07Error", DiagnosisDtc5525_07Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 15)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.PendingDtc5521_11ErrorParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5521_11Error", DiagnosisDtc5521_11Group, typeof(bool), typeof(Twin3V10_88DeviceModel), new[] { Twin3V10_88Device.CanJ1939StatusParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => (((Twin3CanJ1939Status) underlyingValues[0]).PendingFaults & (1u << 16)) != 0, isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 0);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanJ1939Vls1RequestsReceivedParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly("CanJ1939Vls1RequestsReceived", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939Counters) underlyingValues[0]).Vls1RequestsReceived), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, displayIndex: 2);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.CanJ1939Vls2TransmittedParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly("CanJ1939Vls2Transmitted", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939Counters) underlyingValues[0]).Vls2Transmitted), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), accessLevelRead: AccessLevel.Administrator, displayIndex: 3);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5531_04ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5531_04ErrorsParameter = RegisterParameterReadOnly("Dtc5531_04Errors", DiagnosisDtc5531_04Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte1), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc0629_12ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc0629_12ErrorsParameter = RegisterParameterReadOnly("Dtc0629_12Errors", DiagnosisDtc0629_12Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte2), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc0628_12ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc0628_12ErrorsParameter = RegisterParameterReadOnly("Dtc0628_12Errors", DiagnosisDtc0628_12Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte3), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5524_07ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5524_07ErrorsParameter = RegisterParameterReadOnly("Dtc5524_07Errors", DiagnosisDtc5524_07Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte4), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5522_07ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5522_07ErrorsParameter = RegisterParameterReadOnly("Dtc5522_07Errors", DiagnosisDtc5522_07Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte5), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5523_07ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5523_07ErrorsParameter = RegisterParameterReadOnly("Dtc5523_07Errors", DiagnosisDtc5523_07Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte6), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5527_05ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_05ErrorsParameter = RegisterParameterReadOnly("Dtc5527_05Errors", DiagnosisDtc5527_05Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte7), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5527_06ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_06ErrorsParameter = RegisterParameterReadOnly("Dtc5527_06Errors", DiagnosisDtc5527_06Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters1) underlyingValues[0]).Byte8), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc3597_04ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc3597_04ErrorsParameter = RegisterParameterReadOnly("Dtc3597_04Errors", DiagnosisDtc3597_04Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte8), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5528_05ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5528_05ErrorsParameter = RegisterParameterReadOnly("Dtc5528_05Errors", DiagnosisDtc5528_05Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte1), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5528_06ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5528_06ErrorsParameter = RegisterParameterReadOnly("Dtc5528_06Errors", DiagnosisDtc5528_06Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte2), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5529_05ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5529_05ErrorsParameter = RegisterParameterReadOnly("Dtc5529_05Errors", DiagnosisDtc5529_05Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte3), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5529_06ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5529_06ErrorsParameter = RegisterParameterReadOnly("Dtc5529_06Errors", DiagnosisDtc5529_06Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte4), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5519_18ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5519_18ErrorsParameter = RegisterParameterReadOnly("Dtc5519_18Errors", DiagnosisDtc5519_18Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte5), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5526_11ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5526_11ErrorsParameter = RegisterParameterReadOnly("Dtc5526_11Errors", DiagnosisDtc5526_11Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte6), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5525_07ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5525_07ErrorsParameter = RegisterParameterReadOnly("Dtc5525_07Errors", DiagnosisDtc5525_07Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters2) underlyingValues[0]).Byte7), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Identifies the Twin3V10_88DeviceModel.Dtc5521_11ErrorsParameter device parameter.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5521_11ErrorsParameter = RegisterParameterReadOnly("Dtc5521_11Errors", DiagnosisDtc5521_11Group, typeof(int), typeof(Twin3V10_88DeviceModel), new[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3V10_88Device.CanModeParameter }, (item, underlyingValues) => ((int) ((Twin3CanJ1939StcCounters3) underlyingValues[0]).Byte1), isVisibleCallback: (item, underlyingValues) => (((Twin3V10_88CanMode) underlyingValues[1]) != Twin3V10_88CanMode.NotUsed), displayIndex: 1);

        /// <summary>
        /// Converts raw pressure-switch event records into absolute-time records. The order of
        /// underlyingValues follows the item array given when PressureSwitchChangedEvent is
        /// registered: index 0 holds the record sequence, index 1 the production-date value and
        /// index 2 the clock correction. Because this is an iterator, nothing is read or cast until
        /// a caller enumerates the result. It then yields exactly one output record per input
        /// record, in input order, so an empty input sequence yields nothing.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            // The explicit element type makes foreach cast each record. If index 0 is not a
            // sequence of that record type, the cast fails with an exception during enumeration,
            // not when the method is called.
            foreach (Twin3AnalogInputEventRecord record in (IEnumerable<Twin3AnalogInputEventRecord>) underlyingValues[0])
            {
                // A Timestamp of 0 becomes DateTimeOffset.MinValue, and that value is not
                // converted to local time. Any other record is placed the production value plus
                // Timestamp plus the clock correction, in minutes, after ProductionDateBase, and
                // each Index step adds 200 ms. For example, a production value of 1000, a
                // Timestamp of 50 and a correction of -2 give 1048 minutes, and Index 3 adds 600
                // ms; the result is then converted to local time. The text is the record's State
                // formatted as a string.
                yield return new DeviceAbsoluteEventRecord((record.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(unchecked((uint) underlyingValues[1] + record.Timestamp + (int) underlyingValues[2])) + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(), string.Format("{0}", record.State));
            }
        } 

        /// <summary>
        /// Initializes a new instance of the Twin3V10_88DeviceModel class based on the specified state of the device.
        /// </summary>
        /// <param name="itemConnectCache">The connect cache.</param>
        /// <param name="itemReadCache">The read cache.</param>
        /// <param name="accessLevel">The AccessLevel of the current session.</param>
        /// <param name="userID">The user ID to display on screen.</param>
        /// <param name="connectTime">The connect time.</param>
        /// <param name="firmwareVersion">The firmware version to display on screen.</param>
        /// <param name="portName">The com port name.</param>
        /// <param name="commProtocolVersion">The communication protocol version to be displayed on the Version tab.</param>
        /// <param name="deviceType">The <see cref="DeviceType"/> of the device model.</param>
        internal Twin3V10_88DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }
    }
}
