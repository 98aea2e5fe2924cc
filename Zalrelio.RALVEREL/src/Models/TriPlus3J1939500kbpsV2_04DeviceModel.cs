using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>Describes a TriPlus3 J1939 500 kbps device (version 2.04).</summary>
	[SupportedDevice(typeof(TriPlus3J1939500kbpsV2_04Device))]
	public partial class TriPlus3J1939500kbpsV2_04DeviceModel : TriPlus3StandardDeviceModel
	{
		#region Groups

		public static readonly DeviceItemGroupModel DebugCanControllerCountersGroup;
		public static readonly DeviceItemGroupModel DebugCanProcessorCountersGroup;
		public static readonly DeviceItemGroupModel DiagnosisJ1939Group;

		#endregion Groups

		#region Commands

		public static readonly DeviceCommandModel ClearCanControllerCountersCommand;
		public static readonly DeviceCommandModel ClearCanProcessorCountersCommand;

		#endregion Commands

		#region Parameters

		public static readonly DeviceParameterModel DeliveryParameter;
		public static readonly DeviceParameterModel DeliveryPerRevolutionBreakAlubeParameter;
		public static readonly DeviceParameterModel IntervalType1Parameter;
		public static readonly DeviceParameterModel IntervalType2Parameter;
		public static readonly DeviceParameterModel Interval3ype1Parameter;
		public static readonly DeviceParameterModel TimerStateTruckParameter;
		public static readonly DeviceParameterModel TimerStateTrailerParameter;
		public static readonly DeviceParameterModel TimerStateBreakAlubeParameter;
		public static readonly DeviceParameterModel CanModeParameter;
		public static readonly DeviceParameterModel CanStatus1Parameter;
		public static readonly DeviceParameterModel CanStatus2Parameter;
		public static readonly DeviceParameterModel CanStatus3Parameter;
		public static readonly DeviceParameterModel CanTimerStatus1Parameter;
		public static readonly DeviceParameterModel CanTimerStatus2Parameter;
		public static readonly DeviceParameterModel CanTimerStatus3Parameter;
		public static readonly DeviceParameterModel CanDebugTransmitParameter;
		public static readonly DeviceParameterModel CanDebugReceiveParameter;
		public static readonly DeviceParameterModel CanDebugProcessParameter;
		public static readonly DeviceParameterModel CanDebugSendParameter;
		public static readonly DeviceParameterModel CanDebugTransitionParameter;
		public static readonly DeviceParameterModel CanDebugActiveParameter;
		public static readonly DeviceParameterModel CanDebugWarningParameter;
		public static readonly DeviceParameterModel CanDebugPassiveParameter;
		public static readonly DeviceParameterModel CanDebugBusOffParameter;
		public static readonly DeviceParameterModel CanDebugHaltedParameter;
		public static readonly DeviceParameterModel CanDebugErrorParameter;
		public static readonly DeviceParameterModel CanDebugTecParameter;
		public static readonly DeviceParameterModel CanDebugRecParameter;
		public static readonly DeviceParameterModel CanDebugOutParameter;
		public static readonly DeviceParameterModel CanDebugInParameter;
		public static readonly DeviceParameterModel J1939EngineClaimedAddressParameter;
		public static readonly DeviceParameterModel J1939EngineConnectionStatusParameter;
		public static readonly DeviceParameterModel J1939DataKroneIndexParameter;
		public static readonly DeviceParameterModel J1939DataKroneChecksumParameter;

		#endregion Parameters

		#region Design constructor

		/// <summary>
		/// Groups are registered first because the commands and parameters below refer to them.
		/// Both commands refer to parameters of TriPlus3J1939500kbpsV2_04Device, not to the model
		/// fields declared here.
		/// </summary>
		static TriPlus3J1939500kbpsV2_04DeviceModel()
		{
			// Both counter groups sit under the debug group. The J1939 diagnosis group sits under
			// the diagnosis group.
			DebugCanControllerCountersGroup = DeviceItemGroupModel.RegisterGroup(
				"DebugCanControllerCounters",
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				DebugGroup);

			DebugCanProcessorCountersGroup = DeviceItemGroupModel.RegisterGroup(
				"DebugCanProcessorCounters",
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				DebugGroup,
				1);

			DiagnosisJ1939Group = DeviceItemGroupModel.RegisterGroup(
				"DiagnosisJ1939",
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				DiagnosisGroup,
				7);

			// Clearing the counters needs ProductionEngineer access, which matches the read access
			// of the counters it resets.
			ClearCanControllerCountersCommand = RegisterCommand(
				"ClearCanControllerCounters",
				DebugCanControllerCountersGroup,
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanDebugTransmitParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugReceiveParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugTransitionParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugActiveParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugWarningParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugPassiveParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugBusOffParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugHaltedParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugErrorParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugTecParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugRecParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugOutParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugInParameter,
				},
				(item, value, underlyingValues) =>
				{
					// Each index matches the position of the item in the list above, so index 0 is
					// CanDebugTransmit and index 12 is CanDebugIn. Adding, removing or reordering
					// an item in that list means this block has to change with it, or a different
					// counter gets zeroed. The command ignores its value and only writes zeros.
					underlyingValues[0] = (byte)0;
					underlyingValues[1] = (byte)0;
					underlyingValues[2] = (byte)0;
					underlyingValues[3] = (byte)0;
					underlyingValues[4] = (byte)0;
					underlyingValues[5] = (byte)0;
					underlyingValues[6] = (byte)0;
					underlyingValues[7] = (byte)0;
					underlyingValues[8] = (byte)0;
					underlyingValues[9] = (byte)0;
					underlyingValues[10] = (byte)0;
					underlyingValues[11] = (byte)0;
					underlyingValues[12] = (byte)0;
				},
				null, null,
				accessLevelWrite: AccessLevel.ProductionEngineer);

			ClearCanProcessorCountersCommand = RegisterCommand(
				"ClearCanProcessorCounters",
				DebugCanProcessorCountersGroup,
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanDebugProcessParameter,
					TriPlus3J1939500kbpsV2_04Device.CanDebugSendParameter,
				},
				(item, value, underlyingValues) =>
				{
					// Indices follow the item list above: 0 is CanDebugProcess and 1 is
					// CanDebugSend.
					underlyingValues[0] = (byte)0;
					underlyingValues[1] = (byte)0;
				},
				null, null,
				accessLevelWrite: AccessLevel.ProductionEngineer);

			// The underlying item 0 is Delivery1, stored as a float. Reads and writes are both
			// rounded to 0.01, so 1.234 is written as 1.23. The first check rejects any value that
			// is not a multiple of 0.01. The second check works on the stored values. In
			// BreakAlube the delivery must lie between 0.2 and 4. In Trailer and BreakAlube
			// it must be at least one delivery per revolution (index 1). In every mode it must be
			// a whole multiple of that increment. For example, with an increment of 0.2, 0.6
			// passes and 0.5 is reported as too precise. The overall bounds are 0.1 to 20, and the
			// item is visible only in the Trailer and BreakAlube modes.
			DeliveryParameter = RegisterParameter(
				"Delivery",
				ParametersIntervalGeneralGroup,
				typeof(double),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.Delivery1Parameter,
					TriPlus3J1939500kbpsV2_04Device.DeliveryPerRevolutionParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.01),
				(item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.01f),
				(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.01)
					? null
					: String.Format(Resources.Device_ValueTooPrecise, (float)underlyingValues[1]),
				(item, underlyingValues) =>
				{
					// The increment is the delivery per revolution. The mode-specific limits below
					// are checked before the multiple-of test, so the too-low and too-high
					// messages take precedence.
					var inc = (float)underlyingValues[1];
					var val = (float)underlyingValues[0];
					if ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
					{
						if (val < 0.2f)
							return String.Format(Resources.Device_ValueTooLow, 0.2f);
						if (val > 4f)
							return String.Format(Resources.Device_ValueTooHigh, 4.0f);
					}
					if ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer ||
						(TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
					{
						if (val < inc)
							return String.Format(Resources.Device_ValueTooLow, inc);
					}
					return val.IsMultipleOf(inc)
						? null
						: String.Format(Resources.Device_ValueTooPrecise, inc);
				},
				isEnabledCallback: null,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer ||
					(TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.Delivery1Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.Delivery1Parameter.AccessLevelWrite,
				minValue: 0.1,
				maxValue: 20.0,
				displayIndex: 4);

			// Reading compares the stored float with a tolerance, because 0.1, 0.2 and 0.6 have no
			// exact float form. Any stored value that matches none of them reads as enum value 0.
			// Writing an enum value that is not listed leaves the stored float unchanged. Because
			// the validation minimum and maximum are both _0_2cc, that is the only value the range
			// check accepts. The item is visible only in BreakAlube mode.
			DeliveryPerRevolutionBreakAlubeParameter = RegisterParameter(
				"DeliveryPerRevolutionBreakAlube",
				ParametersIntervalGeneralGroup,
				typeof(TriPlus3DeliveryPerRotation),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.DeliveryPerRevolutionParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) =>
					((float)underlyingValues[0]).IsCloseTo(0.1f) ? TriPlus3DeliveryPerRotation._0_1cc :
					((float)underlyingValues[0]).IsCloseTo(0.2f) ? TriPlus3DeliveryPerRotation._0_2cc :
					((float)underlyingValues[0]).IsCloseTo(0.6f) ? TriPlus3DeliveryPerRotation._0_6cc : (TriPlus3DeliveryPerRotation)0,
				(item, value, underlyingValues) =>
				{
					// Only these three members are mapped. There is no default branch, so any
					// other value is silently ignored.
					switch ((TriPlus3DeliveryPerRotation)value)
					{
						case TriPlus3DeliveryPerRotation._0_1cc:
							underlyingValues[0] = 0.1f;
							break;

						case TriPlus3DeliveryPerRotation._0_2cc:
							underlyingValues[0] = 0.2f;
							break;

						case TriPlus3DeliveryPerRotation._0_6cc:
							underlyingValues[0] = 0.6f;
							break;
					}
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.DeliveryPerRevolutionParameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.DeliveryPerRevolutionParameter.AccessLevelWrite,
				minValue: TriPlus3DeliveryPerRotation._0_2cc,
				maxValue: TriPlus3DeliveryPerRotation._0_2cc);

			// While the outlet 1 CAN status bit (index 3) is zero, the stored interval type is
			// shown. The cast through byte keeps its numeric value when moving to the truck enum.
			// Once the bit is set, the outlet always reads as Time and editing is disabled.
			// Editing also needs a delivery (index 1) above zero. The item is shown only in
			// Truck mode.
			IntervalType1Parameter = RegisterParameter(
				"IntervalType1",
				ParametersIntervalOutlet1Group,
				typeof(TriPlus3IntervalTypeTruck),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.IntervalType1Parameter,
					TriPlus3J1939500kbpsV2_04Device.Delivery1Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus1Parameter,
				},
				(item, underlyingValues) =>
					(byte)underlyingValues[3] == 0
						? (TriPlus3IntervalTypeTruck)(byte)(TriPlus3IntervalType)underlyingValues[0]
						: TriPlus3IntervalTypeTruck.Time,
				ConvertIntervalTypeBack,
				canConvertCallback: null, validateCallback: null,
				isEnabledCallback: (item, underlyingValues) => (float)underlyingValues[1] > 0 && (byte)underlyingValues[3] == 0,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.IntervalType1Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.IntervalType1Parameter.AccessLevelWrite,
				minValue: TriPlus3IntervalTypeTruck.Time,
				maxValue: TriPlus3IntervalTypeTruck.Distance,
				displayIndex: 2);

			// Same scheme as outlet 1. The difference is that a set outlet 2 CAN status bit forces
			// the reading to Distance, not Time.
			IntervalType2Parameter = RegisterParameter(
				"IntervalType2",
				ParametersIntervalOutlet2Group,
				typeof(TriPlus3IntervalTypeTruck),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.IntervalType2Parameter,
					TriPlus3J1939500kbpsV2_04Device.Delivery2Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus2Parameter,
				},
				(item, underlyingValues) =>
					(byte)underlyingValues[3] == 0
						? (TriPlus3IntervalTypeTruck)(byte)(TriPlus3IntervalType)underlyingValues[0]
						: TriPlus3IntervalTypeTruck.Distance,
				ConvertIntervalTypeBack,
				canConvertCallback: null, validateCallback: null,
				isEnabledCallback: (item, underlyingValues) => (float)underlyingValues[1] > 0 && (byte)underlyingValues[3] == 0,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.IntervalType2Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.IntervalType2Parameter.AccessLevelWrite,
				minValue: TriPlus3IntervalTypeTruck.Time,
				maxValue: TriPlus3IntervalTypeTruck.Distance,
				displayIndex: 2);

			// Same scheme as outlet 1. A set outlet 3 CAN status bit forces the reading to Time.
			// The registered name is "IntervalType3", even though the field name differs.
			Interval3ype1Parameter = RegisterParameter(
				"IntervalType3",
				ParametersIntervalOutlet3Group,
				typeof(TriPlus3IntervalTypeTruck),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.IntervalType3Parameter,
					TriPlus3J1939500kbpsV2_04Device.Delivery3Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus3Parameter,
				},
				(item, underlyingValues) =>
					(byte)underlyingValues[3] == 0
						? (TriPlus3IntervalTypeTruck)(byte)(TriPlus3IntervalType)underlyingValues[0]
						: TriPlus3IntervalTypeTruck.Time,
				ConvertIntervalTypeBack,
				canConvertCallback: null, validateCallback: null,
				isEnabledCallback: (item, underlyingValues) => (float)underlyingValues[1] > 0 && (byte)underlyingValues[3] == 0,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.IntervalType3Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.IntervalType3Parameter.AccessLevelWrite,
				minValue: TriPlus3IntervalTypeTruck.Time,
				maxValue: TriPlus3IntervalTypeTruck.Distance,
				displayIndex: 2);

			// TimerStateTruck, TimerStateTrailer and TimerStateBreakAlube all decode the same raw
			// timer byte, each with its own enum. Each one is visible in exactly one application
			// mode: Truck, Trailer or BreakAlube. That way only the decoding that fits
			// the current mode is shown.
			TimerStateTruckParameter = RegisterParameterReadOnly(
				"TimerStateTruck",
				DiagnosisGeneralGroup,
				typeof(TriPlus3TimerStateTruck),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.TimerStateParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (TriPlus3TimerStateTruck)(byte)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: AccessLevel.KeyUserOrServiceAgent);

			// This is the same raw timer byte as TimerStateTruck, decoded for Trailer mode.
			TimerStateTrailerParameter = RegisterParameterReadOnly(
				"TimerStateTrailer",
				DiagnosisGeneralGroup,
				typeof(TriPlus3TimerStateTrailer),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.TimerStateParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (TriPlus3TimerStateTrailer)(byte)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer,
				accessLevelRead: AccessLevel.KeyUserOrServiceAgent);

			// This is the same raw timer byte as TimerStateTruck, decoded for BreakAlube mode.
			TimerStateBreakAlubeParameter = RegisterParameterReadOnly(
				"TimerStateBreakAlube",
				DiagnosisGeneralGroup,
				typeof(TriPlus3TimerStateBreakAlube),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.TimerStateParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (TriPlus3TimerStateBreakAlube)(byte)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube,
				accessLevelRead: AccessLevel.KeyUserOrServiceAgent);

			// The status bits are listed as underlying items so that the writer below can clear
			// them together with the mode. CAN mode is shown only in Truck mode, and the
			// valid range is Disabled to J1939Krone.
			CanModeParameter = RegisterParameter(
				"CanMode",
				ParametersGeneralGeneralGroup,
				typeof(TriPlus3J1939500kbpsV2_04CanMode),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus1Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus2Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus3Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (TriPlus3J1939500kbpsV2_04CanMode)underlyingValues[0],
				(item, value, underlyingValues) =>
				{
					// Any mode other than J1939Krone also zeroes all three per-outlet CAN status bits.
					// Those bits are shown only in J1939Krone, and the outlet interval types and their
					// timer status items depend on them. Leaving them set after leaving J1939Krone
					// would keep the interval types locked by a setting the user cannot
					// see.
					underlyingValues[0] = (TriPlus3J1939500kbpsV2_04CanMode)value;
					if ((TriPlus3J1939500kbpsV2_04CanMode)value != TriPlus3J1939500kbpsV2_04CanMode.J1939Krone)
					{
						underlyingValues[1] = (byte)0;
						underlyingValues[2] = (byte)0;
						underlyingValues[3] = (byte)0;
					}
				},
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[4] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanModeParameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanModeParameter.AccessLevelWrite,
				minValue: TriPlus3J1939500kbpsV2_04CanMode.Disabled,
				maxValue: TriPlus3J1939500kbpsV2_04CanMode.J1939Krone,
				displayIndex: 13);

			// Stored as a byte. Writing stores 1 or 0, and any nonzero byte reads as true. The bit
			// is visible only when the CAN mode is J1939Krone and the application mode is Truck.
			// Setting it forces the outlet 1 interval type and makes that setting read-only.
			CanStatus1Parameter = RegisterParameter(
				"CanStatus1",
				ParametersIntervalOutlet1Group,
				typeof(bool),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanStatus1Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanStatus1Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanStatus1Parameter.AccessLevelWrite,
				displayIndex: 3);

			// Same storage and visibility as CanStatus1, but for outlet 2.
			CanStatus2Parameter = RegisterParameter(
				"CanStatus2",
				ParametersIntervalOutlet2Group,
				typeof(bool),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanStatus2Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanStatus2Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanStatus2Parameter.AccessLevelWrite,
				displayIndex: 3);

			// Same storage and visibility as CanStatus1, but for outlet 3.
			CanStatus3Parameter = RegisterParameter(
				"CanStatus3",
				ParametersIntervalOutlet3Group,
				typeof(bool),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanStatus3Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
				isVisibleCallback: (item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanStatus3Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanStatus3Parameter.AccessLevelWrite,
				displayIndex: 3);

			// Uses the same byte-as-bool storage as the status bits. It is visible only when the
			// CAN status bit for outlet 1 is set and the application mode is Truck. Because
			// leaving J1939Krone clears that bit, this item is hidden too.
			CanTimerStatus1Parameter = RegisterParameter(
				"CanTimerStatus1",
				DiagnosisJ1939Group,
				typeof(bool),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanTimerStatus1Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus1Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
				isVisibleCallback: (item, underlyingValues) => ((byte)underlyingValues[1] != 0 && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck),
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanTimerStatus1Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanTimerStatus1Parameter.AccessLevelWrite,
				displayIndex: 4);

			// Same as CanTimerStatus1, but tied to the outlet 2 status bit.
			CanTimerStatus2Parameter = RegisterParameter(
				"CanTimerStatus2",
				DiagnosisJ1939Group,
				typeof(bool),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanTimerStatus2Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus2Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
				isVisibleCallback: (item, underlyingValues) => ((byte)underlyingValues[1] != 0 && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck),
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanTimerStatus2Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanTimerStatus2Parameter.AccessLevelWrite,
				displayIndex: 5);

			// Same as CanTimerStatus1, but tied to the outlet 3 status bit.
			CanTimerStatus3Parameter = RegisterParameter(
				"CanTimerStatus3",
				DiagnosisJ1939Group,
				typeof(bool),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.CanTimerStatus3Parameter,
					TriPlus3J1939500kbpsV2_04Device.CanStatus3Parameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
				canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
				isVisibleCallback: (item, underlyingValues) => ((byte)underlyingValues[1] != 0 && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck),
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.CanTimerStatus3Parameter.AccessLevelRead,
				accessLevelWrite: TriPlus3J1939500kbpsV2_04Device.CanTimerStatus3Parameter.AccessLevelWrite,
				displayIndex: 6);

			// The trailing number is this counter's order within its group. In the controller
			// counter group, Receive is 0 and Transmit is 1, and the remaining counters run from 2
			// to 12. All of them are read-only. The ClearCanControllerCounters command resets
			// them.
			CanDebugTransmitParameter = RegisterParameterReadOnly(
				"CanDebugTransmit",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugTransmitParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				1);

			CanDebugReceiveParameter = RegisterParameterReadOnly(
				"CanDebugReceive",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugReceiveParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				0);

			// In the processor counter group, Process is 0 and Send is 1. Both are reset by
			// ClearCanProcessorCounters.
			CanDebugProcessParameter = RegisterParameterReadOnly(
				"CanDebugProcess",
				DebugCanProcessorCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugProcessParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				0);

			CanDebugSendParameter = RegisterParameterReadOnly(
				"CanDebugSend",
				DebugCanProcessorCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugSendParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				1);

			CanDebugTransitionParameter = RegisterParameterReadOnly(
				"CanDebugTransition",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugTransitionParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				2);

			CanDebugActiveParameter = RegisterParameterReadOnly(
				"CanDebugActive",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugActiveParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				3);

			CanDebugWarningParameter = RegisterParameterReadOnly(
				"CanDebugWarning",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugWarningParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				4);

			CanDebugPassiveParameter = RegisterParameterReadOnly(
				"CanDebugPassive",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugPassiveParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				5);

			CanDebugBusOffParameter = RegisterParameterReadOnly(
				"CanDebugBusOff",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugBusOffParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				6);

			CanDebugHaltedParameter = RegisterParameterReadOnly(
				"CanDebugHalted",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugHaltedParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				7);

			CanDebugErrorParameter = RegisterParameterReadOnly(
				"CanDebugError",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugErrorParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				8);

			CanDebugTecParameter = RegisterParameterReadOnly(
				"CanDebugTec",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugTecParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				9);

			CanDebugRecParameter = RegisterParameterReadOnly(
				"CanDebugRec",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugRecParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				10);

			CanDebugOutParameter = RegisterParameterReadOnly(
				"CanDebugOut",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugOutParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				11);

			CanDebugInParameter = RegisterParameterReadOnly(
				"CanDebugIn",
				DebugCanControllerCountersGroup,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				TriPlus3J1939500kbpsV2_04Device.CanDebugInParameter,
				accessLevelRead: AccessLevel.ProductionEngineer,
				12);

			// A raw byte of 254 or 255 is never shown as an address. Reading it throws
			// InvalidOperationException, so addresses run from 0 to 253. The item is visible
			// whenever CAN is not Disabled in Truck mode.
			J1939EngineClaimedAddressParameter = RegisterParameterReadOnly(
				"J1939EngineClaimedAddress",
				DiagnosisJ1939Group,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.J1939EngineClaimedAddressParameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (byte)underlyingValues[0] >= 254 ? throw new InvalidOperationException() : (int)(byte)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] != TriPlus3CanMode.Disabled && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				displayIndex: 1);

			// Visible under the same conditions as the claimed address: any CAN mode except Disabled,
			// in Truck mode.
			J1939EngineConnectionStatusParameter = RegisterParameterReadOnly(
				"J1939EngineConnectionStatus",
				DiagnosisJ1939Group,
				typeof(TriPlus3J1939State),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.J1939EngineConnectionStatusParameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (TriPlus3J1939State)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] != TriPlus3CanMode.Disabled && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				accessLevelRead: TriPlus3J1939500kbpsV2_04Device.J1939EngineConnectionStatusParameter.AccessLevelRead);

			// The index is a single byte, giving 0 to 255. It is shown only in J1939Krone with
			// Truck mode.
			J1939DataKroneIndexParameter = RegisterParameterReadOnly(
				"J1939DataKroneIndex",
				DiagnosisJ1939Group,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.J1939DataKroneIndexParameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (int)(byte)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				displayIndex: 2);

			// The checksum is read as an unsigned 16-bit value, giving 0 to 65535, and widened to
			// int. It is shown only in J1939Krone with Truck mode.
			J1939DataKroneChecksumParameter = RegisterParameterReadOnly(
				"J1939DataKroneChecksum",
				DiagnosisJ1939Group,
				typeof(int),
				typeof(TriPlus3J1939500kbpsV2_04DeviceModel),
				new DeviceItem[] {
					TriPlus3J1939500kbpsV2_04Device.J1939DataKroneChecksumParameter,
					TriPlus3J1939500kbpsV2_04Device.CanModeParameter,
					TriPlus3J1939500kbpsV2_04Device.ApplicationModeParameter,
				},
				(item, underlyingValues) => (int)(ushort)underlyingValues[0],
				(item, underlyingValues) => (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
				displayIndex: 3);
		}

		#endregion Design constructor

		#region Runtime constructor

		/// <summary>
		/// All state is passed to the base model. This variant only adds static item registrations
		/// and typed accessors.
		/// </summary>
		internal TriPlus3J1939500kbpsV2_04DeviceModel(
			IDictionary<DeviceItem, object> itemConnectCache,
			IDictionary<DeviceItem, object> itemReadCache,
			AccessLevel accessLevel,
			string userID,
			DateTimeOffset connectTime,
			Version firmwareVersion,
			string portName,
			Version commProtocolVersion,
			DeviceType deviceType)
			: base(
				itemConnectCache,
				itemReadCache,
				accessLevel,
				userID,
				connectTime,
				firmwareVersion,
				portName,
				commProtocolVersion,
				deviceType)
		{
		}

		#endregion Runtime constructor

		#region Public properties

		/// <summary>Gets or sets the delivery.</summary>
		public double Delivery { get => (double)GetParameter(DeliveryParameter); set => SetParameter(DeliveryParameter, value); }

		/// <summary>Gets or sets the type of outlet 1 interval.</summary>
		public TriPlus3IntervalTypeTruck IntervalType1 { get => (TriPlus3IntervalTypeTruck)GetParameter(IntervalType1Parameter); set => SetParameter(IntervalType1Parameter, value); }

		/// <summary>Gets or sets the type of outlet 2 interval.</summary>
		public TriPlus3IntervalTypeTruck IntervalType2 { get => (TriPlus3IntervalTypeTruck)GetParameter(IntervalType2Parameter); set => SetParameter(IntervalType2Parameter, value); }

		/// <summary>Gets or sets the type of outlet 3 interval.</summary>
		public TriPlus3IntervalTypeTruck Interval3ype1 { get => (TriPlus3IntervalTypeTruck)GetParameter(Interval3ype1Parameter); set => SetParameter(Interval3ype1Parameter, value); }

		/// <summary>Gets the timer state in truck mode.</summary>
		public TriPlus3TimerStateTruck TimerStateTruck => (TriPlus3TimerStateTruck)GetParameter(TimerStateTruckParameter);

		/// <summary>Gets the timer state in trailer mode.</summary>
		public TriPlus3TimerStateTrailer TimerStateTrailer => (TriPlus3TimerStateTrailer)GetParameter(TimerStateTrailerParameter);

		/// <summary>Gets the timer state break-alube mode.</summary>
		public TriPlus3TimerStateBreakAlube TimerStateBreakAlube => (TriPlus3TimerStateBreakAlube)GetParameter(TimerStateBreakAlubeParameter);

		/// <summary>Gets or sets the global CAN mode for the pump (<see cref="TriPlus3J1939500kbpsV2_04CanMode.J1939Krone"/> for J1939 data krone settings).</summary>
		public TriPlus3CanMode CanMode { get => (TriPlus3CanMode)GetParameter(CanModeParameter); set => SetParameter(CanModeParameter, value); }

		/// <summary>Gets or sets whether to transmit the CAN 1 status bit.</summary>
		public bool CanStatus1 { get => (bool)GetParameter(CanStatus1Parameter); set => SetParameter(CanStatus1Parameter, value); }

		/// <summary>Gets or sets whether to transmit the CAN 2 status bit.</summary>
		public bool CanStatus2 { get => (bool)GetParameter(CanStatus2Parameter); set => SetParameter(CanStatus2Parameter, value); }

		/// <summary>Gets or sets whether to transmit the CAN 3 status bit.</summary>
		public bool CanStatus3 { get => (bool)GetParameter(CanStatus3Parameter); set => SetParameter(CanStatus3Parameter, value); }

		/// <summary>Gets or sets the CAN 1 timer status.</summary>
		public bool CanTimerStatus1 { get => (bool)GetParameter(CanTimerStatus1Parameter); set => SetParameter(CanTimerStatus1Parameter, value); }

		/// <summary>Gets or sets the CAN 2 timer status.</summary>
		public bool CanTimerStatus2 { get => (bool)GetParameter(CanTimerStatus2Parameter); set => SetParameter(CanTimerStatus2Parameter, value); }

		/// <summary>Gets or sets the CAN 3 timer status.</summary>
		public bool CanTimerStatus3 { get => (bool)GetParameter(CanTimerStatus3Parameter); set => SetParameter(CanTimerStatus3Parameter, value); }

		/// <summary>
		/// The counters are read-only. They change only through the device or through the two clear
		/// commands.
		/// </summary>
		public int CanDebugTransmit => (int)GetParameter(CanDebugTransmitParameter);
		public int CanDebugReceive => (int)GetParameter(CanDebugReceiveParameter);
		public int CanDebugProcess => (int)GetParameter(CanDebugProcessParameter);
		public int CanDebugSend => (int)GetParameter(CanDebugSendParameter);
		public int CanDebugTransition => (int)GetParameter(CanDebugTransitionParameter);
		public int CanDebugActive => (int)GetParameter(CanDebugActiveParameter);
		public int CanDebugWarning => (int)GetParameter(CanDebugWarningParameter);
		public int CanDebugPassive => (int)GetParameter(CanDebugPassiveParameter);
		public int CanDebugBusOff => (int)GetParameter(CanDebugBusOffParameter);
		public int CanDebugHalted => (int)GetParameter(CanDebugHaltedParameter);
		public int CanDebugError => (int)GetParameter(CanDebugErrorParameter);
		public int CanDebugTec => (int)GetParameter(CanDebugTecParameter);
		public int CanDebugRec => (int)GetParameter(CanDebugRecParameter);
		public int CanDebugOut => (int)GetParameter(CanDebugOutParameter);
		public int CanDebugIn => (int)GetParameter(CanDebugInParameter);

		/// <summary>Gets the claimed J1939 engine address (csa) of the pump.</summary>
		public int J1939EngineClaimedAddress => (int)GetParameter(J1939EngineClaimedAddressParameter);

		/// <summary>Gets the J1939 engine connection status of the pump.</summary>
		public TriPlus3J1939State J1939EngineConnectionStatus => (TriPlus3J1939State)GetParameter(J1939EngineConnectionStatusParameter);

		/// <summary>Gets the index of the J1939 engine data krone.</summary>
		public int J1939DataKroneIndex => (int)GetParameter(J1939DataKroneIndexParameter);

		/// <summary>Gets the checksum of the J1939 engine data krone.</summary>
		public int J1939DataKroneChecksum => (int)GetParameter(J1939DataKroneChecksumParameter);

		#endregion Public properties
	}
}
