namespace Zalrelio.RALVEREL.Models
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Core;
	using Core.Session;
	using Properties;
	using Security;

	/// <summary>
	/// Standard (application) device model.
	/// </summary>
	public abstract class TriPlus3StandardDeviceModel : TriPlus3DeviceModel
	{
		#region Public Commands

		/// <summary>
		/// Gets the set application mode command.
		/// </summary>
		/// <value>The set application mode command.</value>
		public static readonly DeviceCommandModel SetApplicationModeCommand = RegisterCommand("SetApplicationMode",
			DeviceModel.ParametersApplicationApplicationTypeGroup, typeof(TriPlus3ApplicationMode), typeof(TriPlus3StandardDeviceModel), TriPlus3Device.SetApplicationModeCommand,
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (TriPlus3ApplicationMode)value, 0, true, true);

		/// <summary>
		/// Gets the set manual command.
		/// </summary>
		/// <value>The set manual command.</value>
		public static readonly DeviceCommandModel SetManualCommand = RegisterCommand("SetManual", TriPlus3DeviceModel.DiagnosisOperatingModeManualGroup, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand },
			(DeviceItemModel item, object value, IList underlyingValues) =>
			{
				// Every output is reset to SetManualOff and the test cycle to Stop before manual mode is
				// entered. Indices 1 to 5 follow the order of the item array above, with the
				// global flags at index 0 left untouched. Reordering that array without updating
				// these indices would write a value to the wrong device item.
				underlyingValues[1] = TriPlus3OutputControl.SetManualOff;
				// Index 2 is the lamp output command in the item array.
				underlyingValues[2] = TriPlus3OutputControl.SetManualOff;
				// Index 3 is valve output 1 and index 4 is valve output 2. Both are switched off
				// even in modes where only one valve is shown.
				underlyingValues[3] = TriPlus3OutputControl.SetManualOff;
				underlyingValues[4] = TriPlus3OutputControl.SetManualOff;
				// Index 5 holds a TriPlus3TestCycle, not an output control value. Writing Stop
				// here stops a running test cycle as part of entering manual mode.
				underlyingValues[5] = TriPlus3TestCycle.Stop;
			},
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0) || (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) == 0));

		/// <summary>
		/// Gets the start test cycle 1 command.
		/// </summary>
		/// <value>The start test cycle 1 command.</value>
		public static readonly DeviceCommandModel StartTestCycle1Command = RegisterCommand("StartTestCycle1", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycle1Group, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, object value, IList underlyingValues) =>
			{
				// Index 1 is Delivery1 and is only read by the enable check, so the writes start
				// at index 2. Pump, lamp and both valves go to SetAutomatic so the controller drives them
				// during the cycle.
				underlyingValues[2] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[3] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[4] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[5] = TriPlus3OutputControl.SetAutomatic;
				// Index 6 selects which cycle the controller runs, and it must be set together
				// with the outputs in this same command.
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet1;
			},
			(DeviceItemModel item, IList underlyingValues) =>
			{
				// The test-cycle field is masked out of the global flags and shifted down by 21
				// bits so it compares directly with TriPlus3TestCycle values. For example, a
				// masked value of 2 << 21 becomes 2. The uint cast keeps the shift logical, so a
				// set top bit cannot sign-extend into the result. The byte cast keeps only the low
				// eight bits.
				TriPlus3TestCycle testCycle = (TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21));
				// Cycle 1 may start only outside manual mode and only when no test cycle runs or
				// cycle 1 already runs. Delivery 1 must also be above zero, so a zero or negative
				// delivery disables the command. Index 1 must stay the float delivery parameter,
				// because the cast fails on any other type.
				return ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet1) && (float)underlyingValues[1] > 0.0f;
			}, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[7]) == TriPlus3ApplicationMode.Truck, TriPlus3Device.TestCycleCommand.AccessLevelWrite);

		/// <summary>
		/// Gets the start test cycle command.
		/// </summary>
		/// <value>The start test cycle command.</value>
		public static readonly DeviceCommandModel StartTestCycleCommand = RegisterCommand("StartTestCycle", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycleGroup, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, object value, IList underlyingValues) =>
			{
				// This command shares the item layout of the cycle 1 command, so indices 2 to 6
				// mean the same items. It is offered in the Trailer and BreakAlube modes instead of
				// Truck.
				underlyingValues[2] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[3] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[4] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[5] = TriPlus3OutputControl.SetAutomatic;
				// This command writes StartOutlet1 as the cycle value. Its state parameter likewise
				// reports StartOutlet1.
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet1;
			},
			(DeviceItemModel item, IList underlyingValues) =>
			{
				// This uses the same extraction of the test-cycle field from bit 21 of the global
				// flags as in the cycle 1 command.
				TriPlus3TestCycle testCycle = (TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21));
				// The command is enabled under the same rules as cycle 1: automatic mode, no other
				// cycle running, and a positive delivery 1.
				return ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet1) && (float)underlyingValues[1] > 0.0f;
			}, (DeviceItemModel item, IList underlyingValues) => (((TriPlus3ApplicationMode)underlyingValues[7]) == TriPlus3ApplicationMode.Trailer) || (((TriPlus3ApplicationMode)underlyingValues[7]) == TriPlus3ApplicationMode.BreakAlube), TriPlus3Device.TestCycleCommand.AccessLevelWrite);

		/// <summary>
		/// Gets the start test cycle 2.
		/// </summary>
		/// <value>The start test cycle 2.</value>
		public static readonly DeviceCommandModel StartTestCycle2Command = RegisterCommand("StartTestCycle2", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycle2Group, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.Delivery2Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, object value, IList underlyingValues) =>
			{
				// Index 1 is Delivery2 here, so the output indices are the same as for cycle 1.
				underlyingValues[2] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[3] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[4] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[5] = TriPlus3OutputControl.SetAutomatic;
				// Writing StartOutlet2 selects the second cycle on the controller.
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet2;
			},
			(DeviceItemModel item, IList underlyingValues) =>
			{
				// This uses the same field extraction as in the cycle 1 command.
				TriPlus3TestCycle testCycle = (TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21));
				// Cycle 2 is blocked while cycle 1 or cycle 3 runs. It also needs a positive
				// delivery 2.
				return ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet2) && (float)underlyingValues[1] > 0.0f;
			}, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[7]) == TriPlus3ApplicationMode.Truck, TriPlus3Device.TestCycleCommand.AccessLevelWrite);

		/// <summary>
		/// Gets the start test cycle 3.
		/// </summary>
		/// <value>The start test cycle 3.</value>
		public static readonly DeviceCommandModel StartTestCycle3Command = RegisterCommand("StartTestCycle3", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycle3Group, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.Delivery3Parameter, TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, object value, IList underlyingValues) =>
			{
				// Index 1 is Delivery3, and the outputs again start at index 2.
				underlyingValues[2] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[3] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[4] = TriPlus3OutputControl.SetAutomatic;
				underlyingValues[5] = TriPlus3OutputControl.SetAutomatic;
				// Writing StartOutlet3 selects the third cycle on the controller.
				underlyingValues[6] = TriPlus3TestCycle.StartOutlet3;
			},
			(DeviceItemModel item, IList underlyingValues) =>
			{
				// This uses the same field extraction as in the cycle 1 command.
				TriPlus3TestCycle testCycle = (TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21));
				// Cycle 3 is blocked while another cycle runs. It also needs a positive delivery
				// 3.
				return ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0 && (testCycle == TriPlus3TestCycle.Stop || testCycle == TriPlus3TestCycle.StartOutlet3) && (float)underlyingValues[1] > 0.0f;
			}, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[7]) == TriPlus3ApplicationMode.Truck, TriPlus3Device.TestCycleCommand.AccessLevelWrite);

		/// <summary>
		/// Gets the toggle pump output command.
		/// </summary>
		/// <value>The toggle pump output command.</value>
		public static readonly DeviceCommandModel TogglePumpOutputCommand = RegisterCommand("TogglePumpOutput", TriPlus3DeviceModel.DiagnosisOutputControlPumpGroup, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.PumpOutputStateParameter, TriPlus3Device.SetPumpOutputCommand },
			ConvertToggleOutputCommandValue,
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0));

		/// <summary>
		/// Gets the toggle lamp output command.
		/// </summary>
		/// <value>The toggle lamp output command.</value>
		public static readonly DeviceCommandModel ToggleLampOutputCommand = RegisterCommand("ToggleLampOutput", TriPlus3DeviceModel.DiagnosisOutputControlLampGroup, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.LampOutputStateParameter, TriPlus3Device.SetLampOutputCommand },
			ConvertToggleOutputCommandValue,
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0));

		/// <summary>
		/// Gets the toggle valve output 1 command.
		/// </summary>
		/// <value>The toggle valve output 1 command.</value>
		public static readonly DeviceCommandModel ToggleValveOutput1Command = RegisterCommand("ToggleValveOutput1", TriPlus3DeviceModel.DiagnosisOutputControlValve1Group, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.ApplicationModeParameter },
			ConvertToggleOutputCommandValue,
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0), (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[4]) == TriPlus3ApplicationMode.Truck);

		/// <summary>
		/// Gets the toggle hammer output command.
		/// </summary>
		/// <value>The toggle hammer output command.</value>
		public static readonly DeviceCommandModel ToggleHammerOutputCommand = RegisterCommand("ToggleHammerOutput", TriPlus3DeviceModel.DiagnosisOutputControlHammerGroup, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.ApplicationModeParameter },
			ConvertToggleOutputCommandValue,
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0), (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[3]) == TriPlus3ApplicationMode.BreakAlube);

		/// <summary>
		/// Gets the toggle valve output 2 command.
		/// </summary>
		/// <value>The toggle valve output 2 command.</value>
		public static readonly DeviceCommandModel ToggleValveOutput2Command = RegisterCommand("ToggleValveOutput2", TriPlus3DeviceModel.DiagnosisOutputControlValve2Group, typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput2StateParameter, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.ApplicationModeParameter },
			ConvertToggleOutputCommandValue,
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0), (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[4]) == TriPlus3ApplicationMode.Truck);

		/// <summary>
		/// Gets the valve 1 control state.
		/// </summary>
		/// <value>The valve 1 control state.</value>
		public bool Valve1ControlState => (bool)GetParameter(Valve1ControlStateParameter);

		/// <summary>
		/// Gets the hammer control state.
		/// </summary>
		/// <value>The hammer control state.</value>
		public bool HammerControlState => (bool)GetParameter(HammerControlStateParameter);

		/// <summary>
		/// Gets the valve 2 control state.
		/// </summary>
		/// <value>The valve 2 control state.</value>
		public bool Valve2ControlState => (bool)GetParameter(Valve2ControlStateParameter);

		/// <summary>
		/// Gets a value indicating whether the control input A is closed.
		/// </summary>
		/// <value>Value indicating whether the control input A is closed.</value>
		public bool ControlInputAState => (bool)GetParameter(ControlInputAStateParameter);

		/// <summary>
		/// Gets a value indicating whether the hammer pedal input is closed.
		/// </summary>
		/// <value>Value indicating whether the hammer pedal input is closed.</value>
		public bool HammerPedalInputState => (bool)GetParameter(HammerPedalInputStateParameter);

		/// <summary>
		/// Gets a value indicating whether the C3B7 input is closed.
		/// </summary>
		/// <value>Value indicating whether the C3B7 input is closed.</value>
		public bool C3B7InputState => (bool)GetParameter(C3B7InputStateParameter);

		/// <summary>
		/// Gets the speed.
		/// </summary>
		/// <value>The speed.</value>
		public int Speed => (int)GetParameter(SpeedParameter);

		/// <summary>
		/// Gets or sets the period minutes.
		/// </summary>
		/// <value>The period minutes.</value>
		public int PeriodMinutes
		{
			// The device stores the period as a ushort. The parameter limits it to the range 1 to
			// 1440.
			get { return (int)GetParameter(PeriodMinutesParameter); }
			// The value is narrowed to ushort when written. Only the parameter's 1 to 1440 range
			// keeps the narrowing from truncating it.
			set { SetParameter(PeriodMinutesParameter, value); }
		}

		/// <summary>
		/// Gets or sets the type of the interval.
		/// </summary>
		/// <value>The type of the interval.</value>
		public TriPlus3IntervalTypeTrailer IntervalType
		{
			// The value is passed through unchanged as the trailer interval enum. Its range runs
			// from BrakePulses to BrakePulsesOrTime.
			get { return (TriPlus3IntervalTypeTrailer)GetParameter(IntervalTypeParameter); }
			set { SetParameter(IntervalTypeParameter, value); }
		}

		/// <summary>
		/// Gets or sets the control input A action.
		/// </summary>
		/// <value>The control input A action.</value>
		public TriPlus3InputAction ControlInputAAction
		{
			// The input A action comes from the ControlInputAHighActive flag XOR the EnableControlInputAPullup flag.
			// With the pull-up set, a cleared ControlInputAHighActive reads as Start.
			get { return (TriPlus3InputAction)GetParameter(ControlInputAActionParameter); }
			// The setter also applies the pull-up flag, so reading a value back returns the
			// value that was written.
			set { SetParameter(ControlInputAActionParameter, value); }
		}

		/// <summary>
		/// Gets or sets the hammer pedal input action.
		/// </summary>
		/// <value>The hammer pedal input action.</value>
		public TriPlus3InputAction HammerPedalInputAction
		{
			// This shares the ControlInputAHighActive and EnableControlInputAPullup bits with control input A and is
			// shown only in BreakAlube mode. Writing it changes the same flags that input A uses.
			get { return (TriPlus3InputAction)GetParameter(HammerPedalInputActionParameter); }
			set { SetParameter(HammerPedalInputActionParameter, value); }
		}

		/// <summary>
		/// Gets or sets the control input B action.
		/// </summary>
		/// <value>The control input B action.</value>
		public TriPlus3InputAction ControlInputBAction
		{
			// Input B has no inversion. ControlInputBHighActive set means Start, and cleared means Stop.
			get { return (TriPlus3InputAction)GetParameter(ControlInputBActionParameter); }
			set { SetParameter(ControlInputBActionParameter, value); }
		}

		/// <summary>
		/// Gets or sets the control input A type.
		/// </summary>
		/// <value>The control input A type.</value>
		public TriPlus3InputType ControlInputAType
		{
			// Setting the type toggles ControlInputAHighActive and sets or clears EnableControlInputAPullup. The XOR flips
			// whatever ControlInputAHighActive held before, so that bit depends on its previous state.
			get { return (TriPlus3InputType)GetParameter(ControlInputATypeParameter); }
			set { SetParameter(ControlInputATypeParameter, value); }
		}

		/// <summary>
		/// Gets or sets the hammer pedal input type.
		/// </summary>
		/// <value>The hammer pedal input type.</value>
		public TriPlus3InputType HammerPedalInputType
		{
			// This uses the same EnableControlInputAPullup and ControlInputAHighActive bits as control input A, so both properties
			// write to one setting.
			get { return (TriPlus3InputType)GetParameter(HammerPedalInputTypeParameter); }
			set { SetParameter(HammerPedalInputTypeParameter, value); }
		}

		/// <summary>
		/// Gets or sets the C3B7 input type.
		/// </summary>
		/// <value>The C3B7 input type.</value>
		public TriPlus3InputType C3B7InputType
		{
			// The C3B7 type is kept in the EnableC3B7InputPullup flag alone, where a set flag reads as Power.
			get { return (TriPlus3InputType)GetParameter(C3B7InputTypeParameter); }
			set { SetParameter(C3B7InputTypeParameter, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the hammer is controlled by triplus.
		/// </summary>
		/// <value>Value indicating whether the hammer is controlled by triplus.</value>
		public bool HammerControlledByTriplus
		{
			// This maps directly to the HammerControlledByTriplus option flag.
			get { return (bool)GetParameter(HammerControlledByTriplusParameter); }
			set { SetParameter(HammerControlledByTriplusParameter, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [enable low level on lamp].
		/// </summary>
		/// <value>
		///   <c>true</c> if [enable low level on lamp]; otherwise, <c>false</c>.
		/// </value>
		public bool EnableLowLevelOnLamp
		{
			// This is editable only when the lamp function is not Disabled.
			get { return (bool)GetParameter(EnableLowLevelOnLampParameter); }
			set { SetParameter(EnableLowLevelOnLampParameter, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [extended lamp function].
		/// </summary>
		/// <value>
		///   <c>true</c> if [extended lamp function]; otherwise, <c>false</c>.
		/// </value>
		public bool ExtendedLampFunction
		{
			// This is editable only when the lamp function is not Disabled, like the low-level
			// lamp option.
			get { return (bool)GetParameter(ExtendedLampFunctionParameter); }
			set { SetParameter(ExtendedLampFunctionParameter, value); }
		}

		/// <summary>
		/// Gets the remaining application period1 time.
		/// </summary>
		/// <value>The remaining application period1 time.</value>
		public TimeSpan RemainingPeriod1Time => (TimeSpan)GetParameter(RemainingPeriod1TimeParameter);

		/// <summary>
		/// Gets the remaining application period1 distance.
		/// </summary>
		/// <value>The remaining application period1 distance.</value>
		public long RemainingPeriod1Distance => (long)GetParameter(RemainingPeriod1DistanceParameter);

		/// <summary>
		/// Gets the remaining application period2 time.
		/// </summary>
		/// <value>The remaining application period2 time.</value>
		public TimeSpan RemainingPeriod2Time => (TimeSpan)GetParameter(RemainingPeriod2TimeParameter);

		/// <summary>
		/// Gets the remaining application period2 distance.
		/// </summary>
		/// <value>The remaining application period2 distance.</value>
		public long RemainingPeriod2Distance => (long)GetParameter(RemainingPeriod2DistanceParameter);

		/// <summary>
		/// Gets the remaining period minutes.
		/// </summary>
		/// <value>The remaining period minutes.</value>
		public TimeSpan RemainingPeriodMinutes => (TimeSpan)GetParameter(RemainingPeriodMinutesParameter);

		/// <summary>
		/// Gets the remaining application period3 time.
		/// </summary>
		/// <value>The remaining application period3 time.</value>
		public TimeSpan RemainingPeriod3Time => (TimeSpan)GetParameter(RemainingPeriod3TimeParameter);

		/// <summary>
		/// Gets the remaining application period3 distance.
		/// </summary>
		/// <value>The remaining application period3 distance.</value>
		public long RemainingPeriod3Distance => (long)GetParameter(RemainingPeriod3DistanceParameter);

		/// <summary>
		/// Gets the automatic operating mode state.
		/// </summary>
		/// <value>The automatic state.</value>
		public bool AutomaticState => (bool)GetParameter(AutomaticStateParameter);

		/// <summary>
		/// Gets the manual operating mode state.
		/// </summary>
		/// <value>The manual state.</value>
		public bool ManualState => (bool)GetParameter(ManualStateParameter);

		/// <summary>
		/// Gets the test cycle 1 state.
		/// </summary>
		/// <value>The test cycle 1 state.</value>
		public bool TestCycle1State => (bool)GetParameter(TestCycle1StateParameter);

		/// <summary>
		/// Gets the test cycle state.
		/// </summary>
		/// <value>The test cycle state.</value>
		public bool TestCycleState => (bool)GetParameter(TestCycleStateParameter);

		/// <summary>
		/// Gets the test cycle 2 state.
		/// </summary>
		/// <value>The test cycle 2 state.</value>
		public bool TestCycle2State => (bool)GetParameter(TestCycle2StateParameter);

		/// <summary>
		/// Gets the test cycle3 state.
		/// </summary>
		/// <value>The test cycle 3 state.</value>
		public bool TestCycle3State => (bool)GetParameter(TestCycle3StateParameter);

		#region Convenience Methods

		/// <summary>
		/// Set manual.
		/// </summary>
		public void SetManual()
		{
			// The command sets every output to SetManualOff and clears the test cycle. It is enabled when
			// manual mode is already on or no test cycle runs.
			ExecuteCommand(SetManualCommand);
		}

		/// <summary>
		/// Start test cycle 1.
		/// </summary>
		public void StartTestCycle1()
		{
			// The command runs only in Truck mode when its enable conditions hold.
			ExecuteCommand(StartTestCycle1Command);
		}

		/// <summary>
		/// Start test cycle.
		/// </summary>
		public void StartTestCycle()
		{
			// This is the single-cycle variant for the Trailer and BreakAlube modes.
			ExecuteCommand(StartTestCycleCommand);
		}

		/// <summary>
		/// Start test cycle 2.
		/// </summary>
		public void StartTestCycle2()
		{
			// The command requires Truck mode and a positive delivery 2.
			ExecuteCommand(StartTestCycle2Command);
		}

		/// <summary>
		/// Start test cycle 3.
		/// </summary>
		public void StartTestCycle3()
		{
			// The command requires Truck mode and a positive delivery 3.
			ExecuteCommand(StartTestCycle3Command);
		}

		/// <summary>
		/// Toggle pump output.
		/// </summary>
		public void TogglePumpOutput()
		{
			// The pump output is set manually to the opposite of its level. The command is enabled only while in manual mode.
			ExecuteCommand(TogglePumpOutputCommand);
		}

		/// <summary>
		/// Toggle lamp output.
		/// </summary>
		public void ToggleLampOutput()
		{
			// The lamp output is set manually to the opposite of its level. The command is enabled only while in manual mode.
			ExecuteCommand(ToggleLampOutputCommand);
		}

		/// <summary>
		/// Toggle valve output 1.
		/// </summary>
		public void ToggleValveOutput1()
		{
			// This toggle is offered only in Truck mode while in manual mode.
			ExecuteCommand(ToggleValveOutput1Command);
		}

		/// <summary>
		/// Toggle hammer output.
		/// </summary>
		public void ToggleHammerOutput()
		{
			// This uses the valve 1 output but is offered only in BreakAlube mode.
			ExecuteCommand(ToggleHammerOutputCommand);
		}

		/// <summary>
		/// Toggle valve output 2.
		/// </summary>
		public void ToggleValveOutput2()
		{
			// This toggle is offered only in Truck mode while in manual mode.
			ExecuteCommand(ToggleValveOutput2Command);
		}

		#endregion

		#endregion

		#region Public Parameters

		/// <summary>
		/// Gets the valve 1 control state parameter.
		/// </summary>
		/// <value>The valve 1 control state parameter.</value>
		public static readonly DeviceParameterModel Valve1ControlStateParameter = RegisterParameterReadOnly("Valve1ControlState", TriPlus3DeviceModel.DiagnosisOutputControlValve1Group, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.Valve1ControlledManually) != 0 ||
				((((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0) && ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck)),
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck);

		/// <summary>
		/// Gets the hammer control state parameter.
		/// </summary>
		/// <value>The hammer control state parameter.</value>
		public static readonly DeviceParameterModel HammerControlStateParameter = RegisterParameterReadOnly("HammerControlState", TriPlus3DeviceModel.DiagnosisOutputControlHammerGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.Valve1ControlledManually) != 0 ||
				((((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0) && ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)),
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube);

		/// <summary>
		/// Gets the valve 2 control state parameter.
		/// </summary>
		/// <value>The valve 2 control state parameter.</value>
		public static readonly DeviceParameterModel Valve2ControlStateParameter = RegisterParameterReadOnly("Valve2ControlState", TriPlus3DeviceModel.DiagnosisOutputControlValve2Group, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ValveOutput2StateParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.Valve2ControlledManually) != 0 ||
				((((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0) && ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck)),
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck);

		/// <summary>
		/// Gets the control input A state parameter.
		/// </summary>
		/// <value>The control input A state parameter.</value>
		public static readonly DeviceParameterModel ControlInputAStateParameter = RegisterParameterReadOnly("ControlInputAState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.ControlInputAStateParameter, TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh) ^ ((TriPlus3Options)underlyingValues[1]).HasFlag(TriPlus3Options.EnableControlInputAPullup),
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck, DeviceModel.DiagnosticsLevel3, 5);

		/// <summary>
		/// Gets the hammer pedal input state parameter.
		/// </summary>
		/// <value>The hammer pedal input state parameter.</value>
		public static readonly DeviceParameterModel HammerPedalInputStateParameter = RegisterParameterReadOnly("HammerPedalInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.ControlInputAStateParameter, TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3DigitalInput)underlyingValues[0]).Flags.HasFlag(TriPlus3DigInpFlags.DebouncedHigh) ^ ((TriPlus3Options)underlyingValues[1]).HasFlag(TriPlus3Options.EnableControlInputAPullup),
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube, DeviceModel.DiagnosticsLevel3, 5);

		/// <summary>
		/// Gets the C3B7 input state parameter.
		/// </summary>
		/// <value>The c3B7 input state parameter.</value>
		public static readonly DeviceParameterModel C3B7InputStateParameter = RegisterParameterReadOnly("C3B7InputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.C3B7InputStateParameter, TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[0] != 0 ^ ((TriPlus3Options)underlyingValues[1]).HasFlag(TriPlus3Options.EnableC3B7InputPullup), (DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
			DeviceModel.DiagnosticsLevel3, 21);

		/// <summary>
		/// Gets the speed parameter.
		/// </summary>
		/// <value>The speed parameter.</value>
		public static readonly DeviceParameterModel SpeedParameter = RegisterParameterReadOnly("Speed", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.SpeedParameter, TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3V1_4Device.IntervalType2Parameter, TriPlus3V1_4Device.IntervalType3Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (int)((float)underlyingValues[0]).RoundTo(1.0f),
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[4] == TriPlus3ApplicationMode.Truck) && ((TriPlus3IntervalType)underlyingValues[1] == TriPlus3IntervalType.Distance || (TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Distance || (TriPlus3IntervalType)underlyingValues[3] == TriPlus3IntervalType.Distance),
			DeviceModel.DiagnosticsLevel3, 19);

		/// <summary>
		/// Gets the period minutes parameter.
		/// </summary>
		/// <value>The period minutes parameter.</value>
		public static readonly DeviceParameterModel PeriodMinutesParameter = RegisterParameter("PeriodMinutes", TriPlus3DeviceModel.ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.Period2Parameter, TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (int)(ushort)underlyingValues[0],
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, (DeviceItemModel item, IList underlyingValues) => (TriPlus3IntervalType)underlyingValues[1] == TriPlus3IntervalType.BrakePulsesOrTime,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer, TriPlus3Device.Period2Parameter.AccessLevelRead, TriPlus3Device.Period2Parameter.AccessLevelWrite, 1, 1440,
			6);

		/// <summary>
		/// Gets the type of the interval parameter.
		/// </summary>
		/// <value>The type of the interval parameter.</value>
		public static readonly DeviceParameterModel IntervalTypeParameter = RegisterParameter("IntervalType", TriPlus3DeviceModel.ParametersIntervalGeneralGroup, typeof(TriPlus3IntervalTypeTrailer), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (TriPlus3IntervalTypeTrailer)(TriPlus3IntervalType)underlyingValues[0],
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (TriPlus3IntervalType)(TriPlus3IntervalTypeTrailer)value, null, null, null, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer),
			TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelRead, TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelWrite, TriPlus3IntervalTypeTrailer.BrakePulses, TriPlus3IntervalTypeTrailer.BrakePulsesOrTime,
			7);

		/// <summary>
		/// Gets the control input A action parameter.
		/// </summary>
		/// <value>The control input A action parameter.</value>
		public static readonly DeviceParameterModel ControlInputAActionParameter = RegisterParameter("ControlInputAAction", DeviceModel.ParametersGeneralGeneralGroup,
			typeof(TriPlus3InputAction), typeof(TriPlus3StandardDeviceModel), new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, IList underlyingValues) => ((((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.ControlInputAHighActive) ^ ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup)) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop),
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = ((TriPlus3InputAction)value == TriPlus3InputAction.Start ^ ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup)) ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.ControlInputAHighActive : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.ControlInputAHighActive,
			null, null, null, (DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead,
			TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 8);

		/// <summary>
		/// Gets the hammer pedal input action parameter.
		/// </summary>
		/// <value>The hammer pedal input action parameter.</value>
		public static readonly DeviceParameterModel HammerPedalInputActionParameter = RegisterParameter("HammerPedalInputAction", DeviceModel.ParametersGeneralGeneralGroup, typeof(TriPlus3InputAction),
			typeof(TriPlus3StandardDeviceModel), new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, IList underlyingValues) => ((((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.ControlInputAHighActive) ^ ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup)) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop),
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = ((TriPlus3InputAction)value == TriPlus3InputAction.Start ^ ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup)) ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.ControlInputAHighActive : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.ControlInputAHighActive,
			null, null, null, (DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead,
			TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 8);

		/// <summary>
		/// Gets the control input B action parameter.
		/// </summary>
		/// <value>The control input B action parameter.</value>
		public static readonly DeviceParameterModel ControlInputBActionParameter = RegisterParameter("ControlInputBAction", DeviceModel.ParametersGeneralGeneralGroup, typeof(TriPlus3InputAction),
			typeof(TriPlus3StandardDeviceModel), new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.ControlInputBHighActive) ? TriPlus3InputAction.Start : TriPlus3InputAction.Stop, (DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = ((TriPlus3InputAction)value == TriPlus3InputAction.Start) ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.ControlInputBHighActive : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.ControlInputBHighActive, null, null, null,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite,
			null, null, 9);

		/// <summary>
		/// Gets the control input A type parameter.
		/// </summary>
		/// <value>The control input A type parameter.</value>
		public static readonly DeviceParameterModel ControlInputATypeParameter = RegisterParameter("ControlInputAType", DeviceModel.ParametersGeneralGeneralGroup, typeof(TriPlus3InputType), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup) ? TriPlus3InputType.Power : TriPlus3InputType.Ground,
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = ((TriPlus3InputType)value == TriPlus3InputType.Power) == ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup) ? underlyingValues[0] : ((((TriPlus3InputType)value) == TriPlus3InputType.Power) ? (TriPlus3Options)underlyingValues[0] ^ TriPlus3Options.ControlInputAHighActive | TriPlus3Options.EnableControlInputAPullup : ((TriPlus3Options)underlyingValues[0] ^ TriPlus3Options.ControlInputAHighActive) & ~TriPlus3Options.EnableControlInputAPullup), null, null, null,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead,
			TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 7);

		/// <summary>
		/// Gets the hammer pedal input type parameter.
		/// </summary>
		/// <value>The hammer pedal input type parameter.</value>
		public static readonly DeviceParameterModel HammerPedalInputTypeParameter = RegisterParameter("HammerPedalInputType", DeviceModel.ParametersGeneralGeneralGroup, typeof(TriPlus3InputType),
			typeof(TriPlus3StandardDeviceModel), new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter },
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup) ? TriPlus3InputType.Power : TriPlus3InputType.Ground, (DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = ((TriPlus3InputType)value == TriPlus3InputType.Power) == ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableControlInputAPullup) ? underlyingValues[0] : ((((TriPlus3InputType)value) == TriPlus3InputType.Power) ? (TriPlus3Options)underlyingValues[0] ^ TriPlus3Options.ControlInputAHighActive | TriPlus3Options.EnableControlInputAPullup : ((TriPlus3Options)underlyingValues[0] ^ TriPlus3Options.ControlInputAHighActive) & ~TriPlus3Options.EnableControlInputAPullup),
			null, null, null, (DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null,
			null, 7);

		/// <summary>
		/// Gets the C3B7 input type parameter.
		/// </summary>
		/// <value>The C3B7 input type parameter.</value>
		public static readonly DeviceParameterModel C3B7InputTypeParameter = RegisterParameter("C3B7InputType", DeviceModel.ParametersGeneralGeneralGroup, typeof(TriPlus3InputType), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag(TriPlus3Options.EnableC3B7InputPullup) ? TriPlus3InputType.Power : TriPlus3InputType.Ground,
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = ((((TriPlus3InputType)value) == TriPlus3InputType.Power) ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.EnableC3B7InputPullup : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.EnableC3B7InputPullup), null, null, null,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead,
			TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 11);

		/// <summary>
		/// Gets the hammer controlled by triplus parameter.
		/// </summary>
		/// <value>The hammer controlled by triplus parameter.</value>
		public static readonly DeviceParameterModel HammerControlledByTriplusParameter = RegisterParameter("HammerControlledByTriplus", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag((TriPlus3Options.HammerControlledByTriplus)),
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (bool)value ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.HammerControlledByTriplus : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.HammerControlledByTriplus, null, null, null,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null,
			null, 9);

		/// <summary>
		/// Gets the enable low level on lamp parameter.
		/// </summary>
		/// <value>The enable low level on lamp parameter.</value>
		public static readonly DeviceParameterModel EnableLowLevelOnLampParameter = RegisterParameter("EnableLowLevelOnLamp", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.LampFunctionParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag((TriPlus3Options.EnableLowLevelOnLamp)),
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (bool)value ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.EnableLowLevelOnLamp : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.EnableLowLevelOnLamp, null, null,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3LampFunction)underlyingValues[1] != TriPlus3LampFunction.Disabled, null, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 4);

		/// <summary>
		/// Gets the extended lamp function parameter.
		/// </summary>
		/// <value>The extended lamp function parameter.</value>
		public static readonly DeviceParameterModel ExtendedLampFunctionParameter = RegisterParameter("ExtendedLampFunction", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.ParameterFlagsParameter, TriPlus3Device.LampFunctionParameter }, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3Options)underlyingValues[0]).HasFlag((TriPlus3Options.ExtendedLampFunction)),
			(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (bool)value ? (TriPlus3Options)underlyingValues[0] | TriPlus3Options.ExtendedLampFunction : (TriPlus3Options)underlyingValues[0] & ~TriPlus3Options.ExtendedLampFunction, null, null,
			(DeviceItemModel item, IList underlyingValues) => (TriPlus3LampFunction)underlyingValues[1] != TriPlus3LampFunction.Disabled, null, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelRead, TriPlus3V1_4Device.ParameterFlagsParameter.AccessLevelWrite, null, null, 5);

		/// <summary>
		/// Gets the application mode parameter.
		/// </summary>
		/// <value>The application mode parameter.</value>
		public static readonly DeviceParameterModel ApplicationModeParameter = RegisterParameterReadOnly("ApplicationMode", DeviceModel.ParametersApplicationApplicationTypeGroup, typeof(TriPlus3ApplicationMode), typeof(TriPlus3StandardDeviceModel),
			TriPlus3Device.ApplicationModeParameter, 1, true);

		/// <summary>
		/// Gets the remaining period1.
		/// </summary>
		/// <value>The remaining period1.</value>
		public static readonly DeviceParameterModel RemainingPeriod1TimeParameter = RegisterParameterReadOnly("RemainingPeriod1Time", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]),
			(DeviceItemModel item, IList underlyingValues) => (((float)underlyingValues[1] > 0.0f) && (((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Time) || ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.TimeControlA) || ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.TimeControlB)) &&
				((TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck)), DeviceModel.DiagnosticsLevel3, 1);

		/// <summary>
		/// Gets the remaining period1.
		/// </summary>
		/// <value>The remaining period1.</value>
		public static readonly DeviceParameterModel RemainingPeriod1DistanceParameter = RegisterParameterReadOnly("RemainingPeriod1Distance", DeviceModel.DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (long)(uint)underlyingValues[0],
			(DeviceItemModel item, IList underlyingValues) => (((float)underlyingValues[1] > 0.0f) && ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Distance) && ((TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck)), DeviceModel.DiagnosticsLevel3, 1);

		/// <summary>
		/// Gets the remaining period2.
		/// </summary>
		/// <value>The remaining period2.</value>
		public static readonly DeviceParameterModel RemainingPeriod2TimeParameter = RegisterParameterReadOnly("RemainingPeriod2Time", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3V1_4Device.IntervalType2Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]),
			(DeviceItemModel item, IList underlyingValues) => (((float)underlyingValues[1] > 0.0f) && (((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Time) || ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.TimeControlA) || ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.TimeControlB)) &&
				((TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck)), DeviceModel.DiagnosticsLevel3, 3);

		/// <summary>
		/// Gets the remaining period2.
		/// </summary>
		/// <value>The remaining period2.</value>
		public static readonly DeviceParameterModel RemainingPeriod2DistanceParameter = RegisterParameterReadOnly("RemainingPeriod2Distance", DeviceModel.DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3V1_4Device.IntervalType2Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (long)(uint)underlyingValues[0],
			(DeviceItemModel item, IList underlyingValues) => (((float)underlyingValues[1] > 0.0f) && ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Distance) && ((TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck)), DeviceModel.DiagnosticsLevel3, 3);

		/// <summary>
		/// Gets the remaining period minutes.
		/// </summary>
		/// <value>The remaining period minutes.</value>
		public static readonly DeviceParameterModel RemainingPeriodMinutesParameter = RegisterParameterReadOnly("RemainingPeriodMinutes", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter, TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]),
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3IntervalType)underlyingValues[1] == TriPlus3IntervalType.BrakePulsesOrTime) && ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer), DeviceModel.DiagnosticsLevel3, 2);

		/// <summary>
		/// Gets the remaining period3.
		/// </summary>
		/// <value>The remaining period3.</value>
		public static readonly DeviceParameterModel RemainingPeriod3TimeParameter = RegisterParameterReadOnly("RemainingPeriod3Time", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3V1_4Device.IntervalType3Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]),
			(DeviceItemModel item, IList underlyingValues) => (((float)underlyingValues[1] > 0.0f) && (((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Time) || ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.TimeControlA) || ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.TimeControlB)) &&
				((TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck)), DeviceModel.DiagnosticsLevel3, 5);

		/// <summary>
		/// Gets the remaining period3.
		/// </summary>
		/// <value>The remaining period3.</value>
		public static readonly DeviceParameterModel RemainingPeriod3DistanceParameter = RegisterParameterReadOnly("RemainingPeriod3Distance", DeviceModel.DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3Device.RemainingPeriod3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3V1_4Device.IntervalType3Parameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => (long)(uint)underlyingValues[0],
			(DeviceItemModel item, IList underlyingValues) => (((float)underlyingValues[1] > 0.0f) && ((TriPlus3IntervalType)underlyingValues[2] == TriPlus3IntervalType.Distance)
			&& ((TriPlus3ApplicationMode)underlyingValues[3] == TriPlus3ApplicationMode.Truck)), DeviceModel.DiagnosticsLevel3, 5);

		/// <summary>
		/// Gets the automatic state parameter.
		/// </summary>
		/// <value>The automatic state parameter.</value>
		public static readonly DeviceParameterModel AutomaticStateParameter = RegisterParameterReadOnly("AutomaticState", TriPlus3DeviceModel.DiagnosisOperatingModeAutomaticGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			TriPlus3V1_4Device.GlobalFlagsParameter, (DeviceItemModel item, IList underlyingValues) => (((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) == 0) && !((TriPlus3GlobalFlags)underlyingValues[0]).HasFlag(unchecked((TriPlus3GlobalFlags)0x80000000)),
			DeviceModel.DiagnosticsLevel3, 1);

		/// <summary>
		/// Gets the manual state parameter.
		/// </summary>
		/// <value>The manual state parameter.</value>
		public static readonly DeviceParameterModel ManualStateParameter = RegisterParameterReadOnly("ManualState", TriPlus3DeviceModel.DiagnosisOperatingModeManualGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			TriPlus3V1_4Device.GlobalFlagsParameter, (DeviceItemModel item, IList underlyingValues) => ((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.PumpControlledManually) != 0);

		/// <summary>
		/// Gets the test cycle1 state parameter.
		/// </summary>
		/// <value>The test cycle1 state parameter.</value>
		public static readonly DeviceParameterModel TestCycle1StateParameter = RegisterParameterReadOnly("TestCycle1State", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycle1Group, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((((TriPlus3GlobalFlags)underlyingValues[0]).HasFlag(unchecked((TriPlus3GlobalFlags)0x80000000))) && ((TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21)) == TriPlus3TestCycle.StartOutlet1)),
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck), TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1);

		/// <summary>
		/// Gets the test cycle state parameter.
		/// </summary>
		/// <value>The test cycle state parameter.</value>
		public static readonly DeviceParameterModel TestCycleStateParameter = RegisterParameterReadOnly("TestCycleState", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycleGroup, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((((TriPlus3GlobalFlags)underlyingValues[0]).HasFlag(unchecked((TriPlus3GlobalFlags)0x80000000))) && ((TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21)) == TriPlus3TestCycle.StartOutlet1)),
			(DeviceItemModel item, IList underlyingValues) => (((TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer) || ((TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube)), TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1);

		/// <summary>
		/// Gets the test cycle 2 state parameter.
		/// </summary>
		/// <value>The test cycle 2 state parameter.</value>
		public static readonly DeviceParameterModel TestCycle2StateParameter = RegisterParameterReadOnly("TestCycle2State", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycle2Group, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((((TriPlus3GlobalFlags)underlyingValues[0]).HasFlag(unchecked((TriPlus3GlobalFlags)0x80000000))) && ((TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21)) == TriPlus3TestCycle.StartOutlet2)),
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck), TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1);

		/// <summary>
		/// Gets the test cycle 3 state parameter.
		/// </summary>
		/// <value>The test cycle 3 state parameter.</value>
		public static readonly DeviceParameterModel TestCycle3StateParameter = RegisterParameterReadOnly("TestCycle3State", TriPlus3DeviceModel.DiagnosisOperatingModeTestCycle3Group, typeof(bool), typeof(TriPlus3StandardDeviceModel),
			new DeviceItem[] { TriPlus3V1_4Device.GlobalFlagsParameter, TriPlus3Device.ApplicationModeParameter }, (DeviceItemModel item, IList underlyingValues) => ((((TriPlus3GlobalFlags)underlyingValues[0]).HasFlag(unchecked((TriPlus3GlobalFlags)0x80000000))) && ((TriPlus3TestCycle)((byte)((uint)((TriPlus3GlobalFlags)underlyingValues[0] & TriPlus3GlobalFlags.TestCycleRequestedMask) >> 21)) == TriPlus3TestCycle.StartOutlet3)),
			(DeviceItemModel item, IList underlyingValues) => ((TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck), TriPlus3Device.TestCycleCommand.AccessLevelWrite, 1);

		#endregion

		/// <summary>
		/// Writes the chosen truck interval type back as the device's interval type; both enums use the same byte values.
		/// </summary>
		protected static void ConvertIntervalTypeBack(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = (TriPlus3IntervalType)(TriPlus3IntervalTypeTruck)value;
		}

		/// <summary>
		/// Initializes a new instance of the device model.
		/// </summary>
		/// <param name="itemConnectCache">The mapping list of device items. Because the connection changes, this list cannot be removed.</param>
		/// <param name="itemReadCache">The connect read cache.</param>
		/// <param name="accessLevel">The access level.</param>
		/// <param name="userID">The user ID.</param>
		/// <param name="connectTime">The connect time.</param>
		/// <param name="firmwareVersion">The firmware version.</param>
		/// <param name="portName">The port name.</param>
		/// <param name="commProtocolVersion">The communication protocol version.</param>
		/// <param name="deviceType">The type of the device.</param>
		/// <exception cref="System.ArgumentNullException">
		/// itemConnectCache
		/// or
		/// itemReadCache
		/// or
		/// deviceType
		/// or
		/// userID
		/// or
		/// portName
		/// </exception>
		internal TriPlus3StandardDeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime,
			Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}
	}
}
