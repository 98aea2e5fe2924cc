namespace Zalrelio.RALVEREL.Models {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Core.Session;
	using Security;
	using Properties;

	/// <summary>
	/// A model for <see cref="Twin3CANopenV01_00Device"/> objects.
	/// </summary>
	[SupportedDevice(typeof(Twin3CANopenV01_00Device))]
	public class Twin3CANopenV01_00DeviceModel: Twin3DeviceModel {
		#region Message Events
		/// <summary>
		/// Defines the <see cref="PressureSwitchChangedEvent"/> event.
		/// </summary>
		public static readonly DeviceEventModel PressureSwitchChangedEvent = RegisterEvent("PressureSwitchChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertAnalogInputEvent, null, displayIndex: 70);
		/// <summary>
		/// Defines the <see cref="NotSupportedCANopenMsgsEvent"/> event.
		/// </summary>
		public static readonly DeviceEventModel NotSupportedCANopenMsgsEvent = RegisterEvent("NotSupportedCANopenMsgs", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3Device.NotSupportedCANopenMsgsEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertNotSupportedCANopenMsgsEvent, null, accessLevelRead: AccessLevel.ServicePlus, displayIndex: 75);
		#endregion

		#region Parameters
		/// <summary>
		/// Defines the <see cref="IntervalTypeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(Twin3IntervalType), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3CANopenV01_00Device.CanModeParameter }, delegate (DeviceItemModel item, IList underlyingValues) {
			return ((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time;
		}, delegate (DeviceItemModel item, object value, IList underlyingValues) {
			// The command-input interval flags are kept mutually exclusive: choosing TimeCommand
			// clears the Disable flag and sets the Enable flag, any other choice does the reverse.
			underlyingValues[0] = (Twin3Options) ((Twin3IntervalType) value == Twin3IntervalType.TimeCommand ? (Twin3Options) underlyingValues[0] & ~Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.EnableIntervalTimerCommandInput : (Twin3Options) underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput);
		}, isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues) {
			// Editable only when the extra I/O mode (low three bits) is not LiebherrB, and J1939
			// interval timing is either off or the bus mode is NotUsed.
			return ((int) (Twin3ExtraIOOptions) underlyingValues[1] & 7) != (int) (Twin3ExtraIOMode.LiebherrB) && (!((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) || (Twin3CANopenV01_00CanMode) underlyingValues[2] == Twin3CANopenV01_00CanMode.NotUsed);
		}, canConvertCallback: null, validateCallback: null, isVisibleCallback: null, minValue: null, maxValue: null, displayIndex: 4);
		/// <summary>
		/// Defines the <see cref="EnableIntervalTimerJ1939Parameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter = RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3CANopenV01_00Device.CanModeParameter }, delegate (DeviceItemModel item, IList underlyingValues) {
			return ((Twin3Options) underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939);
		}, delegate (DeviceItemModel item, object value, IList underlyingValues) {
			// Enabling J1939 interval timing clears DisableIntervalTimerJ1939, and disabling it
			// sets that flag again, so exactly one of the two is set after every write.
			underlyingValues[0] = (Twin3Options) ((bool) value ? (Twin3Options) underlyingValues[0] & ~Twin3Options.DisableIntervalTimerJ1939 | Twin3Options.EnableIntervalTimerJ1939 : (Twin3Options) underlyingValues[0] & ~Twin3Options.EnableIntervalTimerJ1939 | Twin3Options.DisableIntervalTimerJ1939);
			if ((bool) value) {
				// Turning J1939 timing on also clears EnableIntervalTimerCommandInput and sets its
				// Disable flag, so the interval type cannot still be TimeCommand afterwards.
				underlyingValues[0] = (Twin3Options) ((Twin3Options) underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput);
			}
		}, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues) {
			// Shown only when a bus mode other than NotUsed is configured.
			return (Twin3CANopenV01_00CanMode) underlyingValues[1] != Twin3CANopenV01_00CanMode.NotUsed;
		}, canConvertCallback: null, validateCallback: null, isEnabledCallback: null, accessLevelRead: AccessLevel.Blind, accessLevelWrite: Twin3Device.OptionsParameter.AccessLevelWrite, minValue: null, maxValue: null, displayIndex: 5);
		/// <summary>
		/// Defines the <see cref="ExtraIOModeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel ExtraIOModeParameter = RegisterParameter("ExtraIOMode", ParametersGeneralGeneralGroup, typeof(Twin3ExtraIOMode), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter }, delegate (DeviceItemModel item, IList underlyingValues) {
			// Only the low three bits of the extra I/O options hold the mode; the higher bits are
			// other option flags.
			return (Twin3ExtraIOMode) ((int) (Twin3ExtraIOOptions) underlyingValues[0] & 7);
		}, delegate (DeviceItemModel item, object value, IList underlyingValues) {
			// The mode occupies the low three bits of the extra I/O options; they are cleared
			// before the new value is OR'ed in, and UpdateMode is set on
			// every write.
			underlyingValues[0] = ((Twin3ExtraIOOptions) underlyingValues[0] & ~Twin3ExtraIOOptions.ModeMask | Twin3ExtraIOOptions.UpdateMode | (Twin3ExtraIOOptions) (Twin3ExtraIOMode) value);
			// Every mode change also replaces EnablePullUp with DisablePullUp.
			underlyingValues[0] = ((Twin3ExtraIOOptions) underlyingValues[0] & ~Twin3ExtraIOOptions.EnablePullUp | Twin3ExtraIOOptions.DisablePullUp);
			if ((int) (Twin3ExtraIOMode) value == (int) Twin3ExtraIOMode.NotUsed || (Twin3ExtraIOMode) value == Twin3ExtraIOMode.Torronix || (Twin3ExtraIOMode) value == Twin3ExtraIOMode.LiebherrB || (Twin3ExtraIOMode) value == Twin3ExtraIOMode.LiebherrN) {
				// For NotUsed, Torronix, LiebherrB and LiebherrN, Normal is set and
				// Inverted is cleared.
				underlyingValues[0] = ((Twin3ExtraIOOptions) underlyingValues[0] & ~Twin3ExtraIOOptions.Inverted | Twin3ExtraIOOptions.Normal);
			}
			if ((Twin3ExtraIOMode) value == Twin3ExtraIOMode.LiebherrB) {
				underlyingValues[1] = (ushort) 0;
				underlyingValues[2] = (ushort) 0;
				underlyingValues[3] = (ushort) 0;
				// Selecting LiebherrB zeroes the heavy, medium and light duty times and, in the
				// options word, clears EnableIntervalTimerCommandInput and EnableDutyModeSelect and
				// sets their Disable flags, so any interval choice made before this
				// write is overridden.
				underlyingValues[4] = (Twin3Options) underlyingValues[4] & ~(Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.EnableDutyModeSelect) | Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.DisableDutyModeSelect;
			}
		}, canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: null, minValue: Twin3ExtraIOMode.NotUsed, maxValue: Twin3ExtraIOMode.PumpStatus, displayIndex: 15);

		/// <summary>
		/// Defines the <see cref="LowLevelLimitParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel LowLevelLimitParameter = RegisterParameter("LowLevelLimit", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3CANopenV01_00Device.LowLevelLimitParameter, Twin3Device.OptionsParameter }, delegate (DeviceItemModel item, IList underlyingValues) {
			// The device stores the limit as one byte; the cast back on write keeps only the low
			// eight bits of the int, so values outside 0..255 wrap.
			return (int) (byte) underlyingValues[0];
		}, delegate (DeviceItemModel item, object value, IList underlyingValues) {
			underlyingValues[0] = (byte) (int) value;
		}, isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues) {
			// The limit can only be edited when the options word has EnablePumpLowLevelStop set.
			return ((Twin3Options) underlyingValues[1]).HasFlag(Twin3Options.EnablePumpLowLevelStop);
		}, canConvertCallback: null, validateCallback: null, isVisibleCallback: null, minValue: 1, maxValue: 50, displayIndex: 6);

		/// <summary>
		/// Defines the <see cref="CanModeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel CanModeParameter = RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(Twin3CANopenV01_00CanMode), typeof(Twin3CANopenV01_00DeviceModel), Twin3CANopenV01_00Device.CanModeParameter, accessLevelRead: AccessLevel.Blind, accessLevelWrite: Twin3CANopenV01_00Device.CanModeParameter.AccessLevelWrite, displayIndex: 19);

		/// <summary>
		/// Defines the <see cref="CanJ1939PreferredSourceAddressParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter = RegisterParameter("CanJ1939PreferredSourceAddress", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3CANopenV01_00DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3CANopenV01_00Device.CanModeParameter }, delegate (DeviceItemModel item, IList underlyingValues) {
			return (int) (byte) underlyingValues[0];
		}, delegate (DeviceItemModel item, object value, IList underlyingValues) {
			// The address is stored as a single byte, so only the low eight bits of the entered
			// value are kept.
			underlyingValues[0] = (byte) (int) value;
		}, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues) {
			return (Twin3CANopenV01_00CanMode) underlyingValues[1] != Twin3CANopenV01_00CanMode.NotUsed;
		}, canConvertCallback: null, validateCallback: null, isEnabledCallback: null, accessLevelRead: AccessLevel.Blind, accessLevelWrite: Twin3Device.CanJ1939PreferredSourceAddressParameter.AccessLevelWrite, minValue: 1, maxValue: 127, displayIndex: 21);
		#endregion

		#region Implementations
		/// <summary>
		/// Each logged pressure-switch record becomes one timestamped entry whose text is the
		/// recorded state.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues) {
			foreach (Twin3AnalogInputEventRecord value in (IEnumerable<Twin3AnalogInputEventRecord>) underlyingValues[0]) {
				// The event time is the production date base plus the stored production-date
				// minutes, the record timestamp and the clock correction, then Index times 200 ms
				// to keep same-minute events in order. For example, 1000 production minutes,
				// timestamp 20 and correction -5 give base plus 1015 minutes; Index 3 adds 600 ms.
				// A zero timestamp yields DateTimeOffset.MinValue instead.
				yield return new DeviceAbsoluteEventRecord(value.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint) underlyingValues[1] + value.Timestamp + (int) underlyingValues[2]) + TimeSpan.FromMilliseconds(value.Index * 200)).ToLocalTime(), $"{value.State}");
			}
		}

		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertNotSupportedCANopenMsgsEvent(DeviceItemModel item, IList underlyingValues) {
			foreach (Twin3NotSupportedCANopenMsgEventRecord value in (IEnumerable<Twin3NotSupportedCANopenMsgEventRecord>) underlyingValues[0]) {
				// Same time rule as for pressure-switch events: production minutes plus timestamp
				// plus clock correction, plus 200 ms per Index, with a zero timestamp mapped to
				// DateTimeOffset.MinValue.
				yield return new DeviceAbsoluteEventRecord(value.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint) underlyingValues[1] + value.Timestamp + (int) underlyingValues[2]) + TimeSpan.FromMilliseconds(value.Index * 200)).ToLocalTime(), string.Format(Resources.Device_Functioncode, value.FunctionCode));
			}
		}
		#endregion

		internal Twin3CANopenV01_00DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType) {
		}
	}
}
