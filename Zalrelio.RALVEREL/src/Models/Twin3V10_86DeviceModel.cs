using System;

using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core;
using System.Collections;

namespace Zalrelio.RALVEREL.Models
{
	#region Twin 3 V10_86

	/// <summary>
	/// Represents in TWIN 3 V10.86 device instance in the application.
	/// </summary>
	[SupportedDeviceAttribute(typeof(Twin3V10_86Device))]
	public sealed class Twin3V10_86DeviceModel : Twin3DeviceModel
	{
		#region Creators

		// Initializers
		static Twin3V10_86DeviceModel()
		{
			// The event combines three device items: the raw records, the production date and the
			// clock correction. Together these let ConvertAnalogInputEvent turn relative
			// timestamps into absolute times.
			PressureSwitchChangedEvent = DeviceItemModel.RegisterEvent("PressureSwitchChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertAnalogInputEvent, null, displayIndex: 70);

			// The pressure input is an analog input; it reads as on in its High state.
			PressureInputStateParameter = DeviceItemModel.RegisterParameterReadOnly("PressureInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(Twin3V10_86DeviceModel),
				Twin3Device.PressureInputStateParameter, ConvertPressureInputState, displayIndex: 9);

			// This parameter is stored in Options bits, not in a dedicated device item.
			// ExtraIOOptions and CanMode are listed only so the enabled check can read them.
			IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(Twin3IntervalType), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					// Only EnableIntervalTimerCommandInput decides the type. DisableIntervalTimerCommandInput
					// is not consulted when reading.
					return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerCommandInput) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Time;
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// The two interval flags are kept mutually exclusive on write. TimeCommand
					// sets EnableIntervalTimerCommandInput and clears DisableIntervalTimerCommandInput. Any
					// other value does the opposite.
					underlyingValues[0] = (Twin3IntervalType)value == Twin3IntervalType.TimeCommand ? ((Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerCommandInput | Twin3Options.EnableIntervalTimerCommandInput) :
						((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput);
				},
				isEnabledCallback: delegate(DeviceItemModel item, IList underlyingValues)
				{
					// IntervalType can be edited only when the extra IO mode is not LiebherrB.
					// It also requires either EnableIntervalTimerJ1939 to be clear or CAN mode to
					// be NotUsed. Indices follow the registered order: Options, ExtraIOOptions,
					// CanMode.
					return (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[1] & Twin3ExtraIOOptions.ModeMask) != Twin3ExtraIOMode.LiebherrB && (((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939) == false || (Twin3V10_86CanMode)underlyingValues[2] == Twin3V10_86CanMode.NotUsed);
				},
				canConvertCallback: null, validateCallback: null, isVisibleCallback: null, minValue: null, maxValue: null, displayIndex: 4
			);

			// Shown only when CAN mode is not NotUsed. Index 1 of underlyingValues is CanMode.
			EnableArbitraryAddressJ1939Parameter = RegisterParameter("EnableArbitraryAddressJ1939", ParametersGeneralGeneralGroup, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					// The J1939 arbitrary-address setting is stored in the Options bit named
					// EnableArbitraryAddressJ1939. It reads true exactly when that bit is set.
					return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableArbitraryAddressJ1939);
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// Writing true sets EnableArbitraryAddressJ1939 and clears
					// DisableArbitraryAddressJ1939. Writing false does the reverse, so the pair is
					// always complementary after a write.
					underlyingValues[0] = (bool)value ? ((Twin3Options)underlyingValues[0] & ~Twin3Options.DisableArbitraryAddressJ1939 | Twin3Options.EnableArbitraryAddressJ1939) :
						((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableArbitraryAddressJ1939 | Twin3Options.DisableArbitraryAddressJ1939);
				},
				isVisibleCallback: delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null, displayIndex: 20
			);

			// Shown only when CAN mode is not NotUsed. Its value also decides whether
			// IntervalType is editable.
			EnableIntervalTimerJ1939Parameter = RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.OptionsParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.EnableIntervalTimerJ1939);
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// Enabling sets EnableIntervalTimerJ1939 and clears
					// DisableIntervalTimerJ1939. Disabling does the reverse. Exactly one of the
					// pair is set after every write.
					underlyingValues[0] = (bool)value ? ((Twin3Options)underlyingValues[0] & ~Twin3Options.DisableIntervalTimerJ1939 | Twin3Options.EnableIntervalTimerJ1939) :
						((Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerJ1939 | Twin3Options.DisableIntervalTimerJ1939);
					// This second assignment must come after the first, because it builds on the
					// already updated Options value.
					if ((bool)value)
					{
						// Enabling the J1939 interval timer also sets DisableIntervalTimerCommandInput.
						// It clears EnableIntervalTimerCommandInput, so IntervalType reads back
						// as Time.
						underlyingValues[0] = (Twin3Options)underlyingValues[0] & ~Twin3Options.EnableIntervalTimerCommandInput | Twin3Options.DisableIntervalTimerCommandInput;
					}
				},
				isVisibleCallback: delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null, displayIndex: 5
			);

			ExtraIOModeParameter = RegisterParameter("ExtraIOMode", ParametersGeneralGeneralGroup, typeof(Twin3ExtraIOMode), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					// Only the bits under ModeMask form the mode. Other ExtraIOOptions
					// bits are ignored when reading.
					return (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[0] & Twin3ExtraIOOptions.ModeMask);
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// The order of these steps matters. This line clears the whole
					// ModeMask field before OR-ing in the new mode, so no bits from the
					// previous mode survive. It also always sets UpdateMode. The cast from
					// Twin3ExtraIOMode to Twin3ExtraIOOptions assumes every mode value fits inside
					// ModeMask.
					underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.ModeMask) | Twin3ExtraIOOptions.UpdateMode | (Twin3ExtraIOOptions)(Twin3ExtraIOMode)value;
					// This step runs on the result of the previous line. It always clears
					// EnablePullUp and sets DisablePullUp, whatever mode was chosen.
					underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.EnablePullUp) | Twin3ExtraIOOptions.DisablePullUp;
					// Only NotUsed, Torronix, LiebherrB and LiebherrN set Normal. Every
					// other mode keeps whatever Inverted/Normal bits were
					// already there.
					if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.NotUsed || (Twin3ExtraIOMode)value == Twin3ExtraIOMode.Torronix || (Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB || (Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrN)
					{
						// Inverted is cleared before Normal is set, so the two flags
						// are never both set after this step.
						underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.Inverted) | Twin3ExtraIOOptions.Normal;
					}
					// Choosing LiebherrB also rewrites other device items, not just ExtraIOOptions.
					// Indices 1 to 4 follow the registered array order: heavy, medium and light
					// duty time, then Options.
					if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
					{
						// The duty times are written as ushort zero, so the boxed type matches
						// what the underlying parameters hold.
						underlyingValues[1] = (ushort)0;
						underlyingValues[2] = (ushort)0;
						underlyingValues[3] = (ushort)0;
						// For LiebherrB, EnableDutyModeSelect and EnableIntervalTimerCommandInput are cleared, and
						// DisableDutyModeSelect and DisableIntervalTimerCommandInput are set. This forces the
						// Time interval type as well.
						underlyingValues[4] = ((Twin3Options)underlyingValues[4] & ~(Twin3Options.EnableDutyModeSelect | Twin3Options.EnableIntervalTimerCommandInput) | Twin3Options.DisableDutyModeSelect | Twin3Options.DisableIntervalTimerCommandInput);
					}
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, isVisibleCallback: null, minValue: Twin3ExtraIOMode.NotUsed, maxValue: Twin3ExtraIOMode.PumpStatus, displayIndex: 15 
			);

			// Device item [0] is the byte-sized limit. Options at [1] only gates whether the limit
			// can be edited.
			LowLevelLimitParameter = RegisterParameter("LowLevelLimit", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.LowLevelLimitParameter, Twin3Device.OptionsParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					// The device holds a byte. It is widened to int for display and editing.
					return (int)(byte)underlyingValues[0];
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// The cast to byte truncates, so values above 255 would wrap. maxValue 10
					// keeps edits well inside the byte range.
					underlyingValues[0] = (byte)(int)value;
				},
				isEnabledCallback: delegate(DeviceItemModel item, IList underlyingValues)
				{
					// The limit can be edited only while EnablePumpLowLevelStop is set in Options.
					return ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.EnablePumpLowLevelStop);
				},
				canConvertCallback: null, validateCallback: null, isVisibleCallback: null, minValue: 1, maxValue: 10, displayIndex: 6
			);

			// Many items below are hidden when this mode is NotUsed, so changing it changes which
			// parameters are visible.
			CanModeParameter = RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(Twin3V10_86CanMode), typeof(Twin3V10_86DeviceModel), 
				Twin3V10_86Device.CanModeParameter, displayIndex: 19);

			// Stored as a byte on the device and limited to 0..31 here. It is shown only while CAN
			// mode is not NotUsed.
			CanJ1939FunctionInstanceParameter = RegisterParameter("CanJ1939FunctionInstance", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939FunctionInstanceParameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)(byte)underlyingValues[0];
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// The cast relies on maxValue 31 to stay within a byte.
					underlyingValues[0] = (byte)(int)value;
				},
				isVisibleCallback: delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: 0, maxValue: 31, displayIndex: 22
			);

			// Limited to 128..247. The byte cast on write relies on that bound.
			CanJ1939PreferredSourceAddressParameter = RegisterParameter("CanJ1939PreferredSourceAddress", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)(byte)underlyingValues[0];
				},
				delegate(DeviceItemModel item, object value, IList underlyingValues)
				{
					// Values up to 247 fit in a byte unchanged.
					underlyingValues[0] = (byte)(int)value;
				},
				isVisibleCallback: delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: 128, maxValue: 247, displayIndex: 21
			);
			// TEC [...], [0..255] [0]
			CanDebugTecParameter = RegisterParameterReadOnly("CanDebugTec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				Twin3V10_86Device.CanJ1939StatusParameter, delegate(DeviceItemModel item, IList underlyingValues) { return (int)((Twin3CanJ1939Status)underlyingValues[0]).Tec; }, AccessLevel.Supervisor, 0);

			// REC [...], [0..255] [1]
			CanDebugRecParameter = RegisterParameterReadOnly("CanDebugRec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				Twin3V10_86Device.CanJ1939StatusParameter, delegate(DeviceItemModel item, IList underlyingValues) { return (int)((Twin3CanJ1939Status)underlyingValues[0]).Rec; }, AccessLevel.Supervisor, 1);

			// The claim state is a field of the J1939 status value.
			CanJ1939ClaimStateParameter = RegisterParameterReadOnly("CanJ1939ClaimState", DiagnosisJ1939StatusGroup, typeof(Twin3CanJ1939ClaimState), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return ((Twin3CanJ1939Status)underlyingValues[0]).ClaimState;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// The source address is a field of the J1939 status value. Only Administrator level
			// can see it.
			CanJ1939SourceAddressParameter = RegisterParameterReadOnly("CanJ1939SourceAddress", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939Status)underlyingValues[0]).SourceAddress;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Administrator, displayIndex: 1
			);

			// Pending-DTC flags are bits of the pending fault word of the status value, in the
			// order of these registrations. This one reads bit 0.
			PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly("PendingDtc5531_04Error", DiagnosisDtc5531_04Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 0)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 1 of the pending fault word.
			PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0629_12Error", DiagnosisDtc0629_12Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 1)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 2 of the pending fault word.
			PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0628_12Error", DiagnosisDtc0628_12Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 2)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 3 of the pending fault word.
			PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5524_07Error", DiagnosisDtc5524_07Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 3)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 4 of the pending fault word.
			PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5522_07Error", DiagnosisDtc5522_07Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 4)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 5 of the pending fault word.
			PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5523_07Error", DiagnosisDtc5523_07Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 5)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 6 of the pending fault word.
			PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_05Error", DiagnosisDtc5527_05Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 6)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 7 of the pending fault word.
			PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_06Error", DiagnosisDtc5527_06Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 7)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 8 of the pending fault word.
			PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly("PendingDtc3597_04Error", DiagnosisDtc3597_04Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 8)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 9 of the pending fault word.
			PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_05Error", DiagnosisDtc5528_05Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 9)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 10 of the pending fault word.
			PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_06Error", DiagnosisDtc5528_06Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 10)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 11 of the pending fault word.
			PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_05Error", DiagnosisDtc5529_05Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 11)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 12 of the pending fault word.
			PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_06Error", DiagnosisDtc5529_06Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 12)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 13 of the pending fault word.
			PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly("PendingDtc5519_18Error", DiagnosisDtc5519_18Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 13)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 14 of the pending fault word.
			PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5526_11Error", DiagnosisDtc5526_11Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 14)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 15 of the pending fault word.
			PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5525_07Error", DiagnosisDtc5525_07Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 15)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// Reads bit 16 of the pending fault word.
			PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5521_11Error", DiagnosisDtc5521_11Group, typeof(bool), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3V10_86Device.CanJ1939StatusParameter, Twin3V10_86Device.CanModeParameter },
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (((Twin3CanJ1939Status)underlyingValues[0]).PendingFaults & (1u << 16)) != 0;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 0
			);

			// The counters value holds the VLS1 requests received and the VLS2 messages
			// transmitted.
			CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly("CanJ1939Vls1RequestsReceived", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls1RequestsReceived;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Administrator, displayIndex: 2);

			// VLS2 transmitted, from the same counters value.
			CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly("CanJ1939Vls2Transmitted", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939Counters)underlyingValues[0]).Vls2Transmitted;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Administrator, displayIndex: 3);

			// DTC error counts are single bytes, 0..255, taken from one of three counter values.
			// This one is byte 1 of CanJ1939DtcCounters1.
			Dtc5531_04ErrorsParameter = RegisterParameterReadOnly("Dtc5531_04Errors", DiagnosisDtc5531_04Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte1;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 2 of CanJ1939DtcCounters1.
			Dtc0629_12ErrorsParameter = RegisterParameterReadOnly("Dtc0629_12Errors", DiagnosisDtc0629_12Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte2;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 3 of CanJ1939DtcCounters1.
			Dtc0628_12ErrorsParameter = RegisterParameterReadOnly("Dtc0628_12Errors", DiagnosisDtc0628_12Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte3;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 4 of CanJ1939DtcCounters1.
			Dtc5524_07ErrorsParameter = RegisterParameterReadOnly("Dtc5524_07Errors", DiagnosisDtc5524_07Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte4;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 5 of CanJ1939DtcCounters1.
			Dtc5522_07ErrorsParameter = RegisterParameterReadOnly("Dtc5522_07Errors", DiagnosisDtc5522_07Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte5;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 6 of CanJ1939DtcCounters1.
			Dtc5523_07ErrorsParameter = RegisterParameterReadOnly("Dtc5523_07Errors", DiagnosisDtc5523_07Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte6;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 7 of CanJ1939DtcCounters1.
			Dtc5527_05ErrorsParameter = RegisterParameterReadOnly("Dtc5527_05Errors", DiagnosisDtc5527_05Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte7;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 8 of CanJ1939DtcCounters1.
			Dtc5527_06ErrorsParameter = RegisterParameterReadOnly("Dtc5527_06Errors", DiagnosisDtc5527_06Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters1)underlyingValues[0]).Byte8;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Counts from here on come from CanJ1939DtcCounters2. This one is byte 8.
			Dtc3597_04ErrorsParameter = RegisterParameterReadOnly("Dtc3597_04Errors", DiagnosisDtc3597_04Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte8;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 1 of CanJ1939DtcCounters2.
			Dtc5528_05ErrorsParameter = RegisterParameterReadOnly("Dtc5528_05Errors", DiagnosisDtc5528_05Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte1;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 2 of CanJ1939DtcCounters2.
			Dtc5528_06ErrorsParameter = RegisterParameterReadOnly("Dtc5528_06Errors", DiagnosisDtc5528_06Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte2;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 3 of CanJ1939DtcCounters2.
			Dtc5529_05ErrorsParameter = RegisterParameterReadOnly("Dtc5529_05Errors", DiagnosisDtc5529_05Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte3;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 4 of CanJ1939DtcCounters2.
			Dtc5529_06ErrorsParameter = RegisterParameterReadOnly("Dtc5529_06Errors", DiagnosisDtc5529_06Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte4;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 5 of CanJ1939DtcCounters2.
			Dtc5519_18ErrorsParameter = RegisterParameterReadOnly("Dtc5519_18Errors", DiagnosisDtc5519_18Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte5;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 6 of CanJ1939DtcCounters2.
			Dtc5526_11ErrorsParameter = RegisterParameterReadOnly("Dtc5526_11Errors", DiagnosisDtc5526_11Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte6;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// Byte 7 of CanJ1939DtcCounters2.
			Dtc5525_07ErrorsParameter = RegisterParameterReadOnly("Dtc5525_07Errors", DiagnosisDtc5525_07Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters2)underlyingValues[0]).Byte7;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);

			// This is the only count read from CanJ1939DtcCounters3, from byte 1.
			Dtc5521_11ErrorsParameter = RegisterParameterReadOnly("Dtc5521_11Errors", DiagnosisDtc5521_11Group, typeof(int), typeof(Twin3V10_86DeviceModel),
				new DeviceItem[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3V10_86Device.CanModeParameter }, 
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (int)((Twin3CanJ1939StcCounters3)underlyingValues[0]).Byte1;
				},
				delegate(DeviceItemModel item, IList underlyingValues)
				{
					return (Twin3V10_86CanMode)underlyingValues[1] != Twin3V10_86CanMode.NotUsed;
				},
				accessLevelRead: AccessLevel.Supervisor, displayIndex: 1);
		}

		/// <summary>
		/// Converts raw analog input event records into absolute-time records, one output per input
		/// record, lazily through yield. The record's State is formatted as the event text.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
		{
			// underlyingValues follows the order of the DeviceItem array registered for
			// PressureSwitchChangedEvent: [0] the raw event records, [1] the production date as
			// uint, [2] the clock correction as int. Reordering that array breaks these casts.
			foreach (Twin3AnalogInputEventRecord eventRecord in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
			{
				// Any record with a zero timestamp maps to DateTimeOffset.MinValue rather than to
				// the production date base. Otherwise the time is ProductionDateBase plus
				// (production-date minutes + record timestamp + clock correction) minutes, plus
				// 200 ms per record index. For example, production date 1000, timestamp 50,
				// correction -3 and index 2 give base + 1047 minutes + 400 ms. The result is
				// converted to local time.
				yield return new DeviceAbsoluteEventRecord(eventRecord.Timestamp == 0 ? DateTimeOffset.MinValue :
					(GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(((uint)underlyingValues[1] + eventRecord.Timestamp) + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(eventRecord.Index * 200)).ToLocalTime(),
					$"{eventRecord.State}");
			}
		}

		
		/// <summary>
		/// Adds no state of its own. All caches, the access level and the connection details are
		/// passed straight to the base model.
		/// </summary>
		internal Twin3V10_86DeviceModel(System.Collections.Generic.IDictionary<Zalrelio.RALVEREL.Core.Session.DeviceItem, object> itemConnectCache, System.Collections.Generic.IDictionary<Zalrelio.RALVEREL.Core.Session.DeviceItem, object> itemReadCache, Zalrelio.RALVEREL.Security.AccessLevel accessLevel, string userID, System.DateTimeOffset connectTime, System.Version firmwareVersion, string portName, System.Version commProtocolVersion, Zalrelio.RALVEREL.Security.DeviceType deviceType) : 
				base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}

		#endregion

		#region Public settings

        /// <summary>
        /// Represents the <see cref="DeviceEventModel"/> that can be used to access the pressure switch changed events of the device.
        /// </summary>
        public static readonly DeviceEventModel PressureSwitchChangedEvent;

        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to access the digital pressure switch states.
        /// </summary>
        public static readonly DeviceParameterModel PressureInputStateParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to indicate the interval parameter type.
        /// </summary>
        public static readonly DeviceParameterModel IntervalTypeParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to enable arbitrary addressing in J1939.
        /// </summary>
        public static readonly DeviceParameterModel EnableArbitraryAddressJ1939Parameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to enable interval timer in J1939.
        /// </summary>
        public static readonly DeviceParameterModel EnableIntervalTimerJ1939Parameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the layout of the selectable inputs and outputs.
        /// </summary>
        public static readonly DeviceParameterModel ExtraIOModeParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be yused to read or change the limit for low level monitoring, expressed in duty time units.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelLimitParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN J1939 or proprietary communication kernel mode.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN function instance of the device.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939FunctionInstanceParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN preferreded source address of the device.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939PreferredSourceAddressParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN controller error counters for transmission error register of the device, can be supervisor too.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugTecParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN controller error counters for reception error register of the device, can be supervisor too.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugRecParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN claim state of the device.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939ClaimStateParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN source address of the device.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939SourceAddressParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5531_04 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5531_04ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 629_12 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0629_12ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 628_12 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc0628_12ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5524_07 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5524_07ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5522_07 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5522_07ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5523_07 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5523_07ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5527_05 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_05ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5527_06 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5527_06ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 3597_04 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc3597_04ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5528_05 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5528_05ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5528_06 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5528_06ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5529_05 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5529_05ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5529_06 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5529_06ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5519_18 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5519_18ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5526_11 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5526_11ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5525_07 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5525_07ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5521_11 pending error status of the device.
        /// </summary>
        public static readonly DeviceParameterModel PendingDtc5521_11ErrorParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN VLS1 requests received.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls1RequestsReceivedParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the CAN VLS2 transmitted.
        /// </summary>
        public static readonly DeviceParameterModel CanJ1939Vls2TransmittedParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5531_04 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5531_04ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 629_12 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc0629_12ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 628_12 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc0628_12ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5524_07 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5524_07ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5522_07 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5522_07ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5523_07 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5523_07ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5527_05 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_05ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5527_06 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5527_06ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 3597_04 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc3597_04ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5528_05 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5528_05ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5528_06 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5528_06ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5529_05 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5529_05ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5529_06 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5529_06ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5519_18 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5519_18ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5526_11 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5526_11ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5525_07 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5525_07ErrorsParameter;


        /// <summary>
        /// Represents the <see cref="DeviceParameterModel"/> that can be used to read or change the DTC number 5521_11 errors of the device.
        /// </summary>
        public static readonly DeviceParameterModel Dtc5521_11ErrorsParameter;
		#endregion
	}

	#endregion
}
