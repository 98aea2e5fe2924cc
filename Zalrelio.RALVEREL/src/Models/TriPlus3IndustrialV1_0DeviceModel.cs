namespace Zalrelio.RALVEREL.Models
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Core.Session;
	using Zalrelio.RALVEREL.Core;
	using Properties;
	using Security;

	/// <summary>
	/// Device model for TRIPLUS3 devices with industrial device type and firmware V1.0.
	/// </summary>
	[SupportedDevice(typeof(TriPlus3IndustrialV1_0Device))]
	public class TriPlus3IndustrialV1_0DeviceModel : TriPlus3DeviceModel
	{
		#region Public Static Fields

		/// <summary>
		/// Identifies the <see cref="SetApplicationModeCommand"/> command.
		/// </summary>
		public static readonly DeviceCommandModel SetApplicationModeCommand;

		/// <summary>
		/// Identifies the <see cref="SetManualCommand"/> command.
		/// </summary>
		public static readonly DeviceCommandModel SetManualCommand;

		/// <summary>
		/// Identifies the <see cref="StartTestCycle1Command"/> command.
		/// </summary>
		public static readonly DeviceCommandModel StartTestCycle1Command;

		/// <summary>
		/// Identifies the <see cref="StartTestCycleCommand"/> command.
		/// </summary>
		public static readonly DeviceCommandModel StartTestCycleCommand;

		/// <summary>
		/// Identifies the <see cref="StartTestCycle2Command"/> command.
		/// </summary>
		public static readonly DeviceCommandModel StartTestCycle2Command;

		/// <summary>
		/// Identifies the <see cref="StartTestCycle3Command"/> command.
		/// </summary>
		public static readonly DeviceCommandModel StartTestCycle3Command;

		/// <summary>
		/// Identifies the <see cref="TogglePumpOutputCommand"/> command.
		/// </summary>
		public static readonly DeviceCommandModel TogglePumpOutputCommand;

		/// <summary>
		/// Identifies the <see cref="ToggleLampOutputCommand"/> command.
		/// </summary>
		public static readonly DeviceCommandModel ToggleLampOutputCommand;

		/// <summary>
		/// Identifies the <see cref="ToggleValveOutput1Command"/> command.
		/// </summary>
		public static readonly DeviceCommandModel ToggleValveOutput1Command;

		/// <summary>
		/// Identifies the <see cref="ToggleHammerOutputCommand"/> command.
		/// </summary>
		public static readonly DeviceCommandModel ToggleHammerOutputCommand;

		/// <summary>
		/// Identifies the <see cref="ToggleValveOutput2Command"/> command.
		/// </summary>
		public static readonly DeviceCommandModel ToggleValveOutput2Command;

		/// <summary>
		/// Identifies the <see cref="Valve1ControlStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel Valve1ControlStateParameter;

		/// <summary>
		/// Identifies the <see cref="HammerControlStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel HammerControlStateParameter;

		/// <summary>
		/// Identifies the <see cref="Valve2ControlStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel Valve2ControlStateParameter;

		/// <summary>
		/// Identifies the <see cref="ControlInputAStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ControlInputAStateParameter;

		/// <summary>
		/// Identifies the <see cref="HammerPedalInputStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel HammerPedalInputStateParameter;

		/// <summary>
		/// Identifies the <see cref="ControlInputCStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ControlInputCStateParameter;

		/// <summary>
		/// Identifies the <see cref="C3B7InputStateParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel C3B7InputStateParameter;

		/// <summary>
		/// Identifies the <see cref="SpeedParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel SpeedParameter;

		/// <summary>
		/// Identifies the <see cref="PeriodMinutesParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel PeriodMinutesParameter;

		/// <summary>
		/// Identifies the <see cref="DeliveryParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel DeliveryParameter;

		/// <summary>
		/// Identifies the <see cref="DeliveryPerRevolutionBreakAlubeParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel DeliveryPerRevolutionBreakAlubeParameter;

		/// <summary>
		/// Identifies the <see cref="IntervalType1Parameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel IntervalType1Parameter;

		/// <summary>
		/// Identifies the <see cref="IntervalType2Parameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel IntervalType2Parameter;

		/// <summary>
		/// Identifies the <see cref="IntervalType3Parameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel IntervalType3Parameter;

		/// <summary>
		/// Identifies the <see cref="IntervalTypeParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel IntervalTypeParameter;

		/// <summary>
		/// Identifies the <see cref="ControlInputAActionParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ControlInputAActionParameter;

		/// <summary>
		/// Identifies the <see cref="HammerPedalInputActionParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel HammerPedalInputActionParameter;

		/// <summary>
		/// Identifies the <see cref="ControlInputBActionParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ControlInputBActionParameter;

		/// <summary>
		/// Identifies the <see cref="ControlInputCActionParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ControlInputCActionParameter;

		/// <summary>
		/// Identifies the <see cref="ControlInputATypeParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ControlInputATypeParameter;

		/// <summary>
		/// Identifies the <see cref="HammerPedalInputTypeParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel HammerPedalInputTypeParameter;

		/// <summary>
		/// Identifies the <see cref="C3B7InputTypeParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel C3B7InputTypeParameter;

		/// <summary>
		/// Identifies the <see cref="HammerControlledByTriplusParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel HammerControlledByTriplusParameter;

		/// <summary>
		/// Identifies the <see cref="EnableLowLevelOnLampParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel EnableLowLevelOnLampParameter;

		/// <summary>
		/// Identifies the <see cref="ExtendedLampFunctionParameter"/>.
		/// </summary>
		public static readonly DeviceParameterModel ExtendedLampFunctionParameter;

		/// <summary>
		/// Identifies the <see cref="ApplicationModeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel ApplicationModeParameter;

		/// <summary>
		/// Identifies the <see cref="TimerStateTruckParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TimerStateTruckParameter;

		/// <summary>
		/// Identifies the <see cref="TimerStateTrailerParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TimerStateTrailerParameter;

		/// <summary>
		/// Identifies the <see cref="TimerStateBreakAlubeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TimerStateBreakAlubeParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriod1TimeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriod1TimeParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriod1DistanceParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriod1DistanceParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriod2TimeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriod2TimeParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriod2DistanceParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriod2DistanceParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriodMinutesParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriodMinutesParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriod3TimeParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriod3TimeParameter;

		/// <summary>
		/// Identifies the <see cref="RemainingPeriod3DistanceParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPeriod3DistanceParameter;

		/// <summary>
		/// Identifies the <see cref="AutomaticStateParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel AutomaticStateParameter;

		/// <summary>
		/// Identifies the <see cref="ManualStateParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel ManualStateParameter;

		/// <summary>
		/// Identifies the <see cref="TestCycle1StateParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TestCycle1StateParameter;

		/// <summary>
		/// Identifies the <see cref="TestCycleStateParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TestCycleStateParameter;

		/// <summary>
		/// Identifies the <see cref="TestCycle2StateParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TestCycle2StateParameter;

		/// <summary>
		/// Identifies the <see cref="TestCycle3StateParameter"/> parameter.
		/// </summary>
		public static readonly DeviceParameterModel TestCycle3StateParameter;

		#endregion

		#region Constructors

		static TriPlus3IndustrialV1_0DeviceModel()
		{
			SetApplicationModeCommand = RegisterCommand("SetApplicationMode", ParametersApplicationApplicationTypeGroup, typeof(TriPlus3IndustrialApplicationMode), typeof(TriPlus3IndustrialV1_0DeviceModel), TriPlus3Device.SetApplicationModeCommand, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The command has one slot, and it carries the chosen mode; the industrial modes
				// share the byte values of the device's modes.
				underlyingValues[0] = (TriPlus3ApplicationMode)(TriPlus3IndustrialApplicationMode)value;
			}, 0, true, true);

			// The Manual command writes the pump, lamp and both valve outputs plus the test cycle
			// in one go. Enabling comes from the global flags read in slot 0.
			SetManualCommand = RegisterCommand("SetManual", DiagnosisOperatingModeManualGroup, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Slot 0 (global flags) is never written here. Only the four output commands and
				// the test cycle slot are filled before sending.
				underlyingValues[1] = TriPlus3OutputControl.SetManualOn;
				underlyingValues[2] = TriPlus3OutputControl.SetManualOn;
				underlyingValues[3] = TriPlus3OutputControl.SetManualOn;
				underlyingValues[4] = TriPlus3OutputControl.SetManualOn;
				underlyingValues[5] = TriPlus3TestCycle.Stop;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// underlyingValues follows the order of the DeviceItem array above: 0 global
				// flags, 1 pump, 2 lamp, 3 valve 1, 4 valve 2, 5 test cycle.
				var globalFlags = (TriPlus3IndustrialGlobalFlags)underlyingValues[0];
				// Manual mode can be entered while the pump is already controlled manually, or when the
				// test cycle field (bits 21 and 22) is zero. While any test cycle is running and
				// the pump is not controlled manually, this command is disabled.
				return (globalFlags & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0 || ((int)globalFlags & 0x600000) == 0;
			}, null, AccessLevel.ServiceAccess, 0, false, false);

			// Shown only for Truck. It requires the access level that TestCycleCommand needs for
			// writing.
			StartTestCycle1Command = RegisterCommand("StartTestCycle1", DiagnosisOperatingModeTestCycle1Group, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Slot 0 is the global flags and slot 1 the delivery; both are only read by the
				// enabled check. Slots 2 to 5 switch every output off, and slot 6 selects the
				// cycle. The indices must stay aligned with the DeviceItem array if items are
				// added or reordered.
				underlyingValues[2] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[3] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[4] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[5] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet1;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The running test cycle sits in a two-bit field of the global flags: mask
				// 0x600000 keeps bits 21 and 22, and shifting right by 21 gives 0 to 3. For
				// example, flags 0x00400000 give (0x400000 >> 21) = 2. Keep the mask and shift
				// together if the field moves.
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				// Starting is allowed only when the pump is not controlled manually, and either no cycle or this
				// same cycle is running, and delivery for this outlet is above zero. With zero
				// delivery, a cycle on that outlet cannot be started.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet1) && (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[7] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 0, false, false);

			StartTestCycleCommand = RegisterCommand("StartTestCycle", DiagnosisOperatingModeTestCycleGroup, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Same slot layout as StartTestCycle1. Trailer and BreakAlube have only one cycle,
				// so StartOutlet1 is sent here as well.
				underlyingValues[2] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[3] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[4] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[5] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet1;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same rule as StartTestCycle1: no manual pump control, no other cycle running, and
				// delivery 1 above zero.
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet1) && (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// This single-cycle command is shown for Trailer and BreakAlube. The numbered cycle
				// commands are shown only for Truck.
				return (TriPlus3ApplicationMode)underlyingValues[7] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode)underlyingValues[7] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 0, false, false);

			// Uses Delivery2 in slot 1, so outlet 2 must have a delivery above zero.
			StartTestCycle2Command = RegisterCommand("StartTestCycle2", DiagnosisOperatingModeTestCycle2Group, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.Delivery2Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[2] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[3] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[4] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[5] = TriPlus3OutputControl.SetManualOff;
				// Identical to StartTestCycle1 except for the cycle number and for Delivery2 in
				// slot 1.
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet2;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Cycle 2 may be restarted while it is itself running. It is blocked only while
				// cycle 1 or cycle 3 is running.
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet2) && (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[7] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 0, false, false);

			// Uses Delivery3 in slot 1, so outlet 3 must have a delivery above zero.
			StartTestCycle3Command = RegisterCommand("StartTestCycle3", DiagnosisOperatingModeTestCycle3Group, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.Delivery3Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[2] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[3] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[4] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[5] = TriPlus3OutputControl.SetManualOff;
				// Slot 1 holds Delivery3 here, so the enabled check depends on outlet 3's
				// delivery.
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet3;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet3) && (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[7] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 0, false, false);

			// Slot 1 is the pump output state and slot 2 the SetPumpOutput command. The toggle
			// writes to slot 2 the opposite of the High flag read from slot 1.
			TogglePumpOutputCommand = RegisterCommand("TogglePumpOutput", DiagnosisOutputControlPumpGroup, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.PumpOutputStateParameter, TriPlus3Device.SetPumpOutputCommand }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The toggles are enabled only while the pump is controlled manually, i.e. in manual
				// mode. Outside manual mode the outputs cannot be driven from here.
				ConvertToggleOutputCommandValue(item, value, underlyingValues);
			}, delegate (DeviceItemModel item, IList underlyingValues)
			{
				// The same PumpControlledManually condition as ManualState, so the toggle buttons follow
				// that state exactly.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0;
			}, null, AccessLevel.ServiceAccess, 0, false, false);

			ToggleLampOutputCommand = RegisterCommand("ToggleLampOutput", DiagnosisOutputControlLampGroup, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.LampOutputStateParameter, TriPlus3Device.SetLampOutputCommand }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The lamp state is a TriPlus3Output rather than a bool, so its High flag is
				// tested.
				ConvertToggleOutputCommandValue(item, value, underlyingValues);
			}, delegate (DeviceItemModel item, IList underlyingValues)
			{
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0;
			}, null, AccessLevel.ServiceAccess, 0, false, false);

			// ToggleValveOutput1 also lists SetValveOutput2 so that both valve commands are part
			// of the request. Only slot 2 is written.
			ToggleValveOutput1Command = RegisterCommand("ToggleValveOutput1", DiagnosisOutputControlValve1Group, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				ConvertToggleOutputCommandValue(item, value, underlyingValues);
			}, delegate (DeviceItemModel item, IList underlyingValues)
			{
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Valve 1 and valve 2 toggles exist only for Truck. BreakAlube uses the same
				// valve 1 output as the hammer (see ToggleHammerOutput).
				return (TriPlus3ApplicationMode)underlyingValues[4] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.ServiceAccess, 0, false, false);

			ToggleHammerOutputCommand = RegisterCommand("ToggleHammerOutput", DiagnosisOutputControlHammerGroup, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The hammer toggle drives the same ValveOutput1 items as ToggleValveOutput1. The
				// two are told apart only by their visibility (BreakAlube vs Truck).
				ConvertToggleOutputCommandValue(item, value, underlyingValues);
			}, delegate (DeviceItemModel item, IList underlyingValues)
			{
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Slot 3 is ApplicationMode because this item list has four entries, one fewer
				// than the valve toggles.
				return (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.BreakAlube;
			}, AccessLevel.ServiceAccess, 0, false, false);

			// Mirror of ToggleValveOutput1, with valve 2 first and valve 1 second in the item
			// list.
			ToggleValveOutput2Command = RegisterCommand("ToggleValveOutput2", DiagnosisOutputControlValve2Group, typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput2StateParameter, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				ConvertToggleOutputCommandValue(item, value, underlyingValues);
			}, delegate (DeviceItemModel item, IList underlyingValues)
			{
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[4] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.ServiceAccess, 0, false, false);

			Valve1ControlStateParameter = RegisterParameterReadOnly("Valve1ControlState", DiagnosisOutputControlValve1Group, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The result is inverted when the output state reports Reset: a clear High flag then reads as
				// true, and a set one reads as false.
				if (((TriPlus3Output)underlyingValues[1]).State != TriPlus3OutputState.Reset)
				{
					return ((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High);
				}
				else
				{
					return !((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High);
				}
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.ServiceAccess, 1, false);

			HammerControlStateParameter = RegisterParameterReadOnly("HammerControlState", DiagnosisOutputControlHammerGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same inversion rule as valve 1. It reads ValveOutput1State because the hammer
				// uses the valve 1 output.
				if (((TriPlus3Output)underlyingValues[1]).State != TriPlus3OutputState.Reset)
				{
					return ((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High);
				}
				else
				{
					return !((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High);
				}
			}, delegate (DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube;
			}, AccessLevel.ServiceAccess, 1, false);

			// Same Reset inversion as valve 1, applied to valve 2's output state.
			Valve2ControlStateParameter = RegisterParameterReadOnly("Valve2ControlState", DiagnosisOutputControlValve2Group, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput2StateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				if (((TriPlus3Output)underlyingValues[1]).State != TriPlus3OutputState.Reset)
				{
					return ((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High);
				}
				else
				{
					return !((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High);
				}
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.ServiceAccess, 1, false);

			// Shown only in Truck. BreakAlube shows the same input as HammerPedalInputState.
			ControlInputAStateParameter = RegisterParameterReadOnly("ControlInputAState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.ControlInputAStateParameter, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// A set EnableControlInputAPullup flag means a DebouncedHigh input counts as active. Without it,
				// a low input counts as active.
				var mode = (TriPlus3IndustrialOptions)underlyingValues[1];
				if (mode.HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup))
				{
					return ((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh);
				}
				else
				{
					return !((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh);
				}
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 5, false);

			// The hammer pedal reads control input A and its polarity flag. It is the BreakAlube
			// view of the same input as ControlInputAState.
			HammerPedalInputStateParameter = RegisterParameterReadOnly("HammerPedalInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.ControlInputAStateParameter, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[1];
				if (mode.HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup))
				{
					return ((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh);
				}
				else
				{
					return !((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh);
				}
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube;
			}, AccessLevel.Personal, 5, false);

			// Input C has no polarity flag here: only DebouncedHigh reads as true.
			ControlInputCStateParameter = RegisterParameterReadOnly("ControlInputCState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.BrakeInputStateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return ((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 7, false);

			// Requires Personal access, like the other input states. Only the Truck mode shows
			// it.
			C3B7InputStateParameter = RegisterParameterReadOnly("C3B7InputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.C3B7InputStateParameter, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate (DeviceItemModel item, IList underlyingValues)
			{
				// Raw byte nonzero XOR EnableC3B7InputPullup. For example, raw 1 with the flag set gives
				// false; raw 0 with the flag set gives true; with the flag clear, the raw level is
				// passed straight through.
				var mode = (TriPlus3IndustrialOptions)underlyingValues[1];
				return (byte)underlyingValues[0] != 0 ^ mode.HasFlag(TriPlus3IndustrialOptions.EnableC3B7InputPullup);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 21, false);

			SpeedParameter = RegisterParameterReadOnly("Speed", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.SpeedParameter, TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3IndustrialV1_0Device.IntervalType2Parameter, TriPlus3IndustrialV1_0Device.IntervalType3Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The device speed is a float rounded to whole units before the int cast. For
				// example, 42.6 gives 43.
				return (int)((float)underlyingValues[0]).RoundTo(1.0f);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Shown only for Truck, and only when at least one outlet uses Distance
				// intervals; otherwise speed plays no part in the intervals.
				return (TriPlus3ApplicationMode)underlyingValues[4] == TriPlus3ApplicationMode.Truck &&
					((TriPlus3IndustrialIntervalType)underlyingValues[1] == TriPlus3IndustrialIntervalType.Distance ||
					(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance ||
					(TriPlus3IndustrialIntervalType)underlyingValues[3] == TriPlus3IndustrialIntervalType.Distance);
			}, AccessLevel.Personal, 19, false);

			// Read and write access levels are taken from Period2, so they stay in step with that
			// device item.
			PeriodMinutesParameter = RegisterParameter("PeriodMinutes", ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.Period2Parameter, TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// PeriodMinutes shares the device's Period2 value. Editing it here changes Period2
				// for the other modes too.
				return (int)(ushort)underlyingValues[0];
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The unchecked cast wraps rather than throws, keeping only the low 16 bits. For
				// example, 65537 becomes 1.
				underlyingValues[0] = unchecked((ushort)(int)value);
			}, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Editable only when interval type 1 is BrakePulsesOrTime, the only
				// type that uses a time period in Trailer.
				return (TriPlus3IndustrialIntervalType)underlyingValues[1] == TriPlus3IndustrialIntervalType.BrakePulsesOrTime;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Visible only in Trailer mode.
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer;
			}, TriPlus3Device.Period2Parameter.AccessLevelRead, TriPlus3Device.Period2Parameter.AccessLevelWrite, 1, 1440, 6);

			// Read and write access levels follow Delivery1, since this value is stored in
			// Delivery1.
			DeliveryParameter = RegisterParameter("Delivery", ParametersIntervalGeneralGroup, typeof(double), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.Delivery1Parameter, TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The float is widened to double and rounded to 0.01, so float noise such as
				// 0.3000000119 shows as 0.3.
				return ((double)(float)underlyingValues[0]).RoundTo(0.01);
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Rounded again on write, so values stored on the device always have at most two
				// decimals.
				underlyingValues[0] = ((float)(double)value).RoundTo(0.01f);
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				var returnValue = (double)value;
				// The first check rejects entries with more than two decimals. Note that the
				// message shows the delivery per revolution (slot 1), not 0.01.
				if (!returnValue.IsMultipleOf(0.01))
				{
					return string.Format(Resources.Device_ValueTooPrecise, (float)underlyingValues[1]);
				}

				return null;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Slot 1, DeliveryPerRevolution, is both the minimum (in Trailer and BreakAlube) and
				// the step that delivery must be a multiple of.
				float maxDeliveryPerRevolution = (float)underlyingValues[1];
				float value = (float)underlyingValues[0];

				// Checks run in order and the first failure is returned: the BreakAlube range
				// first, then the one-revolution minimum, then the step.
				if ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
				{
					// BreakAlube accepts 0.2 to 4.0. For example, 4.2 fails here before the step
					// check is reached.
					if (value < 0.2f)
						return string.Format(Resources.Device_ValueTooLow, 0.2f);
					if (value > 4.0f)
						return string.Format(Resources.Device_ValueTooHigh, 4.0f);
				}

				if ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
				{
					// In Trailer and BreakAlube, delivery cannot be below one revolution's output.
					// For example, with 0.6 per revolution, 0.4 is too low.
					if (value < maxDeliveryPerRevolution)
						return string.Format(Resources.Device_ValueTooLow, maxDeliveryPerRevolution);
				}

				// Delivery must be a whole number of revolutions. For example, with 0.2 per
				// revolution, 1.0 passes and 0.5 is rejected as too precise.
				if (!value.IsMultipleOf(maxDeliveryPerRevolution))
				{
					return string.Format(Resources.Device_ValueTooPrecise, maxDeliveryPerRevolution);
				}

				return null;
			}, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Visible for Trailer and BreakAlube. Truck uses the per-outlet deliveries
				// instead.
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3Device.Delivery1Parameter.AccessLevelRead, TriPlus3Device.Delivery1Parameter.AccessLevelWrite, 0.1, 20.0, 4);

			// Read and write access levels follow the device's DeliveryPerRevolution item.
			DeliveryPerRevolutionBreakAlubeParameter = RegisterParameter("DeliveryPerRevolutionBreakAlube", ParametersIntervalGeneralGroup, typeof(TriPlus3DeliveryPerRotation), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var deliveryPerRevolution = (float)underlyingValues[0];

				// The raw float is matched with a tolerance rather than ==, because 0.1, 0.2 and
				// 0.6 have no exact float form.
				if (deliveryPerRevolution.IsCloseTo(0.1f))
					return TriPlus3DeliveryPerRotation._0_1cc;
				if (deliveryPerRevolution.IsCloseTo(0.2f))
					return TriPlus3DeliveryPerRotation._0_2cc;
				if (deliveryPerRevolution.IsCloseTo(0.6f))
					return TriPlus3DeliveryPerRotation._0_6cc;

				// Any other raw value falls back to the enum default rather than failing.
				return default(TriPlus3DeliveryPerRotation);
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Only the three listed values write anything. Any other enum value leaves the raw
				// value unchanged.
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
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Visible only in BreakAlube.
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelRead, TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelWrite, TriPlus3DeliveryPerRotation._0_2cc, TriPlus3DeliveryPerRotation._0_2cc, 0);

			// Access levels follow the device's interval type 1 item, which holds the interval type.
			IntervalType1Parameter = RegisterParameter("IntervalType1", ParametersIntervalOutlet1Group, typeof(TriPlus3IndustrialIntervalTypeTruck), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The stored interval type reads as the truck type of the same byte value.
				return (TriPlus3IndustrialIntervalTypeTruck)(byte)(TriPlus3IndustrialIntervalType)underlyingValues[0];
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The truck type is written back as the interval type of the same byte value.
				underlyingValues[0] = (TriPlus3IndustrialIntervalType)(byte)(TriPlus3IndustrialIntervalTypeTruck)value;
			}, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Editable only while outlet 1 has a delivery above zero. With zero delivery the
				// outlet is unused and its interval type is locked.
				return (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.IntervalType1Parameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.IntervalType1Parameter.AccessLevelWrite, TriPlus3IndustrialIntervalTypeTruck.Time, TriPlus3IndustrialIntervalTypeTruck.Distance, 2);

			IntervalType2Parameter = RegisterParameter("IntervalType2", ParametersIntervalOutlet2Group, typeof(TriPlus3IndustrialIntervalTypeTruck), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.IntervalType2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same mapping as IntervalType1, for outlet 2.
				return (TriPlus3IndustrialIntervalTypeTruck)(byte)(TriPlus3IndustrialIntervalType)underlyingValues[0];
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = (TriPlus3IndustrialIntervalType)(byte)(TriPlus3IndustrialIntervalTypeTruck)value;
			}, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Locked while Delivery2 is zero.
				return (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.IntervalType2Parameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.IntervalType2Parameter.AccessLevelWrite, TriPlus3IndustrialIntervalTypeTruck.Time, TriPlus3IndustrialIntervalTypeTruck.Distance, 2);

			IntervalType3Parameter = RegisterParameter("IntervalType3", ParametersIntervalOutlet3Group, typeof(TriPlus3IndustrialIntervalTypeTruck), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.IntervalType3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same mapping as IntervalType1, for outlet 3.
				return (TriPlus3IndustrialIntervalTypeTruck)(byte)(TriPlus3IndustrialIntervalType)underlyingValues[0];
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = (TriPlus3IndustrialIntervalType)(byte)(TriPlus3IndustrialIntervalTypeTruck)value;
			}, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (float)underlyingValues[1] > 0;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.IntervalType3Parameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.IntervalType3Parameter.AccessLevelWrite, TriPlus3IndustrialIntervalTypeTruck.Time, TriPlus3IndustrialIntervalTypeTruck.Distance, 2);

			// Shares the same device item and access levels as IntervalType1, but is shown only
			// for Trailer.
			IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(TriPlus3IndustrialIntervalTypeTrailer), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Reuses the device's interval type 1 for Trailer; the trailer types share its byte
				// values.
				return (TriPlus3IndustrialIntervalTypeTrailer)(byte)(TriPlus3IndustrialIntervalType)underlyingValues[0];
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// The trailer type is written back as the interval type of the same byte value.
				underlyingValues[0] = (TriPlus3IndustrialIntervalType)(byte)(TriPlus3IndustrialIntervalTypeTrailer)value;
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer;
			}, TriPlus3IndustrialV1_0Device.IntervalType1Parameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.IntervalType1Parameter.AccessLevelWrite, TriPlus3IndustrialIntervalTypeTrailer.BrakePulses, TriPlus3IndustrialIntervalTypeTrailer.BrakePulsesOrTime, 7);

			// All input action and type settings share ParameterFlags, so writing one rewrites the
			// whole flag word.
			ControlInputAActionParameter = RegisterParameter("ControlInputAAction", ParametersGeneralGeneralGroup, typeof(TriPlus3InputAction), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				// Start is reported when exactly one of ControlInputAHighActive and EnableControlInputAPullup is
				// set. For example, both set reads as Stop, and only EnableControlInputAPullup set reads as
				// Start.
				return mode.HasFlag(TriPlus3IndustrialOptions.ControlInputAHighActive) ^ mode.HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Bit 0x1 is set to (Start XOR EnableControlInputAPullup), so reading back with the same
				// EnableControlInputAPullup gives the chosen action. Changing polarity later flips the
				// reported action.
				underlyingValues[0] = (TriPlus3IndustrialOptions)(((TriPlus3InputAction)value == TriPlus3InputAction.Start) ^ ((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) ? (int)(TriPlus3IndustrialOptions)underlyingValues[0] | 0x1 : (int)(TriPlus3IndustrialOptions)underlyingValues[0] & 0xFE);
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 8);

			HammerPedalInputActionParameter = RegisterParameter("HammerPedalInputAction", ParametersGeneralGeneralGroup, typeof(TriPlus3InputAction), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				// Same bits as ControlInputAAction. The hammer pedal is input A as seen in
				// BreakAlube.
				return mode.HasFlag(TriPlus3IndustrialOptions.ControlInputAHighActive) ^ mode.HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Same encoding as ControlInputAAction: bit 0x1 holds the XOR of the chosen action
				// and EnableControlInputAPullup.
				underlyingValues[0] = (TriPlus3IndustrialOptions)(((TriPlus3InputAction)value == TriPlus3InputAction.Start) ^ ((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) ? (int)(TriPlus3IndustrialOptions)underlyingValues[0] | 0x1 : (int)(TriPlus3IndustrialOptions)underlyingValues[0] & 0xFE);
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 8);

			ControlInputBActionParameter = RegisterParameter("ControlInputBAction", ParametersGeneralGeneralGroup, typeof(TriPlus3InputAction), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				// Start is tied directly to ControlInputBHighActive, with no polarity term.
				return mode.HasFlag(TriPlus3IndustrialOptions.ControlInputBHighActive) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = ((TriPlus3InputAction)value == TriPlus3InputAction.Start) ? (TriPlus3IndustrialOptions)underlyingValues[0] | TriPlus3IndustrialOptions.ControlInputBHighActive : (TriPlus3IndustrialOptions)underlyingValues[0] & ~TriPlus3IndustrialOptions.ControlInputBHighActive;
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 9);

			ControlInputCActionParameter = RegisterParameter("ControlInputCAction", ParametersGeneralGeneralGroup, typeof(TriPlus3InputAction), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				// For input C, the Start action is stored as the ControlInputCHighActive bit itself.
				return mode.HasFlag(TriPlus3IndustrialOptions.ControlInputCHighActive) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = ((TriPlus3InputAction)value == TriPlus3InputAction.Start) ? (TriPlus3IndustrialOptions)underlyingValues[0] | TriPlus3IndustrialOptions.ControlInputCHighActive : (TriPlus3IndustrialOptions)underlyingValues[0] & ~TriPlus3IndustrialOptions.ControlInputCHighActive;
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 10);

			ControlInputATypeParameter = RegisterParameter("ControlInputAType", ParametersGeneralGeneralGroup, typeof(TriPlus3InputType), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				// EnableControlInputAPullup decides the type: set reads as Power, clear as Ground.
				return mode.HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) ? TriPlus3InputType.Power : TriPlus3InputType.Ground;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// A change of type flips bit 0x1, then sets 0x8 for Power or clears it with 0xF7
				// for Ground.
				if (((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) != ((TriPlus3InputType)value == TriPlus3InputType.Power))
					underlyingValues[0] = (TriPlus3IndustrialOptions)(((TriPlus3InputType)value == TriPlus3InputType.Power) ? ((int)(TriPlus3IndustrialOptions)underlyingValues[0] ^ 0x1) | 0x8 : ((int)(TriPlus3IndustrialOptions)underlyingValues[0] ^ 0x1) & 0xF7);
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 7);

			HammerPedalInputTypeParameter = RegisterParameter("HammerPedalInputType", ParametersGeneralGeneralGroup, typeof(TriPlus3InputType), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				return mode.HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) ? TriPlus3InputType.Power : TriPlus3InputType.Ground;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Same bit handling as ControlInputAType, shown in BreakAlube for the hammer
				// pedal.
				if (((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.EnableControlInputAPullup) != ((TriPlus3InputType)value == TriPlus3InputType.Power))
					underlyingValues[0] = (TriPlus3IndustrialOptions)(((TriPlus3InputType)value == TriPlus3InputType.Power) ? ((int)(TriPlus3IndustrialOptions)underlyingValues[0] ^ 0x1) | 0x8 : ((int)(TriPlus3IndustrialOptions)underlyingValues[0] ^ 0x1) & 0xF7);
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 7);

			C3B7InputTypeParameter = RegisterParameter("C3B7InputType", ParametersGeneralGeneralGroup, typeof(TriPlus3InputType), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var mode = (TriPlus3IndustrialOptions)underlyingValues[0];
				// EnableC3B7InputPullup decides the type. The same flag also inverts the level in
				// C3B7InputState.
				return mode.HasFlag(TriPlus3IndustrialOptions.EnableC3B7InputPullup) ? TriPlus3InputType.Power : TriPlus3InputType.Ground;
			}, delegate(DeviceItemModel item, object value, IList underlyingValues)
			{
				// Only bit 0x10 is touched: set for Power, cleared with 0xEF for Ground.
				underlyingValues[0] = (TriPlus3IndustrialOptions)(((TriPlus3InputType)value == TriPlus3InputType.Power) ? (int)(TriPlus3IndustrialOptions)underlyingValues[0] | 0x10 : (int)(TriPlus3IndustrialOptions)underlyingValues[0] & 0xEF);
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 11);

			HammerControlledByTriplusParameter = RegisterParameter("HammerControlledByTriplus", ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate (DeviceItemModel item, IList underlyingValues)
			{
				// A plain flag mapped to a bool, visible only in BreakAlube.
				return ((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.HammerControlledByTriplus);
			}, delegate (DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = (bool)value ? (TriPlus3IndustrialOptions)underlyingValues[0] | TriPlus3IndustrialOptions.HammerControlledByTriplus : (TriPlus3IndustrialOptions)underlyingValues[0] & ~TriPlus3IndustrialOptions.HammerControlledByTriplus;
			}, null, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 9);

			EnableLowLevelOnLampParameter = RegisterParameter("EnableLowLevelOnLamp", ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.LampFunctionParameter }, delegate (DeviceItemModel item, IList underlyingValues)
			{
				// This reads the EnableLowLevelOnLamp bit.
				return ((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.EnableLowLevelOnLamp);
			}, delegate (DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = (bool)value ? (TriPlus3IndustrialOptions)underlyingValues[0] | TriPlus3IndustrialOptions.EnableLowLevelOnLamp : (TriPlus3IndustrialOptions)underlyingValues[0] & ~TriPlus3IndustrialOptions.EnableLowLevelOnLamp;
			}, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Editable only when the lamp function is not Disabled. The setting has no effect
				// without the lamp.
				return (TriPlus3LampFunction)underlyingValues[1] != TriPlus3LampFunction.Disabled;
			}, null, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 4);

			ExtendedLampFunctionParameter = RegisterParameter("ExtendedLampFunction", ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.ParameterFlagsParameter, TriPlus3Device.LampFunctionParameter }, delegate (DeviceItemModel item, IList underlyingValues)
			{
				// Plain bool over the ExtendedLampFunction bit. It has the same lamp-function lock as
				// EnableLowLevelOnLamp.
				return ((TriPlus3IndustrialOptions)underlyingValues[0]).HasFlag(TriPlus3IndustrialOptions.ExtendedLampFunction);
			}, delegate (DeviceItemModel item, object value, IList underlyingValues)
			{
				underlyingValues[0] = (bool)value ? (TriPlus3IndustrialOptions)underlyingValues[0] | TriPlus3IndustrialOptions.ExtendedLampFunction : (TriPlus3IndustrialOptions)underlyingValues[0] & ~TriPlus3IndustrialOptions.ExtendedLampFunction;
			}, null, null, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Neither lamp option has a visibility check, so both show in every application
				// mode.
				return (TriPlus3LampFunction)underlyingValues[1] != TriPlus3LampFunction.Disabled;
			}, null, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3IndustrialV1_0Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 5);

			// Read-only here. The mode is changed only through SetApplicationModeCommand.
			ApplicationModeParameter = RegisterParameterReadOnly("ApplicationMode", ParametersApplicationApplicationTypeGroup, typeof(TriPlus3IndustrialApplicationMode), typeof(TriPlus3IndustrialV1_0DeviceModel), TriPlus3Device.ApplicationModeParameter, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The raw byte is cast directly. A byte outside the enum's defined values shows as
				// a plain number, not as an error.
				return (TriPlus3IndustrialApplicationMode)(byte)underlyingValues[0];
			}, 1, true);

			TimerStateTruckParameter = RegisterParameterReadOnly("TimerStateTruck", DiagnosisGeneralGroup, typeof(TriPlus3TimerStateTruck), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The truck, trailer and BreakAlube timer states all read the same TimerState
				// byte. Only the enum type and the visible mode differ.
				return (TriPlus3TimerStateTruck)(byte)underlyingValues[0];
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 0, false);

			TimerStateTrailerParameter = RegisterParameterReadOnly("TimerStateTrailer", DiagnosisGeneralGroup, typeof(TriPlus3TimerStateTrailer), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3TimerStateTrailer)(byte)underlyingValues[0];
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer;
			}, AccessLevel.Personal, 0, false);

			TimerStateBreakAlubeParameter = RegisterParameterReadOnly("TimerStateBreakAlube", DiagnosisGeneralGroup, typeof(TriPlus3TimerStateBreakAlube), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3TimerStateBreakAlube)(byte)underlyingValues[0];
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
			}, AccessLevel.Personal, 0, false);

			RemainingPeriod1TimeParameter = RegisterParameterReadOnly("RemainingPeriod1Time", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// The device counts in seconds. For example, 5400 gives 1 h 30 min.
				return TimeSpan.FromSeconds((uint)underlyingValues[0]);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Outlet 1's remaining time shows only when delivery 1 is above zero, its interval
				// type is Time, Distance, TimeControlA or BrakePulses, and the mode is Truck.
				if ((float)underlyingValues[1] > 0)
				{
					if ((TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Time ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.TimeControlA ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.BrakePulses)
					{
						return (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck;
					}
				}

				return false;
			}, AccessLevel.Personal, 1, false);

			RemainingPeriod1DistanceParameter = RegisterParameterReadOnly("RemainingPeriod1Distance", DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same raw counter as RemainingPeriod1Time, read as a distance. It is widened to
				// long without conversion.
				return (long)(uint)underlyingValues[0];
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Shown when outlet 1 uses Distance. The time view also lists Distance, so both
				// views show together then.
				return (float)underlyingValues[1] > 0 && (TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance && (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 1, false);

			RemainingPeriod2TimeParameter = RegisterParameterReadOnly("RemainingPeriod2Time", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3IndustrialV1_0Device.IntervalType2Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return TimeSpan.FromSeconds((uint)underlyingValues[0]);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same rule as outlet 1, applied to delivery 2 and interval type 2.
				if ((float)underlyingValues[1] > 0)
				{
					if ((TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Time ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.TimeControlA ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.BrakePulses)
					{
						return (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck;
					}
				}

				return false;
			}, AccessLevel.Personal, 3, false);

			RemainingPeriod2DistanceParameter = RegisterParameterReadOnly("RemainingPeriod2Distance", DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3IndustrialV1_0Device.IntervalType2Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (long)(uint)underlyingValues[0];
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Distance view for outlet 2, shown only for Distance.
				return (float)underlyingValues[1] > 0 && (TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance && (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 3, false);

			RemainingPeriodMinutesParameter = RegisterParameterReadOnly("RemainingPeriodMinutes", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter, TriPlus3IndustrialV1_0Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Reads the RemainingPeriod2 counter in seconds, matching PeriodMinutes, which
				// shares Period2.
				return TimeSpan.FromSeconds((uint)underlyingValues[0]);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Shown only in Trailer with interval type BrakePulsesOrTime, the same
				// condition that unlocks PeriodMinutes.
				return (TriPlus3IndustrialIntervalType)underlyingValues[1] == TriPlus3IndustrialIntervalType.BrakePulsesOrTime &&
					(TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer;
			}, AccessLevel.Personal, 2, false);

			RemainingPeriod3TimeParameter = RegisterParameterReadOnly("RemainingPeriod3Time", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3IndustrialV1_0Device.IntervalType3Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return TimeSpan.FromSeconds((uint)underlyingValues[0]);
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Same rule as outlet 1, applied to delivery 3 and interval type 3.
				if ((float)underlyingValues[1] > 0)
				{
					if ((TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Time ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.TimeControlA ||
						(TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.BrakePulses)
					{
						return (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck;
					}
				}

				return false;
			}, AccessLevel.Personal, 5, false);

			RemainingPeriod3DistanceParameter = RegisterParameterReadOnly("RemainingPeriod3Distance", DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3IndustrialV1_0Device.IntervalType3Parameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (long)(uint)underlyingValues[0];
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Distance view for outlet 3, shown only for Distance.
				return (float)underlyingValues[1] > 0 && (TriPlus3IndustrialIntervalType)underlyingValues[2] == TriPlus3IndustrialIntervalType.Distance && (TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck;
			}, AccessLevel.Personal, 5, false);

			// Reads only the global flags, so it shows in every application mode.
			AutomaticStateParameter = RegisterParameterReadOnly("AutomaticState", DiagnosisOperatingModeAutomaticGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Automatic means PumpControlledManually and HandlingTestCycle are both clear, so
				// automatic reads false during a cycle.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) == 0 && !((TriPlus3IndustrialGlobalFlags)underlyingValues[0]).HasFlag(TriPlus3IndustrialGlobalFlags.HandlingTestCycle);
			}, AccessLevel.Personal, 1, false);

			ManualStateParameter = RegisterParameterReadOnly("ManualState", DiagnosisOperatingModeManualGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, delegate(DeviceItemModel item, IList underlyingValues)
			{
				// Manual is exactly PumpControlledManually being set. The output toggles are enabled
				// under the same condition.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0] & TriPlus3IndustrialGlobalFlags.PumpControlledManually) != 0;
			}, AccessLevel.ServiceAccess, 1, false);

			TestCycle1StateParameter = RegisterParameterReadOnly("TestCycle1State", DiagnosisOperatingModeTestCycle1Group, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				// A cycle counts as running only when HandlingTestCycle is set and the cycle field
				// (bits 21 and 22) names this cycle.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0]).HasFlag(TriPlus3IndustrialGlobalFlags.HandlingTestCycle) && testCycle == TriPlus3TestCycle.StartOutlet1;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1, false);

			TestCycleStateParameter = RegisterParameterReadOnly("TestCycleState", DiagnosisOperatingModeTestCycleGroup, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				// Checks for StartOutlet1 because StartTestCycle sends StartOutlet1 in Trailer and
				// BreakAlube.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0]).HasFlag(TriPlus3IndustrialGlobalFlags.HandlingTestCycle) && testCycle == TriPlus3TestCycle.StartOutlet1;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1, false);

			TestCycle2StateParameter = RegisterParameterReadOnly("TestCycle2State", DiagnosisOperatingModeTestCycle2Group, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				// Same rule, for cycle 2.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0]).HasFlag(TriPlus3IndustrialGlobalFlags.HandlingTestCycle) && testCycle == TriPlus3TestCycle.StartOutlet2;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1, false);

			TestCycle3StateParameter = RegisterParameterReadOnly("TestCycle3State", DiagnosisOperatingModeTestCycle3Group, typeof(bool), typeof(TriPlus3IndustrialV1_0DeviceModel), new DeviceItem[] { TriPlus3IndustrialV1_0Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, delegate(DeviceItemModel item, IList underlyingValues)
			{
				var testCycle = (TriPlus3TestCycle)(((int)(TriPlus3IndustrialGlobalFlags)underlyingValues[0] & 0x600000) >> 21);
				// Same rule, for cycle 3.
				return ((TriPlus3IndustrialGlobalFlags)underlyingValues[0]).HasFlag(TriPlus3IndustrialGlobalFlags.HandlingTestCycle) && testCycle == TriPlus3TestCycle.StartOutlet3;
			}, delegate(DeviceItemModel item, IList underlyingValues)
			{
				return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
			}, TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1, false);
		}
		#endregion

        #region Constructors
		// Note: Model instances are only created by the corresponding device.
		internal TriPlus3IndustrialV1_0DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType) :
			base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}
		#endregion

        #region Public Properties
		#region General

		/// <summary>
		/// Valve 1 control state.
		/// </summary>
		public bool Valve1ControlState => (bool)this.GetParameter(Valve1ControlStateParameter);

		/// <summary>
		/// Hammer control state.
		/// </summary>
		public bool HammerControlState => (bool)this.GetParameter(HammerControlStateParameter);

		/// <summary>
		/// Valve 2 control state.
		/// </summary>
		public bool Valve2ControlState => (bool)this.GetParameter(Valve2ControlStateParameter);

		/// <summary>
		/// Control input A state.
		/// </summary>
		public bool ControlInputAState => (bool)this.GetParameter(ControlInputAStateParameter);

		/// <summary>
		/// Hammer pedal input state.
		/// </summary>
		public bool HammerPedalInputState => (bool)this.GetParameter(HammerPedalInputStateParameter);

		/// <summary>
		/// Control input C state.
		/// </summary>
		public bool ControlInputCState => (bool)this.GetParameter(ControlInputCStateParameter);

		/// <summary>
		/// Control input B (BRAKE/C3B7) state.
		/// </summary>
		public bool C3B7InputState => (bool)this.GetParameter(C3B7InputStateParameter);

		/// <summary>
		/// Speed (kph).
		/// </summary><value>
		/// Speed (kph).
		/// </value>
		public int Speed => (int)this.GetParameter(SpeedParameter);

		/// <summary>
		/// Delivery (cc per brake pulse).
		/// </summary>
		public double Delivery
		{
			get
			{
				return (double)this.GetParameter(DeliveryParameter);
			}
			set
			{
				this.SetParameter(DeliveryParameter, value);
			}
		}

		/// <summary>
		/// Delivery per revolution/break alube (cc per rotation).
		/// </summary>
		public TriPlus3DeliveryPerRotation DeliveryPerRevolutionBreakAlube
		{
			get
			{
				return (TriPlus3DeliveryPerRotation)this.GetParameter(DeliveryPerRevolutionBreakAlubeParameter);
			}
			set
			{
				this.SetParameter(DeliveryPerRevolutionBreakAlubeParameter, value);
			}
		}

		/// <summary>
		/// Period (minutes).
		/// </summary>
		public int PeriodMinutes
		{
			get
			{
				return (int)this.GetParameter(PeriodMinutesParameter);
			}
			set
			{
				this.SetParameter(PeriodMinutesParameter, value);
			}
		}

		/// <summary>
		/// Type of interval for lubricant output 1 (truck/industrial).
		/// </summary>
		public TriPlus3IndustrialIntervalTypeTruck IntervalType1
		{
			get
			{
				return (TriPlus3IndustrialIntervalTypeTruck)this.GetParameter(IntervalType1Parameter);
			}
			set
			{
				this.SetParameter(IntervalType1Parameter, value);
			}
		}

		/// <summary>
		/// Type of interval for lubricant output 2 (truck/industrial).
		/// </summary>
		public TriPlus3IndustrialIntervalTypeTruck IntervalType2
		{
			get
			{
				return (TriPlus3IndustrialIntervalTypeTruck)this.GetParameter(IntervalType2Parameter);
			}
			set
			{
				this.SetParameter(IntervalType2Parameter, value);
			}
		}

		/// <summary>
		/// Type of interval for lubricant output 3 (truck/industrial).
		/// </summary>
		public TriPlus3IndustrialIntervalTypeTruck IntervalType3
		{
			get
			{
				return (TriPlus3IndustrialIntervalTypeTruck)this.GetParameter(IntervalType3Parameter);
			}
			set
			{
				this.SetParameter(IntervalType3Parameter, value);
			}
		}

		/// <summary>
		/// Type of interval for lubricant output 1 (trailer).
		/// </summary>
		public TriPlus3IndustrialIntervalTypeTrailer IntervalType
		{
			get
			{
				return (TriPlus3IndustrialIntervalTypeTrailer)this.GetParameter(IntervalTypeParameter);
			}
			set
			{
				this.SetParameter(IntervalTypeParameter, value);
			}
		}

		/// <summary>
		/// Function of control input A.
		/// </summary>
		public TriPlus3InputAction ControlInputAAction
		{
			get
			{
				return (TriPlus3InputAction)this.GetParameter(ControlInputAActionParameter);
			}
			set
			{
				this.SetParameter(ControlInputAActionParameter, value);
			}
		}

		/// <summary>
		/// Function of the hammer pedal input.
		/// </summary>
		public TriPlus3InputAction HammerPedalInputAction
		{
			get
			{
				return (TriPlus3InputAction)this.GetParameter(HammerPedalInputActionParameter);
			}
			set
			{
				this.SetParameter(HammerPedalInputActionParameter, value);
			}
		}

		/// <summary>
		/// Function of control input B.
		/// </summary>
		public TriPlus3InputAction ControlInputBAction
		{
			get
			{
				return (TriPlus3InputAction)this.GetParameter(ControlInputBActionParameter);
			}
			set
			{
				this.SetParameter(ControlInputBActionParameter, value);
			}
		}

		/// <summary>
		/// Function of control input C.
		/// </summary>
		public TriPlus3InputAction ControlInputCAction
		{
			get
			{
				return (TriPlus3InputAction)this.GetParameter(ControlInputCActionParameter);
			}
			set
			{
				this.SetParameter(ControlInputCActionParameter, value);
			}
		}

		/// <summary>
		/// Type of control input A.
		/// </summary>
		public TriPlus3InputType ControlInputAType
		{
			get
			{
				return (TriPlus3InputType)this.GetParameter(ControlInputATypeParameter);
			}
			set
			{
				this.SetParameter(ControlInputATypeParameter, value);
			}
		}

		/// <summary>
		/// Type of hammer pedal input.
		/// </summary>
		public TriPlus3InputType HammerPedalInputType
		{
			get
			{
				return (TriPlus3InputType)this.GetParameter(HammerPedalInputTypeParameter);
			}
			set
			{
				this.SetParameter(HammerPedalInputTypeParameter, value);
			}
		}

		/// <summary>
		/// Type of control input B (BRAKE/C3B7).
		/// </summary>
		public TriPlus3InputType C3B7InputType
		{
			get
			{
				return (TriPlus3InputType)this.GetParameter(C3B7InputTypeParameter);
			}
			set
			{
				this.SetParameter(C3B7InputTypeParameter, value);
			}
		}

		/// <summary>
		/// Hammer controlled by TRIPLUS3.
		/// </summary>
		public bool HammerControlledByTriplus
		{
			get
			{
				return (bool)this.GetParameter(HammerControlledByTriplusParameter);
			}
			set
			{
				this.SetParameter(HammerControlledByTriplusParameter, value);
			}
		}

		/// <summary>
		/// Enable low level on lamp.
		/// </summary>
		public bool EnableLowLevelOnLamp
		{
			get
			{
				return (bool)this.GetParameter(EnableLowLevelOnLampParameter);
			}
			set
			{
				this.SetParameter(EnableLowLevelOnLampParameter, value);
			}
		}

		/// <summary>
		/// Extended lamp function.
		/// </summary>
		public bool ExtendedLampFunction
		{
			get
			{
				return (bool)this.GetParameter(ExtendedLampFunctionParameter);
			}
			set
			{
				this.SetParameter(ExtendedLampFunctionParameter, value);
			}
		}

		/// <summary>
		/// Operating state (truck).
		/// </summary>
		public TriPlus3TimerStateTruck TimerStateTruck => (TriPlus3TimerStateTruck)this.GetParameter(TimerStateTruckParameter);

		/// <summary>
		/// Operating state (trailer).
		/// </summary>
		public TriPlus3TimerStateTrailer TimerStateTrailer => (TriPlus3TimerStateTrailer)this.GetParameter(TimerStateTrailerParameter);

		/// <summary>
		/// Operating state (break-a-lube).
		/// </summary>
		public TriPlus3TimerStateBreakAlube TimerStateBreakAlube => (TriPlus3TimerStateBreakAlube)this.GetParameter(TimerStateBreakAlubeParameter);

		/// <summary>
		/// Remaining period 1 (time).
		/// </summary>
		public TimeSpan RemainingPeriod1Time => (TimeSpan)this.GetParameter(RemainingPeriod1TimeParameter);

		/// <summary>
		/// Remaining period 1 (distance).
		/// </summary>
		public long RemainingPeriod1Distance => (long)this.GetParameter(RemainingPeriod1DistanceParameter);

		/// <summary>
		/// Remaining period 2 (time).
		/// </summary>
		public TimeSpan RemainingPeriod2Time => (TimeSpan)this.GetParameter(RemainingPeriod2TimeParameter);

		/// <summary>
		/// Remaining period 2 (distance).
		/// </summary>
		public long RemainingPeriod2Distance => (long)this.GetParameter(RemainingPeriod2DistanceParameter);

		/// <summary>
		/// Remaining period (minutes).
		/// </summary>
		public TimeSpan RemainingPeriodMinutes => (TimeSpan)this.GetParameter(RemainingPeriodMinutesParameter);

		/// <summary>
		/// Remaining period 3 (time).
		/// </summary>
		public TimeSpan RemainingPeriod3Time => (TimeSpan)this.GetParameter(RemainingPeriod3TimeParameter);

		/// <summary>
		/// Remaining period 3 (distance).
		/// </summary>
		public long RemainingPeriod3Distance => (long)this.GetParameter(RemainingPeriod3DistanceParameter);
		#endregion

		#region Diagnosis

		#region Operating Modes

		/// <summary>
		/// Operating mode automatic state.
		/// </summary>
		public bool AutomaticState => (bool)this.GetParameter(AutomaticStateParameter);

		/// <summary>
		/// Operating mode manual state.
		/// </summary>
		public bool ManualState => (bool)this.GetParameter(ManualStateParameter);

		/// <summary>
		/// Operating mode test cycle 1 state.
		/// </summary>
		public bool TestCycle1State => (bool)this.GetParameter(TestCycle1StateParameter);

		/// <summary>
		/// Operating mode test cycle state.
		/// </summary>
		public bool TestCycleState => (bool)this.GetParameter(TestCycleStateParameter);

		/// <summary>
		/// Operating mode test cycle 2 state.
		/// </summary>
		public bool TestCycle2State => (bool)this.GetParameter(TestCycle2StateParameter);

		/// <summary>
		/// Operating mode test cycle 3 state.
		/// </summary>
		public bool TestCycle3State => (bool)this.GetParameter(TestCycle3StateParameter);

		#endregion

		#region Output Control
		#endregion

		#endregion

		#endregion

		#region Public Methods
		#region Manual Operating Mode
		/// <summary>
		/// Executes the <see cref="SetManualCommand"/> command.
		/// </summary>
		public void SetManual()
		{
			// Whether the command can run is decided by its enabled check; this call only triggers
			// it.
			this.ExecuteCommand(SetManualCommand);
		}
		#endregion

		#region Test Cycle 1 Operating Mode
		/// <summary>
		/// Executes the <see cref="StartTestCycle1Command"/> command.
		/// </summary>
		public void StartTestCycle1()
		{
			this.ExecuteCommand(StartTestCycle1Command);
		}
		#endregion

		#region Test Cycle Operating Mode
		/// <summary>
		/// Executes the <see cref="StartTestCycleCommand"/> command.
		/// </summary>
		public void StartTestCycle()
		{
			this.ExecuteCommand(StartTestCycleCommand);
		}

		#endregion

		#region Test Cycle 2 Operating Mode
		/// <summary>
		/// Executes the <see cref="StartTestCycle2Command"/> command.
		/// </summary>
		public void StartTestCycle2()
		{
			this.ExecuteCommand(StartTestCycle2Command);
		}
		#endregion

		#region Test Cycle 3 Operating Mode
		/// <summary>
		/// Executes the <see cref="StartTestCycle3Command"/> command.
		/// </summary>
		public void StartTestCycle3()
		{
			this.ExecuteCommand(StartTestCycle3Command);
		}
		#endregion

		#region Output Control
		#region Pump

		/// <summary>
		/// Executes the <see cref="TogglePumpOutputCommand"/> command.
		/// </summary>
		public void TogglePumpOutput()
		{
			this.ExecuteCommand(TogglePumpOutputCommand);
		}
		#endregion

		#region Lamp

		/// <summary>
		/// Executes the <see cref="ToggleLampOutputCommand"/> command.
		/// </summary>
		public void ToggleLampOutput()
		{
			this.ExecuteCommand(ToggleLampOutputCommand);
		}
		#endregion

		#region Valve 1

		/// <summary>
		/// Executes the <see cref="ToggleValveOutput1Command"/> command.
		/// </summary>
		public void ToggleValveOutput1()
		{
			this.ExecuteCommand(ToggleValveOutput1Command);
		}
		#endregion

		#region Hammer

		/// <summary>
		/// Executes the <see cref="ToggleHammerOutputCommand"/> command.
		/// </summary>
		public void ToggleHammerOutput()
		{
			this.ExecuteCommand(ToggleHammerOutputCommand);
		}
		#endregion

		#region Valve 2

		/// <summary>
		/// Executes the <see cref="ToggleValveOutput2Command"/> command.
		/// </summary>
		public void ToggleValveOutput2()
		{
			this.ExecuteCommand(ToggleValveOutput2Command);
		}
		#endregion

		#endregion
		#endregion
    }
}
