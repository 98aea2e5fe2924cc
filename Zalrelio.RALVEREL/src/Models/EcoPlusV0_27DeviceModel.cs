/*
 * Declares the typed events, command and parameters this firmware's device model exposes. Each
 * static field registers one of them and maps one or more raw device items to a value through
 * getter, setter and validation lambdas. Many entries also carry a condition on the shared
 * settings word, so the EnableTrailerMode bit decides which items apply. Inside each lambda, the
 * index into underlyingValues follows the order of that entry's DeviceItem array, so reordering an
 * array means rewriting its lambdas. The timestamp entries feed two converters that turn stored
 * second counts into offsets from the powered-on total.
 */
using Zalrelio.RALVEREL.Core.Session;
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	#region Device

	/// <summary>
	/// Model for this firmware version. Every item is backed by the shared settings word, and the
	/// EnableTrailerMode flag decides whether each item belongs to truck mode or trailer mode.
	/// </summary>
	[SupportedDevice(typeof(EcoPlusV0_27Device))]
	public class EcoPlusV0_27DeviceModel : EcoPlusDeviceModel
	{
		#region Process

		/// <summary>
		/// Registers the counters-cleared history event. The raw records of
		/// EcoPlusV0_27Device.CountersClearedEvent pass through ConvertCountersClearedEvent, which
		/// yields one DeviceRelativeEventRecord per raw record. Because of new, lookups through
		/// this class see this field rather than the same-named one in the base model.
		/// </summary>
		public static new readonly DeviceEventModel CountersClearedEvent = DeviceItemModel.RegisterEvent
		(
			"CountersCleared",
			DeviceModel.HistoryDataRelativeGroup,
			typeof(DeviceRelativeEventRecord),
			typeof(EcoPlusV0_27DeviceModel),
			EcoPlusV0_27Device.CountersClearedEvent,
			new ConvertValueCallback(ConvertCountersClearedEvent),
			(int) DataOrder.Zero
		);

		/// <summary>
		/// Registers the same raw event and converter a second time, under the debug group and with
		/// AccessLevel.Debug. Both entries therefore show identical records, and any change to the
		/// converter changes both.
		/// </summary>
		public static new readonly DeviceEventModel CountersClearedDebugEvent = DeviceItemModel.RegisterEvent
		(
			"CountersClearedDebug",
			DeviceModel.DebugGroup,
			typeof(DeviceRelativeEventRecord),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusV0_27Device.CountersClearedEvent },
			new ConvertValueCallback(ConvertCountersClearedEvent),
			null, AccessLevel.Debug,
			(int) DataOrder.Zero
		);

		/// <summary>
		/// The command writes three items in one step. Their array order (settings word, A cycle
		/// byte, B cycle byte) is the index order the setter below uses on underlyingValues.
		/// </summary>
		public static new readonly DeviceCommandModel SetApplicationModeCommand = DeviceItemModel.RegisterCommand
		(
			"SetApplicationMode",
			DeviceModel.ParametersApplicationApplicationTypeGroup,
			typeof(EcoPlusApplicationMode),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusDevice.SettingsParameter,
				EcoPlusDevice.MaxCyclesBlockSwitchAParameter,
				EcoPlusDevice.MaxCyclesBlockSwitchBParameter
			},
			(item, value, underlyingValues) =>
			{
				// Any value other than Trailer takes the else branch, which only clears
				// EnableTrailerMode. The cycle bytes and EnableCommandInput stay as they are, so
				// after a return to truck mode both block switches still read as not installed
				// until they are set again.
				if ((EcoPlusApplicationMode) value == EcoPlusApplicationMode.Trailer)
				{
					// Clears EnableCommandInput and sets EnableTrailerMode, keeping every other
					// settings bit. For example, a word with EnableCommandInput and DualPowerMode
					// set comes out with DualPowerMode and EnableTrailerMode set.
					underlyingValues[0] = ((EcoPlusSettings) underlyingValues[0] & ~EcoPlusSettings.EnableCommandInput)
						| EcoPlusSettings.EnableTrailerMode;
					// Zeroing both cycle bytes makes both BlockSwitch…InstalledParameter items
					// read false, because they test these bytes for non-zero. The values are boxed
					// as byte because the getters unbox them with (byte).
					underlyingValues[1] = (byte) 0;
					underlyingValues[2] = (byte) 0;
				}
				else
					underlyingValues[0] = ((EcoPlusSettings) underlyingValues[0] & ~EcoPlusSettings.EnableTrailerMode);
			},
			null, null, null, null,
			(int) DataOrder.Zero,
			true, true
		);

		#region Parameters

		#region General

		/// <summary>
		/// Index 0 is the interval word and index 1 is the settings word; the getter widens the
		/// ushort to int and the setter narrows it back. The item applies in truck mode, and in
		/// trailer mode only when IntervalTimeAndBrake is set; IntervalTimerParameter uses the same
		/// test. The bounds are taken from the underlying device item.
		/// </summary>
		public static new readonly DeviceParameterModel IntervalParameter = DeviceItemModel.RegisterParameter
		(
			"Interval",
			EcoPlusDeviceModel.ParametersIntervalGeneralGroup,
			typeof(int),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.IntervalParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (int) (ushort) underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (ushort) (int) value,
			null, null, null,
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode) || ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.IntervalTimeAndBrake),
			EcoPlusDevice.IntervalParameter.MinValue, EcoPlusDevice.IntervalParameter.MaxValue,
			(int) DataOrder.Two
		);
		/// <summary>
		/// Installed state has no bit of its own: it is read as the A cycle byte being non-zero.
		/// Writing true stores 3, which lies inside the 1 to 29 range of MaxCyclesBlockSwitchA.
		/// Writing false stores 0, which also hides MaxCyclesBlockSwitchAParameter. The item
		/// applies only in truck mode.
		/// </summary>
		public static new readonly DeviceParameterModel BlockSwitchAInstalledParameter = DeviceItemModel.RegisterParameter
		(
			"BlockSwitchAInstalled",
			EcoPlusDeviceModel.ParametersGeneralBlockSwitch1Group,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.MaxCyclesBlockSwitchAParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (byte) underlyingValues[0] != 0,
			(item, value, underlyingValues) => underlyingValues[0] = (byte) ((bool) value ? 3 : 0),
			null, null, null,
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			null, null,
			(int) DataOrder.Zero
		);
		/// <summary>
		/// Shares the A cycle byte with BlockSwitchAInstalledParameter. The condition requires that
		/// byte to be non-zero and truck mode to be active, so the count is offered only once the
		/// switch reads as installed. The 1 to 29 range leaves 0 free as the not-installed marker.
		/// </summary>
		public static new readonly DeviceParameterModel MaxCyclesBlockSwitchAParameter = DeviceItemModel.RegisterParameter
		(
			"MaxCyclesBlockSwitchA",
			EcoPlusDeviceModel.ParametersGeneralBlockSwitch1Group,
			typeof(int),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.MaxCyclesBlockSwitchAParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (int) (byte) underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value,
			null, null, null,
			(item, underlyingValues) => (byte) underlyingValues[0] != 0 && !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			1, 29,
			(int) DataOrder.One
		);
		/// <summary>
		/// Mirrors BlockSwitchAInstalledParameter on the B cycle byte: non-zero reads true, true
		/// writes 3 and false writes 0. Choosing TimeCommand in IntervalTypeTruckParameter, or
		/// running the Trailer application mode command, zeros this byte and turns this item to
		/// false.
		/// </summary>
		public static new readonly DeviceParameterModel BlockSwitchBInstalledParameter = DeviceItemModel.RegisterParameter
		(
			"BlockSwitchBInstalled",
			EcoPlusDeviceModel.ParametersGeneralBlockSwitch2Group,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.MaxCyclesBlockSwitchBParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (byte) underlyingValues[0] != 0,
			(item, value, underlyingValues) => underlyingValues[0] = (byte) ((bool) value ? 3 : 0),
			null, null, null,
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			null, null,
			(int) DataOrder.Zero
		);
		/// <summary>
		/// Mirrors MaxCyclesBlockSwitchAParameter for switch B. It is offered only while the B byte
		/// is non-zero and truck mode is active.
		/// </summary>
		public static new readonly DeviceParameterModel MaxCyclesBlockSwitchBParameter = DeviceItemModel.RegisterParameter
		(
			"MaxCyclesBlockSwitchB",
			EcoPlusDeviceModel.ParametersGeneralBlockSwitch2Group,
			typeof(int),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.MaxCyclesBlockSwitchBParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (int) (byte) underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value,
			null, null, null,
			(item, underlyingValues) => (byte) underlyingValues[0] != 0 && !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			1, 29,
			(int) DataOrder.One
		);
		/// <summary>
		/// Stored as tenths in one byte. A raw 37 reads back as 3.7, and writing 2.5 stores 25. The
		/// validator rejects values that are not multiples of 0.1, such as 2.55, with the
		/// too-precise message. The range 0 to 25.5 is exactly what a byte holds in tenths. This
		/// entry has no mode condition.
		/// </summary>
		public static new readonly DeviceParameterModel RotationTimeoutParameter = DeviceItemModel.RegisterParameter
		(
			"RotationTimeout",
			EcoPlusDeviceModel.ParametersSystemMotorGroup,
			typeof(double),
			typeof(EcoPlusV0_27DeviceModel),
			EcoPlusV0_27Device.RotationTimeoutParameter,
			(item, underlyingValues) => ((byte) underlyingValues[0] / 10D).RoundTo(0.1),
			(item, value, underlyingValues) => underlyingValues[0] = (byte) ((double) value * 10).RoundTo(1),
			(item, value, underlyingValues) =>
				((double) value).IsMultipleOf(0.1)
				? null
				: string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null,
			0D, 25.5,
			(int) DataOrder.Four
		);
		/// <summary>
		/// Uses the same ushort mapping as IntervalParameter, but on this firmware's brake interval
		/// item. Its condition is the reverse: the item applies only when EnableTrailerMode is set.
		/// </summary>
		public static new readonly DeviceParameterModel IntervalBrakeParameter = DeviceItemModel.RegisterParameter
		(
			"IntervalBrake",
			EcoPlusDeviceModel.ParametersIntervalGeneralGroup,
			typeof(int),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusV0_27Device.IntervalBrakeParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (int) (ushort) underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (ushort) (int) value,
			null, null, null,
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			EcoPlusV0_27Device.IntervalBrakeParameter.MinValue, EcoPlusV0_27Device.IntervalBrakeParameter.MaxValue,
			(int) DataOrder.One
		);
		/// <summary>
		/// Maps the InvertCommandInput bit to an action: a set bit reads Stop and a clear bit reads
		/// Start. The setter changes only that bit, and CommandInputStateParameter XORs its reading
		/// with the same bit. The item applies only in truck mode.
		/// </summary>
		public static new readonly DeviceParameterModel CommandInputActionParameter = DeviceItemModel.RegisterParameter
		(
			"CommandInputAction",
			DeviceModel.ParametersGeneralGeneralGroup,
			typeof(EcoPlusInputAction),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.InvertCommandInput) ? EcoPlusInputAction.Stop : EcoPlusInputAction.Start),
			(item, value, underlyingValues) => underlyingValues[0] =
				  ((EcoPlusInputAction) value == EcoPlusInputAction.Stop
				? ((EcoPlusSettings) underlyingValues[0]) | EcoPlusSettings.InvertCommandInput
				: ((EcoPlusSettings) underlyingValues[0]) & ~EcoPlusSettings.InvertCommandInput),
			null, null, null,
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			EcoPlusInputAction.Stop, EcoPlusInputAction.Start,
			(int) DataOrder.Nine
		);
		/// <summary>
		/// A set EnableCommandInput flag means TimeCommand and a cleared flag means Time. It is
		/// shown only in truck mode, because trailer mode clears this flag.
		/// </summary>
		public static new readonly DeviceParameterModel IntervalTypeTruckParameter = DeviceItemModel.RegisterParameter
		(
			"IntervalTypeTruck",
			EcoPlusDeviceModel.ParametersIntervalGeneralGroup,
			typeof(EcoPlusIntervalTypeTruck),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.SettingsParameter, EcoPlusDevice.MaxCyclesBlockSwitchBParameter },
			(item, underlyingValues) => (((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableCommandInput) ? EcoPlusIntervalTypeTruck.TimeCommand : EcoPlusIntervalTypeTruck.Time),
			(item, value, underlyingValues) =>
			{
				// Index 0 is the settings word and index 1 is the B cycle byte, following this
				// entry's item array.
				if ((EcoPlusIntervalTypeTruck) value == EcoPlusIntervalTypeTruck.TimeCommand)
				{
					// The OR keeps every other settings bit and adds only EnableCommandInput.
					underlyingValues[0] = (EcoPlusSettings) underlyingValues[0] |  EcoPlusSettings.EnableCommandInput;
					// Zeroing the B cycle byte makes block switch B read as not installed, and
					// MaxCyclesBlockSwitchBParameter stops being offered.
					underlyingValues[1] = (byte) 0;
				}
				else
					underlyingValues[0] = (EcoPlusSettings) underlyingValues[0] & ~EcoPlusSettings.EnableCommandInput;
			},
			null, null, null,
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			EcoPlusIntervalTypeTruck.Time, EcoPlusIntervalTypeTruck.TimeCommand,
			(int) DataOrder.Three
		);
		/// <summary>
		/// Read-only view of EnableTrailerMode: a set bit reads Trailer and a clear bit reads
		/// Truck. Changes go through SetApplicationModeCommand, which edits the same settings word.
		/// </summary>
		public static new readonly DeviceParameterModel ApplicationModeParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"ApplicationMode",
			DeviceModel.ParametersApplicationApplicationTypeGroup,
			typeof(EcoPlusApplicationMode),
			typeof(EcoPlusV0_27DeviceModel),
			EcoPlusDevice.SettingsParameter,
			(item, underlyingValues) => (((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode) ? EcoPlusApplicationMode.Trailer : EcoPlusApplicationMode.Truck),
			(int) DataOrder.One,
			true
		);
		/// <summary>
		/// Uses the same mapping as ApplicationModeParameter, registered again under the device
		/// info group with its own order. Both items therefore show the mode from one bit.
		/// </summary>
		public static new readonly DeviceParameterModel ApplicationModeStateParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"ApplicationModeState",
			DeviceModel.InfoDeviceGroup,
			typeof(EcoPlusApplicationMode),
			typeof(EcoPlusV0_27DeviceModel),
			EcoPlusDevice.SettingsParameter,
			(item, underlyingValues) => (((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode) ? EcoPlusApplicationMode.Trailer : EcoPlusApplicationMode.Truck),
			(int) DataOrder.Nine
		);
		/// <summary>
		/// Reads and writes only the DualPowerMode bit of the settings word. Its condition applies
		/// it only in trailer mode.
		/// </summary>
		public static new readonly DeviceParameterModel DualPowerModeParameter = DeviceItemModel.RegisterParameter
		(
			"DualPowerMode",
			DeviceModel.ParametersSystemGeneralGroup,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.DualPowerMode),
			(item, value, underlyingValues) => underlyingValues[0] =
				  ((bool) value
				? ((EcoPlusSettings) underlyingValues[0]) | EcoPlusSettings.DualPowerMode
				: ((EcoPlusSettings) underlyingValues[0]) & ~EcoPlusSettings.DualPowerMode),
			null, null, null,
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			null, null,
			(int) DataOrder.One
		);
		/// <summary>
		/// A set IntervalTimeAndBrake flag means BrakePulsesOrTime. IntervalParameter and
		/// IntervalTimerParameter depend on this flag for their visibility in trailer mode.
		/// </summary>
		public static new readonly DeviceParameterModel IntervalTypeTrailerParameter = DeviceItemModel.RegisterParameter
		(
			"IntervalTypeTrailer",
			EcoPlusDeviceModel.ParametersIntervalGeneralGroup,
			typeof(EcoPlusIntervalTypeTrailer),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => (((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.IntervalTimeAndBrake) ? EcoPlusIntervalTypeTrailer.BrakePulsesOrTime : EcoPlusIntervalTypeTrailer.BrakePulses),
			(item, value, underlyingValues) => underlyingValues[0] =
				  ((EcoPlusIntervalTypeTrailer) value == EcoPlusIntervalTypeTrailer.BrakePulsesOrTime
				? ((EcoPlusSettings) underlyingValues[0]) | EcoPlusSettings.IntervalTimeAndBrake
				: ((EcoPlusSettings) underlyingValues[0]) & ~EcoPlusSettings.IntervalTimeAndBrake),
			null, null, null,
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			EcoPlusIntervalTypeTrailer.BrakePulses, EcoPlusIntervalTypeTrailer.BrakePulsesOrTime,
			(int) DataOrder.Three
		);

		#endregion

		#region Blitz

		/// <summary>
		/// A read-only total with no converter or condition passed, taken straight from this
		/// firmware's TotalCyclesParameter item.
		/// </summary>
		public static new readonly DeviceParameterModel TotalCyclesParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"TotalCycles",
			DeviceModel.TotalCountersSystemCountersGroup,
			typeof(long),
			typeof(EcoPlusV0_27DeviceModel),
			EcoPlusV0_27Device.TotalCyclesParameter,
			(int) DataOrder.Two
		);

		/// <summary>
		/// A read-only counter word at index 0, widened from ushort to int, with the settings word
		/// at index 1. Its condition matches IntervalParameter's: truck mode, or trailer mode with
		/// IntervalTimeAndBrake set.
		/// </summary>
		public static new readonly DeviceParameterModel IntervalTimerParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"IntervalTimer",
			DeviceModel.DiagnosisGeneralGroup,
			typeof(int),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusDevice.IntervalTimerParameter,
				EcoPlusDevice.SettingsParameter
			},
			(item, underlyingValues) => (int) (ushort) underlyingValues[0],
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode) || ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.IntervalTimeAndBrake),
			(int) DataOrder.One
		);

		#endregion


		/// <summary>
		/// Each timestamp entry pairs its own raw item at index 0 with
		/// TotalSecondsPoweredOnParameter at index 1. That is the layout both timestamp converters
		/// expect, and the results are TimeSpan offsets from the current powered-on total.
		/// </summary>
		public static new readonly DeviceParameterModel TotalNoFlowATimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"TotalNoFlowATimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsNoFlowAGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.TotalNoFlowATimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertTotalXTimestampParameter,
			null,
			(int) DataOrder.One
		);

		public static new readonly DeviceParameterModel TotalNoFlowBTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"TotalNoFlowBTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsNoFlowBGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.TotalNoFlowBTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertTotalXTimestampParameter,
			null,
			(int) DataOrder.One
		);

		public static new readonly DeviceParameterModel TotalLowLevelTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"TotalLowLevelTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsLowLevelGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.TotalLowLevelTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertTotalXTimestampParameter,
			null,
			(int) DataOrder.One
		);

		public static new readonly DeviceParameterModel TotalEmptyReservoirTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"TotalEmptyReservoirTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsEmptyReservoirGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.TotalEmptyReservoirTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertTotalXTimestampParameter,
			null,
			(int) DataOrder.One
		);

		public static new readonly DeviceParameterModel TotalPausePumpTimingTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"TotalPausePumpTimingTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsPausePumpTimingGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.TotalPausePumpTimingTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertTotalXTimestampParameter,
			null,
			(int) DataOrder.One
		);

		/// <summary>
		/// The largest-error timestamps go through ConvertLargestXTimestampParameter, which
		/// computes the same offset as the total variant, and they share their own display order.
		/// </summary>
		public static new readonly DeviceParameterModel LargestNoFlowATimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"LargestNoFlowATimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsNoFlowAGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.LargestNoFlowATimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertLargestXTimestampParameter,
			null,
			(int) DataOrder.Four
		);

		public static new readonly DeviceParameterModel LargestNoFlowBTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"LargestNoFlowBTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsNoFlowBGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.LargestNoFlowBTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertLargestXTimestampParameter,
			null,
			(int) DataOrder.Four
		);

		public static new readonly DeviceParameterModel LargestLowLevelTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"LargestLowLevelTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsLowLevelGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.LargestLowLevelTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertLargestXTimestampParameter,
			null,
			(int) DataOrder.Four
		);

		public static new readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"LargestEmptyReservoirTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsEmptyReservoirGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.LargestEmptyReservoirTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertLargestXTimestampParameter,
			null,
			(int) DataOrder.Four
		);

		public static new readonly DeviceParameterModel LargestPausePumpTimingTimestampParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"LargestPausePumpTimingTimestamp",
			EcoPlusDeviceModel.TotalCountersProcessErrorsPausePumpTimingGroup,
			typeof(TimeSpan),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusV0_27Device.LargestPausePumpTimingTimestampParameter,
				EcoPlusDevice.TotalSecondsPoweredOnParameter
			},
			ConvertLargestXTimestampParameter,
			null,
			(int) DataOrder.Four
		);

		/// <summary>
		/// Uses the same tenths-in-a-byte encoding and too-precise check as
		/// RotationTimeoutParameter, so 1.2 is stored as 12. Index 1 is the settings word, and the
		/// item applies only in trailer mode.
		/// </summary>
		public static new readonly DeviceParameterModel BrakeHoldOffTimeParameter = DeviceItemModel.RegisterParameter
		(
			"BrakeHoldOffTime",
			DeviceModel.ParametersGeneralGeneralGroup,
			typeof(double),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusV0_27Device.BrakeHoldOffTimeParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => ((byte) underlyingValues[0] / 10D).RoundTo(0.1),
			(item, value, underlyingValues) => underlyingValues[0] = (byte) ((double) value * 10).RoundTo(1),
			(item, value, underlyingValues) =>
				((double) value).IsMultipleOf(0.1)
				? null
				: string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null, null,
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			0D, 25.5,
			(int) DataOrder.Seven
		);

		#region Diagnosis

		/// <summary>
		/// Tests the BlockSwitchA bit of the input status word at index 0. The item applies only in
		/// truck mode.
		/// </summary>
		public static new readonly DeviceParameterModel BlockSwitchAInputStateParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"BlockSwitchAInputState",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => ((EcoPlusInputStatus) underlyingValues[0]).HasFlag(EcoPlusInputStatus.BlockSwitchA),
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.Five
		);

		/// <summary>
		/// In trailer mode the brake input reads the same BlockSwitchA status bit, inverted: a
		/// clear bit reads true. Its condition is the exact negation of
		/// BlockSwitchAInputStateParameter's, so only one of the two applies at a time.
		/// </summary>
		public static new readonly DeviceParameterModel BrakeInputStateParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"BrakeInputState",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => !((EcoPlusInputStatus) underlyingValues[0]).HasFlag(EcoPlusInputStatus.BlockSwitchA),
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.Five
		);

		/// <summary>
		/// Tests the BlockSwitchB status bit and applies only in truck mode; no trailer-mode entry
		/// reads this bit.
		/// </summary>
		public static new readonly DeviceParameterModel BlockSwitchBInputStateParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"BlockSwitchBInputState",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => ((EcoPlusInputStatus) underlyingValues[0]).HasFlag(EcoPlusInputStatus.BlockSwitchB),
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.Seven
		);

		/// <summary>
		/// XORs the raw CommandInput bit with InvertCommandInput from the settings word, so the
		/// reported state follows the configured action. For example, input set and invert set
		/// gives false, while input set and invert clear gives true.
		/// </summary>
		public static new readonly DeviceParameterModel CommandInputStateParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"CommandInputState",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(bool),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[] { EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter },
			(item, underlyingValues) => ((EcoPlusInputStatus) underlyingValues[0]).HasFlag(EcoPlusInputStatus.CommandInput) ^ ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.InvertCommandInput),
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.One
		);

		/// <summary>
		/// The raw ushort is divided by 1000 and rounded to one decimal, so 12345 gives 12.345 and
		/// reads as 12.3. The item applies only in truck mode.
		/// </summary>
		public static new readonly DeviceParameterModel BlockSwitchAVoltageParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"BlockSwitchAVoltage",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(double),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusDevice.BlockSwitchAVoltageParameter,
				EcoPlusDevice.SettingsParameter
			},
			(item, underlyingValues) => ((ushort) underlyingValues[0] / 1000D).RoundTo(0.1),
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.Six
		);

		/// <summary>
		/// Reads the BlockSwitchAVoltageParameter item with the same scaling under the opposite
		/// condition, so in trailer mode this reading stands in its place.
		/// </summary>
		public static new readonly DeviceParameterModel BrakeInputVoltageParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"BrakeInputVoltage",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(double),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusDevice.BlockSwitchAVoltageParameter,
				EcoPlusDevice.SettingsParameter
			},
			(item, underlyingValues) => ((ushort) underlyingValues[0] / 1000D).RoundTo(0.1),
			(item, underlyingValues) => ((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.Six
		);

		/// <summary>
		/// Applies the A-voltage scaling to the B voltage item, only in truck mode.
		/// </summary>
		public static new readonly DeviceParameterModel BlockSwitchBVoltageParameter = DeviceItemModel.RegisterParameterReadOnly
		(
			"BlockSwitchBVoltage",
			DeviceModel.DiagnosisIOStatusGroup,
			typeof(double),
			typeof(EcoPlusV0_27DeviceModel),
			new DeviceItem[]
			{
				EcoPlusDevice.BlockSwitchBVoltageParameter,
				EcoPlusDevice.SettingsParameter
			},
			(item, underlyingValues) => ((ushort) underlyingValues[0] / 1000D).RoundTo(0.1),
			(item, underlyingValues) => !((EcoPlusSettings) underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
			(int) DataOrder.Eight
		);

		#endregion

		#endregion

		#endregion

		#region Construction

		/// <summary>
		/// Passes every argument unchanged to EcoPlusDeviceModel and adds no state of its own; the
		/// item models above are static and shared by all instances.
		/// </summary>
		internal EcoPlusV0_27DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}

		#endregion

		#region Value conversions

		/// <summary>
		/// This is an iterator, so nothing runs until the result is enumerated. Only then does the
		/// cast of underlyingValues[0] execute, and it throws InvalidCastException at that point if
		/// the value has another type.
		/// </summary>
		private static IEnumerable<DeviceRelativeEventRecord> ConvertCountersClearedEvent(DeviceItemModel item, IList underlyingValues)
		{
			// Yields one event record per raw record, in the order the source sequence supplies
			// them.
			foreach (var underlyingValue in (IEnumerable<EcoPlusCountersClearedEventRecord>) underlyingValues[0])
			{
				// A raw Timestamp of 0 becomes TimeSpan.MinValue, the same never-recorded marker
				// the timestamp converters return; any other value counts whole seconds. Each
				// inner timestamp uses TimeSpan g format, so 3725 seconds prints as 1:02:05. Those
				// inner timestamps get no zero check and print 0:00:00 when zero.
				yield return new DeviceRelativeEventRecord(
					underlyingValue.Timestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromSeconds(underlyingValue.Timestamp),
					$"\n\tLow level reservoir:\t\t{underlyingValue.TotalLowLevelErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.TotalLowLevelTimestamp):g}\t{underlyingValue.LargestLowLevelErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.LargestLowLevelTimestamp):g}" +
					$"\n\tEmpty reservoir:\t\t\t{underlyingValue.TotalEmptyReservoirErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.TotalEmptyReservoirTimestamp):g}\t{underlyingValue.LargestEmptyReservoirErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.LargestEmptyReservoirTimestamp):g}" +
					$"\n\tNo state change block switch A:\t{underlyingValue.TotalNoFlowAErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.TotalNoFlowATimestamp):g}\t{underlyingValue.LargestNoFlowAErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.LargestNoFlowATimestamp):g}" +
					$"\n\tNo state chaneg block switch B:\t{underlyingValue.TotalNoFlowBErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.TotalNoFlowBTimestamp):g}\t{underlyingValue.LargestNoFlowBErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.LargestNoFlowBTimestamp):g}" +
					$"\n\tInterval-pump timing fault: \t{underlyingValue.TotalPausePumpTimingErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.TotalPausePumpTimingTimestamp):g}\t{underlyingValue.LargestPausePumpTimingErrors}\t@ {TimeSpan.FromSeconds(underlyingValue.LargestPausePumpTimingTimestamp):g}" +
					$"\n\tPower supply overvoltage:\t\t{underlyingValue.TotalOvervoltageErrors}" +
					$"\n\tLow power supply voltage:\t\t{underlyingValue.TotalLowVoltageErrors}" +
					$"\n\tPump motor open load:\t\t{underlyingValue.TotalMotorOpenLoadErrors}" +
					$"\n\tPump motor overcurrent:\t\t{underlyingValue.TotalMotorOvercurrentErrors}" +
					$"\n\tPump motor short-circuit:\t\t{underlyingValue.TotalMotorShortCircuitErrors}" +
					$"\n\tLamp output overcurrent:\t\t{underlyingValue.TotalLampOvercurrentErrors}" +
					$"\n\tSystem fault:\t\t\t{underlyingValue.TotalSystemFaultErrors}" +
					$"\n\tParameter checksum error:\t\t{underlyingValue.TotalParameterFaultErrors}" +
					$"\n\tCleared value:\t\t\t{underlyingValue.PreviousValue}"
				);
			}
		}

		/// <summary>
		/// Turns an absolute powered-on-seconds timestamp at index 0 into an offset from the
		/// TotalSecondsPoweredOn value at index 1. Both values must be boxed uint, because unboxing
		/// to uint fails on any other boxed type.
		/// </summary>
		private static object ConvertTotalXTimestampParameter(DeviceItemModel item, IList underlyingValues)
		{
			var totalSecondsPoweredOn = TimeSpan.FromSeconds((uint) underlyingValues[1]);
			var totalXTimestamp = TimeSpan.FromSeconds((uint) underlyingValues[0]);

			// A zero timestamp is treated as never recorded, so the method returns
			// TimeSpan.MinValue instead of an offset.
			if (totalXTimestamp == TimeSpan.Zero)
				return TimeSpan.MinValue;

			// An event at 3600 s with 7200 s powered on gives -01:00:00, one hour before the
			// current powered-on total. More recent events give values closer to zero.
			return totalXTimestamp - totalSecondsPoweredOn;
		}

		/// <summary>
		/// Applies the same steps as ConvertTotalXTimestampParameter to the largest-error
		/// timestamps. Zero gives TimeSpan.MinValue; otherwise 500 s against a powered-on total of
		/// 2000 s gives -00:25:00.
		/// </summary>
		private static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
		{
			var totalSecondsPoweredOn = TimeSpan.FromSeconds((uint) underlyingValues[1]);
			var largestXTimestamp = TimeSpan.FromSeconds((uint) underlyingValues[0]);

			if (largestXTimestamp == TimeSpan.Zero)
				return TimeSpan.MinValue;

			return largestXTimestamp - totalSecondsPoweredOn;
		}

		#endregion
	}

	#endregion
}
