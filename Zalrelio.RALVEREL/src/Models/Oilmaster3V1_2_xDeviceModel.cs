using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using DeviceType = Zalrelio.RALVEREL.Security.DeviceType;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Abstract, so only derived models are ever created, and every member added here is a static
	/// readonly field. Each registered item is therefore shared by all instances and assigned
	/// exactly once, in the static constructor below. Per-connection data such as caches, access
	/// level, user, versions and port goes through the constructor to the base class, and this
	/// class adds no instance state of its own.
	/// </summary>
	public abstract class Oilmaster3V1_2_xDeviceModel : Oilmaster3V1_1_xDeviceModel
	{		
		/// <summary> The parameters >application>application type: OEM group </summary>
		public static readonly DeviceItemGroupModel ParametersApplicationApplicationTypeOemGroup;

		/// <summary> Invalid command pulse received </summary>
		public static readonly DeviceErrorModel InvalidCommandPulseReceivedError;

		/// <summary> Clear pending process command </summary>
		public static readonly DeviceCommandModel Errors_ClearPendingProcessCommand;

		/// <summary> Lamp ON while in automatic cycle </summary>
		public static readonly DeviceParameterModel Common_Lamp_ShowAutomaticCycleParameter;

		/// <summary> Show status output signals for an automatic cycle </summary>
		public static readonly DeviceParameterModel Common_StatusOutputSignals_AutomaticCycleInProgressParameter;

        /// <summary> Maximum allowed tilt angle of the inclinometer. </summary>
        public static readonly DeviceParameterModel Common_Inclino_MaxTiltAngleParameter;

        /// <summary> Maximum negative pitch of the inclinometer. </summary>
        public static readonly DeviceParameterModel Common_Inclino_MaxPitchNegativeParameter;

        /// <summary> Maximum positive pitch of the inclinometer. </summary>
        public static readonly DeviceParameterModel Common_Inclino_MaxPitchPositiveParameter;

        /// <summary> Maximum negative roll of the inclinometer. </summary>
        public static readonly DeviceParameterModel Common_Inclino_MaxRollNegativeParameter;

        /// <summary> Maximum positive roll of the inclinometer. </summary>
        public static readonly DeviceParameterModel Common_Inclino_MaxRollPositiveParameter;

        /// <summary> Invert the input of the first pulse input. </summary>
        public static readonly DeviceParameterModel Common_PulseInput_InvertInput1Parameter;

        /// <summary> The parameters >external fill command input 1>invert input </summary>    
        public static readonly DeviceParameterModel Common_ExternalFillCommandInput_InvertInputParameter;

        /// <summary> Invert the input of the second pulse input. </summary>
        public static readonly DeviceParameterModel Common_PulseInput_InvertInput2Parameter;

        /// <summary> Get minimum fill command length </summary>
        public static readonly DeviceParameterModel AppExternalCommand_MinFillCommandLengthParameter;

        /// <summary> Maximum allowed fill command length. </summary>
        public static readonly DeviceParameterModel AppExternalCommand_MaxFillCommandLengthParameter;

		/// <summary> Maximum allowed invalid command pulses in succession </summary>
		public static readonly DeviceParameterModel AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccessionParameter;

		/// <summary> Maximum allowed number of pump cycles per ignition-on cycle </summary>
		public static readonly DeviceParameterModel AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriodParameter;

		/// <summary> The external command inclination validation. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_InclinationValidationMethodParameter;

		/// <summary> Legacy status output signals </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_LegacyParameter;

		/// <summary> The application>status output signals normal power up value. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter;

		/// <summary> The application>status output signals inclination fault power up value. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter;

		/// <summary> The application>status output signals low main tank power up value. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter;

		/// <summary> The application>status output signals test cycle in progress value. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter;

		/// <summary> The application>status output signals error value. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_ErrorParameter;

		/// <summary> The application>status output signals tilt sensor calibration value. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter;

		/// <summary> Treat tilt error as system error </summary>
		public static readonly DeviceParameterModel AppOemTorronix_TreatTiltErrorAsSystemErrorParameter;

		/// <summary> Sump level acceptance delay after tilt out of range </summary>
		public static readonly DeviceParameterModel AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter;
		
		/// <summary> Pending state: Invalid command pulse receved </summary>
		public static readonly DeviceParameterModel Errors_PendingState_InvalidCommandPulseReveivedParameter;
		
		/// <summary> Counter: Invalid command pulse recevied </summary>
		public static readonly DeviceParameterModel Errors_CurrentCounter_InvalidCommandPulseReceivedParameter;
		
		/// <summary> Largest counter: Invalid command pulse received </summary>
		public static readonly DeviceParameterModel Errors_LargestCounter_InvalidCommandPulseReceivedParameter;
		
		/// <summary> Largest timestamp: Invalid command pulse received </summary>
		public static readonly DeviceParameterModel Errors_LargestTimestamp_InvalidCommandPulseReceivedParameter;
		
		/// <summary> Total counter: Invalid command pulse received </summary>
		public static readonly DeviceParameterModel Errors_TotalCounter_InvalidCommandPulseReceivedParameter;
		
		/// <summary> The standard deviation on the 3D-accellerometer X-axis. </summary>
		public static readonly DeviceParameterModel Inclino_GetStandardDeviationXParameter;
		
		/// <summary> The standard deviation on the 3D-accellerometer Y-axis. </summary>
		public static readonly DeviceParameterModel Inclino_GetStandardDeviationYParameter;
		
		/// <summary> The standard deviation on the 3D-accellerometer Z-axis. </summary>
		public static readonly DeviceParameterModel Inclino_GetStandardDeviationZParameter;
		
		/// <summary> The roll as measured by the 2D-inclinometer. </summary>		
		public static readonly DeviceParameterModel Inclino_GetRollParameter;
		
		/// <summary> The pitch as measured by the 2D-inclinometer. </summary>
		public static readonly DeviceParameterModel Inclino_GetPitchParameter;
		
		/// <summary> The roll as measured by the 3D-accellerometer. </summary>
		public static readonly DeviceParameterModel Inclino_GetRoll3DParameter;
		
		/// <summary> The pitch as measured by the 3D-accellerometer. </summary>
		public static readonly DeviceParameterModel Inclino_GetPitch3DParameter;
		
		/// <summary> The tilt angle of the gravity vector with the device. </summary>
		public static readonly DeviceParameterModel Inclino_GetTiltAngleParameter;
		
		/// <summary> System counter: Inclination within range </summary>
		public static readonly DeviceParameterModel System_Counter_InclinationWithinRangeParameter;
		
		/// <summary> System counter: Inclination out of range </summary>
		public static readonly DeviceParameterModel System_Counter_InclinationOutOfRangeParameter;

		/// <summary> The external command state. </summary>
		public static readonly DeviceParameterModel AppExternalCommand_StateParameter;
		
		/// <summary> Number of invalid command pulses in succession </summary>
		public static readonly DeviceParameterModel AppExternalCommand_InvalidCommandPulsesInSuccessionParameter;
		
		/// <summary> Number of performed pump cycles this ignition-on cycle </summary>
		public static readonly DeviceParameterModel AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriodParameter;
		
		/// <summary> Number of received successive fill commands. </summary> 		
		public static readonly DeviceParameterModel AppExternalCommand_NumOfReceivedFillCommandsInSuccessionParameter;

		#region Constructors

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, and
		/// assigns every field declared above. Each registration receives an array of raw device
		/// items, and its lambdas address that array only by index, so adding, removing or
		/// reordering an entry means updating every index in that registration's lambdas. Casts
		/// such as (byte), (short) or (uint) on those entries unbox the stored object, which throws
		/// an InvalidCastException unless the boxed value has a matching type. This is why each
		/// setter writes back a byte or short rather than the bool, int or double it was given.
		/// </summary>
		static Oilmaster3V1_2_xDeviceModel()
		{
			// Registered as a child of the application parameters group, which comes from the base
			// model. The two trailing arguments are passed exactly as written.
			ParametersApplicationApplicationTypeOemGroup = DeviceItemGroupModel.RegisterGroup(
				"ParametersApplicationApplicationTypeOem",
				typeof(Oilmaster3V1_2_xDeviceModel),
				ParametersApplicationGroup, 0, false);
			
			// The error record is shown only on Standard hardware with the OemStandard application type.
			// Raw index 0 is the error itself; indices 1 and 2 feed only this visibility check.
			InvalidCommandPulseReceivedError = RegisterError(
				"InvalidCommandPulseReceived",
				HistoryDataGroup,
				typeof(DeviceAbsoluteErrorRecord),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new DeviceItem[]
				{
					Oilmaster3V1_2_xDevice.InvalidCommandPulseReceivedError,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				ConvertErrorError,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 9
			);
			
			// A single command entry that stands for thirteen clear-pending commands: the twelve
			// process error commands of the 1.1.x device plus the invalid command pulse command
			// added in 1.2.x. The per-item lambda leaves the underlying values untouched, so the
			// entry writes nothing of its own through it. For this entry to cover another process
			// error, that error's clear-pending command has to be added to this list.
			Errors_ClearPendingProcessCommand = RegisterCommand(
				"Errors_ClearPending_Process",
				DiagnosisPendingProcessErrorsGroup,
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_1_xDevice.Errors_ClearPending_MainTankLowLevelCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_MainTankEmptyCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_InjectionFaultCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_SuctionFaultCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_SumpOverflowCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_PumpOpenLoadCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_PumpOvercurrentCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_PumpShortCircuitCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_HellaSensorFaultCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_SumpSwitchCircuitFaultCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_SumpLevelValidationCommand,
					Oilmaster3V1_1_xDevice.Errors_ClearPending_SumpLevelTooHighCommand,
					Oilmaster3V1_2_xDevice.Errors_ClearPending_InvalidCommandPulseReceivedCommand
				},
				(item, value, underlyingValues) => { }, null, null, int.MaxValue, false, false
			);
			
			// Same raw lamp flag as the automatic cycle status output item below. This entry is
			// shown for the Ignition application type, while that one is shown for OemStandard,
			// so only one of them appears for a device. Editable only while the lamp is enabled.
			Common_Lamp_ShowAutomaticCycleParameter = RegisterParameter(
				"Common_Lamp_ShowAutomaticCycle",
				ParametersLampGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] != 0,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[3] == Oilmaster3ApplicationType.Ignition,
				Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter.AccessLevelRead,
				Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter.AccessLevelWrite,
				null, null, 2
			);

			// Reads and writes the raw lamp automatic-cycle flag under the status output group for
			// OemStandard devices. Editable only when legacy status outputs are off (index 1 is 0) and the
			// lamp is enabled (index 2 is not 0). Switching legacy mode on clears this flag.
			Common_StatusOutputSignals_AutomaticCycleInProgressParameter = RegisterParameter(
				"Common_StatusOutputSignals_AutomaticCycleInProgress",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] == Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter.AccessLevelWrite, null, null, 6
			);

			// Tenths of a degree: raw 123 shows as 12.3, and 12.3 stores 123. Values finer than
			// 0.1 are rejected by the validator, not silently rounded. Shown only for the Tilt
			// measurement method on hardware other than OemWithInclino, so it never appears
			// together with the pitch and roll limits.
			Common_Inclino_MaxTiltAngleParameter = RegisterParameter(
				"Common_Inclino_MaxTiltAngle",
				ParametersInclinoGeneralGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Common_Inclino_MaxTiltAngleParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, value, underlyingValues) => underlyingValues[0] = (short) ((double) value * 10).RoundTo(1),
				(item, value, underlyingValues) =>
					!((double) value).IsMultipleOf(0.1)
						? String.Format(Resources.Device_ValueTooPrecise, 0.1)
						: null, null,
				(item, underlyingValues) => (byte) underlyingValues[2] != 0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] !=
				                            Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
				                            (Oilmaster3InclinoMeasurementMethod) underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.Tilt,
				Oilmaster3V1_2_xDevice.Common_Inclino_MaxTiltAngleParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.Common_Inclino_MaxTiltAngleParameter.AccessLevelWrite,
				0.0, 90.0, 4
			);

            // Negative limit stored as a positive count of tenths. The getter divides by -10.0, so
            // raw 150 shows as -15.0, and the setter multiplies by -10, so -15.0 stores 150. The
            // range -90.0 to 0.0 therefore maps to raw 900 down to 0, well inside a short.
            // RoundTo(1) is applied to the product before the short cast narrows it, because
            // member access binds tighter than a cast. The item is shown only with the
            // PitchAndRoll method on hardware other than OemWithInclino, which never overlaps the
            // Tilt-method condition of the tilt angle limit. It is editable only while the
            // inclinometer is enabled (index 2 not 0).
            Common_Inclino_MaxPitchNegativeParameter = RegisterParameter(
                "Common_Inclino_MaxPitchNegative",
                ParametersInclinoGeneralGroup,
                typeof(double),
                typeof(Oilmaster3V1_2_xDeviceModel),
                new[]
                {
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxPitchNegativeParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
                    Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter
                },
                (item, underlyingValues) => ((short) underlyingValues[0] / -10.0).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = (short) ((double) value * -10).RoundTo(1),
                (item, value, underlyingValues) =>
                    !((double) value).IsMultipleOf(0.1)
                        ? String.Format(Resources.Device_ValueTooPrecise, 0.1)
                        : null, null,
                (item, underlyingValues) => (byte) underlyingValues[2] != 0,
                (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] !=
                    Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
                    (Oilmaster3InclinoMeasurementMethod) underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxPitchNegativeParameter.AccessLevelRead,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxPitchNegativeParameter.AccessLevelWrite,
                -90.0, 0.0, 4
            );

            // Positive limit in tenths of a degree without sign change: raw 125 shows as 12.5. The
            // range 0.0 to 90.0 gives raw 0 to 900. Same PitchAndRoll-method and hardware visibility as the
            // other pitch and roll limits.
            Common_Inclino_MaxPitchPositiveParameter = RegisterParameter(
                "Common_Inclino_MaxPitchPositive",
                ParametersInclinoGeneralGroup,
                typeof(double),
                typeof(Oilmaster3V1_2_xDeviceModel),
                new[]
                {
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxPitchPositiveParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
                    Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter
                },
                (item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = (short) ((double) value * 10).RoundTo(1),
                (item, value, underlyingValues) =>
                    !((double) value).IsMultipleOf(0.1)
                        ? String.Format(Resources.Device_ValueTooPrecise, 0.1)
                        : null, null,
                (item, underlyingValues) => (byte) underlyingValues[2] != 0,
                (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] !=
                    Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
                    (Oilmaster3InclinoMeasurementMethod) underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxPitchPositiveParameter.AccessLevelRead,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxPitchPositiveParameter.AccessLevelWrite,
                0.0, 90.0, 5
            );

            // Same sign-flipped tenths scaling as the negative pitch: raw 200 shows as -20.0, and
            // -20.0 stores 200. Shown only while the inclinometer uses the PitchAndRoll measurement method
            // and the hardware is not OemWithInclino. Editable only while the inclinometer is
            // enabled.
            Common_Inclino_MaxRollNegativeParameter = RegisterParameter(
                "Common_Inclino_MaxRollNegative",
                ParametersInclinoGeneralGroup,
                typeof(double),
                typeof(Oilmaster3V1_2_xDeviceModel),
                new[]
                {
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxRollNegativeParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
                    Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter
                },
                (item, underlyingValues) => ((short) underlyingValues[0] / -10.0).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = (short) ((double) value * -10).RoundTo(1), 
                (item, value, underlyingValues) =>
                    !((double) value).IsMultipleOf(0.1)
                        ? String.Format(Resources.Device_ValueTooPrecise, 0.1)
                        : null, null,
                (item, underlyingValues) => (byte) underlyingValues[2] != 0,
                (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] !=
                    Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
                    (Oilmaster3InclinoMeasurementMethod) underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxRollNegativeParameter.AccessLevelRead,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxRollNegativeParameter.AccessLevelWrite,
                -90.0, 0.0, 6
            );

            // Positive roll limit, scaled like the positive pitch limit: raw 87 shows as 8.7, and
            // 8.7 stores 87. An entry such as 8.75 fails IsMultipleOf(0.1) and gets the
            // too-precise message instead of being stored. Its visibility and editability lambdas
            // match the other three pitch and roll limits exactly, so all four appear together and
            // become editable together. Read and write access come from this item's own device
            // item.
            Common_Inclino_MaxRollPositiveParameter = RegisterParameter(
                "Common_Inclino_MaxRollPositive",
                ParametersInclinoGeneralGroup,
                typeof(double),
                typeof(Oilmaster3V1_2_xDeviceModel),
                new[]
                {
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxRollPositiveParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter,
                    Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
                    Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter
                },
                (item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = (short) ((double) value * 10).RoundTo(1), 
                (item, value, underlyingValues) =>
                    !((double) value).IsMultipleOf(0.1)
                        ? String.Format(Resources.Device_ValueTooPrecise, 0.1)
                        : null, null,
                (item, underlyingValues) => (byte) underlyingValues[2] != 0,
                (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] !=
                    Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
                    (Oilmaster3InclinoMeasurementMethod) underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxRollPositiveParameter.AccessLevelRead,
                    Oilmaster3V1_2_xDevice.Common_Inclino_MaxRollPositiveParameter.AccessLevelWrite,
                0.0, 90.0, 7
            );

			// Shown only while pulse input 1 has a signal type other than Disabled or
			// ExternalFillCommand. The external fill case is covered by the external fill
			// command invert item instead.
			Common_PulseInput_InvertInput1Parameter = RegisterParameter(
				"Common_PulseInput_InvertInput1",
				ParametersGeneralGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Common_PulseInput_InvertInput1Parameter,
					Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null, null,
				(item, underlyingValues) =>
					(Oilmaster3PulseSignalType) underlyingValues[1] != Oilmaster3PulseSignalType.Disabled &&
					(Oilmaster3PulseSignalType) underlyingValues[1] != Oilmaster3PulseSignalType.ExternalFillCommand,
				null, null, 27
			);

            // Shown only when pulse input 1 is an external fill command, the exact complement of
            // the pulse input 1 invert item's condition, so at most one of the two appears at a
            // time.
            Common_ExternalFillCommandInput_InvertInputParameter   = RegisterParameter(
                "Common_ExternalFillCommandInput_InvertInput",
                ParametersGeneralGeneralGroup,
                typeof(bool),
                typeof(Oilmaster3V1_2_xDeviceModel),
                new[]
                {
                    Oilmaster3V1_2_xDevice.Common_PulseInput_InvertInput1Parameter,
                    Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter
                },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0,
                null, null, null,
                (item, underlyingValues) =>
                    (Oilmaster3PulseSignalType)underlyingValues[1] == Oilmaster3PulseSignalType.ExternalFillCommand,
                Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelWrite, null, null, 27
            );

            // Unlike pulse input 1, the visibility check here names no signal types. The raw
            // signal type 2 value is unboxed to the enum and converted to uint, and it only has to
            // be above zero, so any type with a nonzero numeric value shows the item. Read and
            // write access are fixed at Service instead of being taken from a device item. No
            // editability predicate and no range are given, since the value is a bool stored as
            // byte 1 or 0.
            Common_PulseInput_InvertInput2Parameter = RegisterParameter(
                "Common_PulseInput_InvertInput2",
                ParametersGeneralGeneralGroup,
                typeof(bool),
                typeof(Oilmaster3V1_2_xDeviceModel),
                new[]
                {
                    Oilmaster3V1_2_xDevice.Common_PulseInput_InvertInput2Parameter,
                    Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter
                },
                (item, underlyingValues) => (byte) underlyingValues[0] != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
                null, null, null,
                (item, underlyingValues) => (uint) (Oilmaster3PulseSignalType) underlyingValues[1] > 0,
                AccessLevel.Service,
                AccessLevel.Service,
                null, null, 32
            );
            
            // The stored byte holds the length in tens. Raw 25 displays as 250, and writing 250
            // stores 25. The range 100 to 2540 maps to raw 10 to 254. This leaves raw 255 for the
            // maximum, so a valid maximum always exists above any accepted minimum. Values not
            // divisible by 10 are rejected before the integer division can drop the remainder. The
            // item is only shown when pulse input 1 is an external fill command, on Standard
            // hardware, with the OemStandard application type.
            AppExternalCommand_MinFillCommandLengthParameter = RegisterParameter(
				"AppExternalCommand_MinFillCommandLength",
				ParametersGeneralGeneralGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_MinFillCommandLengthParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_MaxFillCommandLengthParameter,
					Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] * 10,
				(item, value, underlyingValues) => underlyingValues[0] = (byte) ((int) value / 10),
				(item, value, underlyingValues) => (int) value % 10 != 0 ? string.Format(Resources.Device_ValueTooPrecise, 10) : null,
				(item, underlyingValues) =>
				{
					// Cross-item check done on raw bytes rather than displayed values: the stored
					// minimum must stay strictly below the stored maximum at index 1.
					var maxFillCommandLength = (byte) underlyingValues[1];
					// Example: with a stored maximum of raw 30 (300), a minimum of raw 30 or more
					// fails because the comparison is >=. The message offers (30 - 1) * 10 = 290
					// as the highest value that would pass.
					return (byte) underlyingValues[0] >= maxFillCommandLength
						? string.Format(Resources.Device_ValueTooHigh, (maxFillCommandLength - 1) * 10)
						: null;
				},
				null,
				(item, underlyingValues) =>
					(Oilmaster3PulseSignalType) underlyingValues[2] == Oilmaster3PulseSignalType.ExternalFillCommand &&
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] == Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_MinFillCommandLengthParameter.AccessLevelWrite,
				100, 2540, 35
			);

			// Mirror of the minimum: the raw byte counts tens, so raw 40 shows as 400, and writing
			// 400 stores 40. The range 110 to 2550 maps to raw 11 to 255. The lower bound sits one
			// step above the lowest accepted minimum, and 2550 / 10 = 255 still fits in the byte
			// cast. Values not divisible by 10 are refused before the integer division could drop
			// the remainder. It is visible under the same external fill command, Standard hardware
			// and OemStandard conditions as the minimum. Read access comes from the pulse signal
			// type 1 item, and write access comes from this item's own device item.
			AppExternalCommand_MaxFillCommandLengthParameter = RegisterParameter(
				"AppExternalCommand_MaxFillCommandLength",
				ParametersGeneralGeneralGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_MaxFillCommandLengthParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_MinFillCommandLengthParameter,
					Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] * 10,
				(item, value, underlyingValues) => underlyingValues[0] = (byte) ((int) value / 10),
				(item, value, underlyingValues) => (int) value % 10 != 0 ? string.Format(Resources.Device_ValueTooPrecise, 10) : null,
				(item, underlyingValues) =>
				{
					// Opposite cross-item check, also on raw bytes: the stored maximum must stay
					// strictly above the stored minimum at index 1.
					var minFillCommandLength = (byte) underlyingValues[1];
					// Example: with a stored minimum of raw 25 (250) and a maximum of raw 20
					// (200), 20 <= 25 fails and the message offers (25 + 1) * 10 = 260 as the
					// lowest value that would pass. The two checks mirror each other, so when both
					// limits move, raise the maximum first when shifting the range up and lower
					// the minimum first when shifting it down. Each check then holds along the
					// way.
					return (byte) underlyingValues[0] <= minFillCommandLength
						? string.Format(Resources.Device_ValueTooLow, (minFillCommandLength + 1) * 10)
						: null;
				},
				null,
				(item, underlyingValues) =>
					(Oilmaster3PulseSignalType) underlyingValues[2] == Oilmaster3PulseSignalType.ExternalFillCommand &&
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] == Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_MaxFillCommandLengthParameter.AccessLevelWrite,
				110, 2550, 36
			);

			// Raw byte shown as an int with no scaling, and the range is the full byte, 0 to 255.
			// It is shown under the same three conditions as the fill command lengths: pulse input
			// 1 set to ExternalFillCommand, Standard hardware and the OemStandard application
			// type. No validators and no editability predicate are given. Read access is taken
			// from the pulse signal type 1 item, and write access from this item's own device
			// item.
			AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccessionParameter = RegisterParameter(
				"AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccession",
				ParametersGeneralGeneralGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccessionParameter,
					Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (int) (byte) underlyingValues[0],
				(item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value,
				null, null, null,
				(item, underlyingValues) =>
					(Oilmaster3PulseSignalType) underlyingValues[1] == Oilmaster3PulseSignalType.ExternalFillCommand &&
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[3] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccessionParameter.AccessLevelWrite,
				(byte) 0, byte.MaxValue, 37
			);

            // Shown for the OemStandard application type without any hardware check. The raw value is a
            // single byte, so accepted values are 0 to 255.
            AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriodParameter = RegisterParameter(
                 "AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriod",
                 ParametersGeneralGeneralGroup,
                 typeof(int),
                 typeof(Oilmaster3V1_2_xDeviceModel),
                 new[]
                 {
                    Oilmaster3V1_2_xDevice.AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriodParameter,
                    Oilmaster3Device.Common_ApplicationTypeParameter
                 },
                 (item, underlyingValues) => (int)(byte)underlyingValues[0],
                 (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                 null, null, null,
                 (item, underlyingValues) =>
                    (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard,
					Oilmaster3V1_2_xDevice.AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriodParameter.AccessLevelRead,
					Oilmaster3V1_2_xDevice.AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriodParameter.AccessLevelWrite,
                 (byte)0, byte.MaxValue, 16
			 );

			// Limited to the values from Ignition up to IgnitionOrFillCommand. Editable only while the
			// inclinometer is enabled. Shown only on Standard hardware with the OemStandard application
			// type.
			AppExternalCommand_InclinationValidationMethodParameter = RegisterParameter(
				"AppExternalCommand_InclinationValidationMethod",
				ParametersInclinoGeneralGroup,
				typeof(Oilmaster3AppExternalCommandInclinationValidation),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_InclinationValidationMethodParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (Oilmaster3AppExternalCommandInclinationValidation) underlyingValues[0],
				(item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3AppExternalCommandInclinationValidation) value, 
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] != 0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[2] ==
				                            Oilmaster3V1_1_0HardwareVersion.Standard &&
				                            (Oilmaster3ApplicationType) underlyingValues[3] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_InclinationValidationMethodParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_InclinationValidationMethodParameter.AccessLevelWrite,
				Oilmaster3AppExternalCommandInclinationValidation.Ignition,
				Oilmaster3AppExternalCommandInclinationValidation.IgnitionOrFillCommand, 1
			);

			// Master switch for the legacy status outputs. Its item list holds, in order: the
			// legacy flag (0), the six status output selections (1 to 6), the lamp automatic-cycle
			// flag (7), the seven matching defaults in the same order (8 to 14), lamp enabled
			// (15), hardware version (16) and application type (17). The setter depends on each
			// default sitting exactly seven places after the value it restores, so any change to
			// this list must keep that offset. The item is editable only while the lamp is enabled
			// and shown only on Standard hardware with OemStandard, and its read access comes from
			// the lamp automatic-cycle item.
			AppExternalCommand_StatusOutputSignals_LegacyParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_Legacy",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,					
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_ErrorParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter,					
					Oilmaster3V1_2_xDevice.AppExternalCommand_Default_StatusOutputSignals_NormalPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_Default_StatusOutputSignals_InclinationFaultPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_Default_StatusOutputSignals_LowMainTankPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_Default_StatusOutputSignals_TestCycleInProgressParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_Default_StatusOutputSignals_ErrorParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_Default_StatusOutputSignals_TiltSensorCalibrationParameter,
					Oilmaster3V1_1_xDevice.Common_Default_Lamp_ShowAutomaticCycleParameter,					
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,					
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) =>
				{
					// Turning legacy on zeroes every status output selection and the lamp
					// automatic-cycle flag. Turning it off copies the defaults back. The status
					// output items and the OemStandard lamp entry are editable only while this
					// flag is 0, so while legacy is on their bytes keep what this setter wrote.
					if ((bool) value)
					{
						// Stored as byte 1, the encoding the getter tests with != 0.
						underlyingValues[0] = (byte) 1;
						// Indices 1 to 6 are the six status output selections in item-list order:
						// normal power up, inclination fault, low main tank, test cycle, error and
						// tilt sensor calibration. All six are cleared.
						underlyingValues[1] = (byte) 0;
						underlyingValues[2] = (byte) 0;
						underlyingValues[3] = (byte) 0;
						underlyingValues[4] = (byte) 0;
						underlyingValues[5] = (byte) 0;
						underlyingValues[6] = (byte) 0;
						// Index 7 is the raw lamp automatic-cycle flag, the same byte that both
						// lamp automatic-cycle entries read and write. Enabling legacy therefore
						// also switches that lamp option off, for the Ignition entry as well.
						underlyingValues[7] = (byte) 0;
					}
					else
					{
						// Turning legacy off does not bring back the values from before it was
						// turned on. Each output takes its default value instead.
						underlyingValues[0] = (byte) 0;
						// Each target index n is filled from index n + 7. The (byte) unboxing
						// requires the default items to hold boxed bytes, as the values they
						// replace do.
						underlyingValues[1] = (byte) underlyingValues[8];
						underlyingValues[2] = (byte) underlyingValues[9];
						underlyingValues[3] = (byte) underlyingValues[10];
						underlyingValues[4] = (byte) underlyingValues[11];
						underlyingValues[5] = (byte) underlyingValues[12];
						underlyingValues[6] = (byte) underlyingValues[13];
						// The lamp automatic-cycle flag is restored from the lamp default item,
						// the last entry of the default block.
						underlyingValues[7] = (byte) underlyingValues[14];
					}
				},
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[15] != 0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[16] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[17] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter.AccessLevelWrite,
				null, null, 1
			);

			// The status output items from here on share one rule: editable only while legacy mode
			// is off and the lamp is enabled, and shown only on Standard hardware with the OemStandard
			// application type. Their raw bytes are also written by the legacy setter, so each
			// must keep its place in that setter's list.
			AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_NormalPowerUp",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] ==
				                            Oilmaster3V1_1_0HardwareVersion.Standard &&
				                            (Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter.AccessLevelWrite,
				null, null, 2
			);

			// Cleared by the legacy setter at index 2 when legacy is switched on, and restored
			// from the default at index 9 of that setter's list when it is switched off. It stores
			// byte 1 or 0, the same encoding the legacy setter writes.
			AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter.AccessLevelWrite,
				null, null, 4);

			// Written by the legacy setter at index 3: cleared when legacy turns on, and refilled
			// from the low main tank default at index 10 when it turns off. Its getter treats any
			// nonzero byte as true.
			AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_LowMainTankPowerUp",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] ==
				                            Oilmaster3V1_1_0HardwareVersion.Standard &&
				                            (Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter.AccessLevelWrite,
				null, null, 3
			);

			// Written by the legacy setter at index 4: cleared when legacy turns on, and refilled
			// from the test cycle default at index 11 when it turns off. Its editability lambda
			// reads the legacy flag directly, so the item locks as soon as that byte becomes 1.
			AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_TestCycleInProgress",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] ==
				                            Oilmaster3V1_1_0HardwareVersion.Standard &&
				                            (Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter.AccessLevelWrite,
				null, null, 7
			);

			// Written by the legacy setter at index 5: cleared when legacy turns on, and refilled
			// from the error default at index 12 when it turns off. It is stored as byte 1 or 0
			// like the other status outputs.
			AppExternalCommand_StatusOutputSignals_ErrorParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_Error",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_ErrorParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] ==
				                            Oilmaster3V1_1_0HardwareVersion.Standard &&
				                            (Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_ErrorParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_ErrorParameter.AccessLevelWrite,
				null, null, 8
			);

			// Written by the legacy setter at index 6, the last of the six status outputs: cleared
			// when legacy turns on, and refilled from the tilt sensor calibration default at index
			// 13 when it turns off.
			AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter = RegisterParameter(
				"AppExternalCommand_StatusOutputSignals_TiltSensorCalibration",
				ParametersStatusGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter,
					Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_LegacyParameter,
					Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] == 0 &&
				                            (byte) underlyingValues[2] !=
				                            0,
				(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion) underlyingValues[3] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[4] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter.AccessLevelWrite,
				null, null, 3
			);

			// Shown only for the OemTorronix application type on hardware other than OemWithInclino.
			// Editable only while the inclinometer is enabled.
			AppOemTorronix_TreatTiltErrorAsSystemErrorParameter = RegisterParameter(
				"AppOemTorronix_TreatTiltErrorAsSystemError",
				ParametersInclinoGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppOemTorronix_TreatTiltErrorAsSystemErrorParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (byte) underlyingValues[0] != 0,
				(item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] != 0,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[2] !=
					Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
					(Oilmaster3ApplicationType) underlyingValues[3] == Oilmaster3ApplicationType.OemTorronix,
				Oilmaster3V1_2_xDevice.AppOemTorronix_TreatTiltErrorAsSystemErrorParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppOemTorronix_TreatTiltErrorAsSystemErrorParameter.AccessLevelWrite,
				null, null, 15
			);

			// Raw byte shown without scaling, 0 to 255. Same OemTorronix, hardware and inclinometer
			// conditions as the tilt error option.
			AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter = RegisterParameter(
				"AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange",
				ParametersInclinoGeneralGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (int) (byte) underlyingValues[0],
				(item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value,
				null, null,
				(item, underlyingValues) => (byte) underlyingValues[1] != 0,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[2] !=
					Oilmaster3V1_1_0HardwareVersion.OemWithInclino &&
					(Oilmaster3ApplicationType) underlyingValues[3] == Oilmaster3ApplicationType.OemTorronix,
				Oilmaster3V1_2_xDevice.AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter.AccessLevelWrite,
				(byte) 0, byte.MaxValue, 14
			);
			
			// Read only. Shown under the same OemStandard and Standard hardware conditions as the error
			// record it reports on.
			Errors_PendingState_InvalidCommandPulseReveivedParameter = RegisterParameterReadOnly(
				"Errors_PendingState_InvalidCommandPulseReveived",
				DiagnosisPendingProcessErrorsGroup,
				typeof(bool),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Errors_PendingState_InvalidCommandPulseReceivedParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				ConvertErrors_PendingState_XParameter,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 9);
			
			// Read-only count taken from the error record device item itself, not from a separate
			// counter item. The conversion is handled by the shared
			// ConvertCurrentXErrorsParameter. It uses the same Standard hardware and OemStandard
			// visibility as the error record, so the record and its counters appear together.
			Errors_CurrentCounter_InvalidCommandPulseReceivedParameter = RegisterParameterReadOnly(
				"Errors_CurrentCounter_InvalidCommandPulseReceived",
				TotalCountersProcessErrorsInvalidCommandPulseReceivedGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new DeviceItem[]
				{
					Oilmaster3V1_2_xDevice.InvalidCommandPulseReceivedError,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				ConvertCurrentXErrorsParameter,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 2);
			
			// Largest count, read from the same error record device item through
			// ConvertLargestXErrorsParameter. It has the same visibility conditions as the current
			// count and the record.
			Errors_LargestCounter_InvalidCommandPulseReceivedParameter = RegisterParameterReadOnly(
				"Errors_LargestCounter_InvalidCommandPulseReceived",
				TotalCountersProcessErrorsInvalidCommandPulseReceivedGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new DeviceItem[]
				{
					Oilmaster3V1_2_xDevice.InvalidCommandPulseReceivedError,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				ConvertLargestXErrorsParameter,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 3);
			
			// Timestamp typed as DateTimeOffset, read from the error record device item through
			// ConvertLargestXTimestampParameter. It shares the Standard hardware and OemStandard
			// visibility of the other counters in this group.
			Errors_LargestTimestamp_InvalidCommandPulseReceivedParameter = RegisterParameterReadOnly(
				"Errors_LargestTimestamp_InvalidCommandPulseReceived",
				TotalCountersProcessErrorsInvalidCommandPulseReceivedGroup,
				typeof(DateTimeOffset),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new DeviceItem[]
				{
					Oilmaster3V1_2_xDevice.InvalidCommandPulseReceivedError,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				ConvertLargestXTimestampParameter,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 4);
			
			// Unlike the other three counters, the total comes from its own device item, an
			// unsigned 32-bit value widened to long. Raw 4000000000 would come out as -294967296
			// if converted to int, but here it shows as 4000000000. The (uint) unbox needs the
			// stored value to be a boxed uint.
			Errors_TotalCounter_InvalidCommandPulseReceivedParameter = RegisterParameterReadOnly(
				"Errors_TotalCounter_InvalidCommandPulseReceived",
				TotalCountersProcessErrorsInvalidCommandPulseReceivedGroup,
				typeof(long),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Errors_TotalCounter_InvalidCommandPulseReceivedParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (long) (uint) underlyingValues[0],
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 0);

			// Standard deviation in tenths, rounded to one decimal: raw 15 shows as 1.5. Being
			// read only, it has no setter, range or access levels. It is shown only while the
			// inclinometer is enabled, with no hardware or application type condition.
			Inclino_GetStandardDeviationXParameter = RegisterParameterReadOnly(
				"Inclino_GetStandardDeviationX",
				Diagnosis3DGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetStandardDeviationXParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 4);

			// Same tenths scaling and rounding as the X axis, from the Y-axis raw item. Raw 7
			// shows as 0.7. It is visible only while the inclinometer is enabled.
			Inclino_GetStandardDeviationYParameter = RegisterParameterReadOnly(
				"Inclino_GetStandardDeviationY",
				Diagnosis3DGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetStandardDeviationYParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 5);

			// Same tenths scaling and rounding as the X and Y axes, from the Z-axis raw item. Raw
			// 123 shows as 12.3.
			Inclino_GetStandardDeviationZParameter = RegisterParameterReadOnly(
				"Inclino_GetStandardDeviationZ",
				Diagnosis3DGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetStandardDeviationZParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 6);

			// Signed short in tenths, so negative roll keeps its sign: raw -45 shows as -4.5. It
			// is shown only while the inclinometer is enabled.
			Inclino_GetRollParameter = RegisterParameterReadOnly(
				"Inclino_GetRoll",
				Diagnosis3DGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetRollParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 1);
			
			// Signed short in tenths, like the roll: raw 32 shows as 3.2, and raw -32 as -3.2. It
			// is visible only while the inclinometer is enabled.
			Inclino_GetPitchParameter = RegisterParameterReadOnly(
				"Inclino_GetPitch",
				Diagnosis3DGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetPitchParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 0);
			
			// Reads the same raw roll item as the roll entry above, but is placed in the 3D model
			// group. It divides by 10.0 without RoundTo, so raw -45 gives the plain double from
			// that division with no rounding step.
			Inclino_GetRoll3DParameter = RegisterParameterReadOnly(
				"Inclino_GetRoll3D",
				Diagnosis3DModelGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetRollParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => (short) underlyingValues[0] / 10.0,
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 1);
			
			// Reads the same raw pitch item as the pitch entry above, placed in the 3D model
			// group. Like the roll entry there, it skips RoundTo and returns the unrounded
			// quotient of the raw short and 10.0.
			Inclino_GetPitch3DParameter = RegisterParameterReadOnly(
				"Inclino_GetPitch3D",
				Diagnosis3DModelGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetPitchParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => (short) underlyingValues[0] / 10.0,
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 0);

			// Tilt angle in tenths, rounded to one decimal: raw 250 shows as 25.0. It is shown
			// only while the inclinometer is enabled.
			Inclino_GetTiltAngleParameter = RegisterParameterReadOnly(
				"Inclino_GetTiltAngle",
				Diagnosis3DGroup,
				typeof(double),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.Inclino_GetTiltAngleParameter,
					Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter
				},
				(item, underlyingValues) => ((short) underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, underlyingValues) => (byte) underlyingValues[1] != 0, 2);

			// Unsigned 32-bit count widened to long, shown for the OemStandard application type only.
			System_Counter_InclinationWithinRangeParameter = RegisterParameterReadOnly(
				"System_Counter_InclinationWithinRange",
				TotalCountersSystemCountersGroup,
				typeof(long),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[] {Oilmaster3V1_2_xDevice.System_Counter_InclinationWithinRangeParameter, Oilmaster3Device.Common_ApplicationTypeParameter},
				(item, underlyingValues) => (long) (uint) underlyingValues[0],
				(item, underlyingValues) => (Oilmaster3ApplicationType) underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 15);

			// Same widening and OemStandard condition as the within-range counter.
			System_Counter_InclinationOutOfRangeParameter = RegisterParameterReadOnly(
				"System_Counter_InclinationOutOfRange",
				TotalCountersSystemCountersGroup,
				typeof(long),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[] {Oilmaster3V1_2_xDevice.System_Counter_InclinationOutOfRangeParameter, Oilmaster3Device.Common_ApplicationTypeParameter},
				(item, underlyingValues) => (long) (uint) underlyingValues[0],
				(item, underlyingValues) => (Oilmaster3ApplicationType) underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 16);

			// Raw value unboxed directly to the state enum. It is visible for OemStandard with no
			// hardware check, while the invalid pulse and fill command diagnosis values below also
			// require Standard hardware.
			AppExternalCommand_StateParameter = RegisterParameterReadOnly(
				"AppExternalCommand_State",
				DiagnosisGeneralGroup, 
				typeof(Oilmaster3AppExternalCommandState), 
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_StateParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (Oilmaster3AppExternalCommandState) underlyingValues[0],
				(item, underlyingValues) => (Oilmaster3ApplicationType) underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 0);

			// Writable diagnosis value stored as one byte, 0 to 255. Shown only on Standard
			// hardware with the OemStandard application type.
			AppExternalCommand_InvalidCommandPulsesInSuccessionParameter = RegisterParameter(
				"AppExternalCommand_InvalidCommandPulsesInSuccession",
				DiagnosisGeneralGroup,
				typeof(int),
				typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_InvalidCommandPulsesInSuccessionParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (int) (byte) underlyingValues[0],
				(item, value, underlyingValues) => underlyingValues[0] = (byte) (int) value,
				null, null, null,
				(item, underlyingValues) =>
					(Oilmaster3V1_1_0HardwareVersion) underlyingValues[1] ==
					Oilmaster3V1_1_0HardwareVersion.Standard &&
					(Oilmaster3ApplicationType) underlyingValues[2] == Oilmaster3ApplicationType.OemStandard,
				Oilmaster3V1_2_xDevice.AppExternalCommand_InvalidCommandPulsesInSuccessionParameter.AccessLevelRead,
				Oilmaster3V1_2_xDevice.AppExternalCommand_InvalidCommandPulsesInSuccessionParameter.AccessLevelWrite,
				(byte) 0, byte.MaxValue, 19
			);

            // Writable diagnosis value, read and written as one byte through the (byte) casts. It
            // is shown for OemStandard alone with no hardware check, the same condition as the
            // allowed pump cycles parameter. Read and write access come from this item's own
            // device item.
            AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriodParameter = RegisterParameter(
                "AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriod",
                DiagnosisGeneralGroup,
                typeof(int),
                typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriodParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, null,
                (item, underlyingValues) =>
                    (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard,
                Oilmaster3V1_2_xDevice.AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriodParameter.AccessLevelRead,
                Oilmaster3V1_2_xDevice.AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriodParameter.AccessLevelWrite,
                (ushort)0, UInt16.MaxValue, 16
            );

            // Single byte, 0 to 255. Shown under the same OemStandard and Standard hardware conditions as
            // the other external command diagnosis counters.
            AppExternalCommand_NumOfReceivedFillCommandsInSuccessionParameter = RegisterParameter(
                "AppExternalCommand_NumOfReceivedFillCommandsInSuccession",
                DiagnosisGeneralGroup,
                typeof(int),
                typeof(Oilmaster3V1_2_xDeviceModel),
				new[]
				{
					Oilmaster3V1_2_xDevice.AppExternalCommand_NumOfReceivedFillCommandsInSuccessionParameter,
					Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
					Oilmaster3Device.Common_ApplicationTypeParameter
				},
				(item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, null,
                (item, underlyingValues) =>
                    (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] ==
                    Oilmaster3V1_1_0HardwareVersion.Standard &&
                    (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemStandard,
                Oilmaster3V1_2_xDevice.AppExternalCommand_NumOfReceivedFillCommandsInSuccessionParameter.AccessLevelRead,
                Oilmaster3V1_2_xDevice.AppExternalCommand_NumOfReceivedFillCommandsInSuccessionParameter.AccessLevelWrite,
                (byte)0, byte.MaxValue, 17
            );
		}

		/// <summary>
		/// Passes every argument to the base unchanged and adds no state, since everything this
		/// model adds lives in the static items above. As an internal constructor of an abstract
		/// class, it can be called only from derived classes that can see internal members.
		/// </summary>
		internal Oilmaster3V1_2_xDeviceModel(
			IDictionary<DeviceItem, object> itemConnectCache,
			IDictionary<DeviceItem, object> itemReadCache,
			AccessLevel accessLevel,
			string userID,
			DateTimeOffset connectTime,
			Version firmwareVersion,
			string portName,
			Version commProtocolVersion,
			DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}
		#endregion Constructors
	}
}
