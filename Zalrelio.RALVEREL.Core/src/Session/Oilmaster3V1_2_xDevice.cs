using System;
using System.Linq;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Base class for the device types <see cref="Zalrelio.RALVEREL.Security.DeviceType.Oilmaster3V1_2_0"/>, <see cref="Zalrelio.RALVEREL.Security.DeviceType.Oilmaster3V1_2_1"/> and following versions.
    /// </summary>
    public abstract class Oilmaster3V1_2_xDevice : Oilmaster3V1_1_xDevice
    {
        #region errors

        #region InvalidCommandPulseReceived Error

        /// <summary>
        /// InvalidCommandPulseReceived: Received a pulse on one of the pulse input with a length outside the defined range.
        /// </summary>
        public static readonly DeviceError
            InvalidCommandPulseReceivedError = DeviceItem.RegisterError(121, 26, "InvalidCommandPulseReceived", typeof(GdapErrorRecord), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, 5, 0);

        #endregion

        #endregion

        #region errors commands

        #region Errors_ClearPending_InvalidCommandPulseReceived Command

        /// <summary>
        /// Errors_ClearPending_InvalidCommandPulseReceived: Clears the 'ErrorPending' state of the error InvalidCommandPulseReceived
        /// </summary>
        public static readonly DeviceCommand
            Errors_ClearPending_InvalidCommandPulseReceivedCommand = DeviceItem.RegisterCommand(265, 26, "Errors_ClearPending_InvalidCommandPulseReceived", typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #endregion

        #region parameters

        #region Common_Inclino_MaxTiltAngle Parameter

        /// <summary>
        /// Common_Inclino_MaxTiltAngle: Maximum allowed tilt-angle range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxTiltAngleParameter = DeviceItem.RegisterParameter(46, 0, "Common_Inclino_MaxTiltAngle", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0, 900);

        #endregion

        #region Common_Inclino_MaxPitchNegative Parameter

        /// <summary>
        /// Common_Inclino_MaxPitchNegative: Maximum allowed pitch-negative range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxPitchNegativeParameter = DeviceItem.RegisterParameter(47, 0, "Common_Inclino_MaxPitchNegative", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0, 900);

        #endregion

        #region Common_Inclino_MaxPitchPositive Parameter

        /// <summary>
        /// Common_Inclino_MaxPitchPositive: Maximum allowed pitch-positive range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxPitchPositiveParameter = DeviceItem.RegisterParameter(47, 256, "Common_Inclino_MaxPitchPositive", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0, 900);

        #endregion

        #region Common_Inclino_MaxRollNegative Parameter

        /// <summary>
        /// Common_Inclino_MaxRollNegative: Maximum allowed roll-negative range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxRollNegativeParameter = DeviceItem.RegisterParameter(47, 512, "Common_Inclino_MaxRollNegative", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0, 900);

        #endregion

        #region Common_Inclino_MaxRollPositive Parameter

        /// <summary>
        /// Common_Inclino_MaxRollPositive: Maximum allowed roll-positive range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxRollPositiveParameter = DeviceItem.RegisterParameter(47, 768, "Common_Inclino_MaxRollPositive", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0, 900);

        #endregion

        #region Common_PulseInput_InvertInput1 Parameter

        /// <summary>
        /// Common_PulseInput_InvertInput1: Behaviour of the software, if the polarity of the hardware pulse input signal was inverted on detection of inverted external signals.
        /// </summary>
        public static readonly DeviceParameter
            Common_PulseInput_InvertInput1Parameter = DeviceItem.RegisterParameter(52, 0, "Common_PulseInput_InvertInput1", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.LogisticAdmin, 0, 1);

        #endregion

        #region Common_PulseInput_InvertInput2 Parameter

        /// <summary>
        /// Common_PulseInput_InvertInput2: Behaviour of the software, if the polarity of the hardware pulse input signal was inverted on detection of inverted external signals.
        /// </summary>
        public static readonly DeviceParameter
            Common_PulseInput_InvertInput2Parameter = DeviceItem.RegisterParameter(52, 256, "Common_PulseInput_InvertInput2", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.LogisticAdmin, 0, 1);

        #endregion

        #region AppExternalCommand_MinFillCommandLength Parameter

        /// <summary>
        /// AppExternalCommand_MinFillCommandLength: Defines the minimum amount/time a [fill command] pulse must have
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_MinFillCommandLengthParameter = DeviceItem.RegisterParameter(105, 0, "AppExternalCommand_MinFillCommandLength", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 10, 254);

        #endregion

        #region AppExternalCommand_MaxFillCommandLength Parameter

        /// <summary>
        /// AppExternalCommand_MaxFillCommandLength: Defines the maximum amount/time a [fill command] pulse may have
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_MaxFillCommandLengthParameter = DeviceItem.RegisterParameter(106, 0, "AppExternalCommand_MaxFillCommandLength", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 11, 255);

        #endregion

        #region AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccession Parameter

        /// <summary>
        /// AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccession: Defines the maximum amount of [fill command] pulses that can be received in succession before the 'InvalidCommandPulseReceived' error gets activated.
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccessionParameter = DeviceItem.RegisterParameter(107, 0, "AppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccession", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted);

        #endregion

        #region AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriod Parameter

        /// <summary>
        /// AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriod: Defines the maximum amount of pump cycles which are allowed per ignition period.
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriodParameter = DeviceItem.RegisterParameter(108, 0, "AppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriod", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted);

        #endregion

        #region System_Counter_InclinationWithinRange Parameter

        /// <summary>
        /// System_Counter_InclinationWithinRange: Number of times the inclination state differed from the one before [saturated on UINT32_MAX] in [times]
        /// </summary>
        public static readonly DeviceParameter
            System_Counter_InclinationWithinRangeParameter = DeviceItem.RegisterParameter(165, 16, "System_Counter_InclinationWithinRange", typeof(uint), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.NormalUser, 0, true);

        #endregion

        #region AppExternalCommand_InclinationValidationMethod Parameter

        /// <summary>
        /// AppExternalCommand_InclinationValidationMethod: Behaviour of the device, when the device is in specified tilt-angle
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_InclinationValidationMethodParameter = DeviceItem.RegisterParameter(109, 0, "AppExternalCommand_InclinationValidationMethod", typeof(Oilmaster3AppExternalCommandInclinationValidation), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.LogisticAdmin, Oilmaster3AppExternalCommandInclinationValidation.Ignition, Oilmaster3AppExternalCommandInclinationValidation.IgnitionOrFillCommand);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_Legacy Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_Legacy: Outputs the Status signals in way of the version 1.0.X
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_LegacyParameter = DeviceItem.RegisterParameter(110, 0, "AppExternalCommand_StatusOutputSignals_Legacy", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_NormalPowerUp Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_NormalPowerUp: Enables the Status signal LogicHigh/LogicLow (push/pull) output during a normal [PowerOn] event.
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_NormalPowerUpParameter = DeviceItem.RegisterParameter(110, 256, "AppExternalCommand_StatusOutputSignals_NormalPowerUp", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp: Enables Status signal LogicHigh/LogicLow (push/pull) output during a power up when the tilt angle of the device was out-of-range.
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUpParameter = DeviceItem.RegisterParameter(110, 512, "AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_LowMainTankPowerUp Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_LowMainTankPowerUp: Enables Status signal LogicHigh/LogicLow (push/pull) output during a power up when the tank was low
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_LowMainTankPowerUpParameter = DeviceItem.RegisterParameter(110, 768, "AppExternalCommand_StatusOutputSignals_LowMainTankPowerUp", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_TestCycleInProgress Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_TestCycleInProgress: Enables the status signal LogicHigh/LogicLow (push/pull) output in case the test cycle is in progress
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_TestCycleInProgressParameter = DeviceItem.RegisterParameter(110, 1024, "AppExternalCommand_StatusOutputSignals_TestCycleInProgress", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_Error Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_Error: Enables Status signal LogicHigh/LogicLow (push/pull) output when at least one error is pending.
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_ErrorParameter = DeviceItem.RegisterParameter(110, 1280, "AppExternalCommand_StatusOutputSignals_Error", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_StatusOutputSignals_TiltSensorCalibration Parameter

        /// <summary>
        /// AppExternalCommand_StatusOutputSignals_TiltSensorCalibration: Enables Status signal LogicHigh/LogicLow (push/pull) output when the [TiltSensorCalibration] command is in progress
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StatusOutputSignals_TiltSensorCalibrationParameter = DeviceItem.RegisterParameter(110, 1536, "AppExternalCommand_StatusOutputSignals_TiltSensorCalibration", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppExternalCommand_Default_StatusOutputSignals_NormalPowerUp Parameter

        /// <summary>
        /// AppExternalCommand_Default_StatusOutputSignals_NormalPowerUp: Default value of AppExternalCommand_StatusOutputSignals_NormalPowerUp
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_Default_StatusOutputSignals_NormalPowerUpParameter = DeviceItem.RegisterParameterReadOnly(110, 260, "AppExternalCommand_Default_StatusOutputSignals_NormalPowerUp", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #region AppExternalCommand_Default_StatusOutputSignals_InclinationFaultPowerUp Parameter

        /// <summary>
        /// AppExternalCommand_Default_StatusOutputSignals_InclinationFaultPowerUp: Default value of AppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_Default_StatusOutputSignals_InclinationFaultPowerUpParameter = DeviceItem.RegisterParameterReadOnly(110, 516, "AppExternalCommand_Default_StatusOutputSignals_InclinationFaultPowerUp", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #region AppExternalCommand_Default_StatusOutputSignals_LowMainTankPowerUp Parameter

        /// <summary>
        /// AppExternalCommand_Default_StatusOutputSignals_LowMainTankPowerUp: Default value of AppExternalCommand_StatusOutputSignals_LowMainTankPowerUp
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_Default_StatusOutputSignals_LowMainTankPowerUpParameter = DeviceItem.RegisterParameterReadOnly(110, 772, "AppExternalCommand_Default_StatusOutputSignals_LowMainTankPowerUp", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #region AppExternalCommand_Default_StatusOutputSignals_TestCycleInProgress Parameter

        /// <summary>
        /// AppExternalCommand_Default_StatusOutputSignals_TestCycleInProgress: Default value of AppExternalCommand_StatusOutputSignals_TestCycleInProgress
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_Default_StatusOutputSignals_TestCycleInProgressParameter = DeviceItem.RegisterParameterReadOnly(110, 1028, "AppExternalCommand_Default_StatusOutputSignals_TestCycleInProgress", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #region AppExternalCommand_Default_StatusOutputSignals_Error Parameter

        /// <summary>
        /// AppExternalCommand_Default_StatusOutputSignals_Error: Default value of AppExternalCommand_StatusOutputSignals_Error
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_Default_StatusOutputSignals_ErrorParameter = DeviceItem.RegisterParameterReadOnly(110, 1284, "AppExternalCommand_Default_StatusOutputSignals_Error", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #region AppExternalCommand_Default_StatusOutputSignals_TiltSensorCalibration Parameter

        /// <summary>
        /// AppExternalCommand_Default_StatusOutputSignals_TiltSensorCalibration: Default value of AppExternalCommand_StatusOutputSignals_TiltSensorCalibration
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_Default_StatusOutputSignals_TiltSensorCalibrationParameter = DeviceItem.RegisterParameterReadOnly(110, 1540, "AppExternalCommand_Default_StatusOutputSignals_TiltSensorCalibration", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.LogisticAdmin);

        #endregion

        #region AppOemTorronix_TreatTiltErrorAsSystemError Parameter

        /// <summary>
        /// AppOemTorronix_TreatTiltErrorAsSystemError: Enables / Disables the Sump level interpretation when the device is out of specified tilt-angle.
        /// </summary>
        public static readonly DeviceParameter
            AppOemTorronix_TreatTiltErrorAsSystemErrorParameter = DeviceItem.RegisterParameter(116, 0, "AppOemTorronix_TreatTiltErrorAsSystemError", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0, 1);

        #endregion

        #region AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange Parameter

        /// <summary>
        /// AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange: Acceptance delay for the SumpState [SumpLevel point] signal which will set after InclinationState changes (from InclinationOutOfRange to InclinationWithinRange) [0.1 seconds]
        /// </summary>
        public static readonly DeviceParameter
            AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter = DeviceItem.RegisterParameter(117, 0, "AppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.InternalDebugging, AccessLevel.Untrusted);

        #endregion

        #region Errors_PendingState_InvalidCommandPulseReceived Parameter

        /// <summary>
        /// Errors_PendingState_InvalidCommandPulseReceived: Pending state of the error InvalidCommandPulseReceived
        /// </summary>
        public static readonly DeviceParameter
            Errors_PendingState_InvalidCommandPulseReceivedParameter = DeviceItem.RegisterParameter(120, 26, "Errors_PendingState_InvalidCommandPulseReceived", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.NormalUser, 0, 1, 0, true);

        #endregion

        #region Errors_TotalCounter_InvalidCommandPulseReceived Parameter

        /// <summary>
        /// Errors_TotalCounter_InvalidCommandPulseReceived: Total number of occurrences of the error InvalidCommandPulseReceived
        /// </summary>
        public static readonly DeviceParameter
            Errors_TotalCounter_InvalidCommandPulseReceivedParameter = DeviceItem.RegisterParameter(122, 26, "Errors_TotalCounter_InvalidCommandPulseReceived", typeof(uint), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.NormalUser, 0, true);

        #endregion

        #region Inclino_GetStandardDeviationX Parameter

        /// <summary>
        /// Inclino_GetStandardDeviationX: If new X-values have been gathered since the last parameter-update: Calculates the standard deviation of the X-values. Else: Returns last calculated value.
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetStandardDeviationXParameter = DeviceItem.RegisterParameterReadOnly(128, 0, "Inclino_GetStandardDeviationX", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Untrusted, 0, true);

        #endregion

        #region Inclino_GetStandardDeviationY Parameter

        /// <summary>
        /// Inclino_GetStandardDeviationY: If new Y-values have been gathered since the last parameter-update: Calculates the standard deviation of the Y-values. Else: Returns last calculated value.
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetStandardDeviationYParameter = DeviceItem.RegisterParameterReadOnly(128, 1, "Inclino_GetStandardDeviationY", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Untrusted, 0, true);

        #endregion

        #region Inclino_GetStandardDeviationZ Parameter

        /// <summary>
        /// Inclino_GetStandardDeviationZ: If new Z-values have been gathered since the last parameter-update: Calculates the standard deviation of the Z-values. Else: Returns last calculated value.
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetStandardDeviationZParameter = DeviceItem.RegisterParameterReadOnly(128, 2, "Inclino_GetStandardDeviationZ", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Untrusted, 0, true);

        #endregion

        #region Inclino_GetRoll Parameter

        /// <summary>
        /// Inclino_GetRoll: Returns last calculated median roll value in [deg/10] (analog gravity sensor)
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetRollParameter = DeviceItem.RegisterParameterReadOnly(129, 0, "Inclino_GetRoll", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, 0, true);

        #endregion

        #region Inclino_GetPitch Parameter

        /// <summary>
        /// Inclino_GetPitch: Returns last calculated median pitch value in [deg/10] (analog gravity sensor)
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetPitchParameter = DeviceItem.RegisterParameterReadOnly(129, 1, "Inclino_GetPitch", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, 0, true);

        #endregion

        #region Inclino_GetTiltAngle Parameter

        /// <summary>
        /// Inclino_GetTiltAngle: Returns last calculated tilt-angle value in [deg/10] (analog gravity sensor)
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetTiltAngleParameter = DeviceItem.RegisterParameterReadOnly(130, 0, "Inclino_GetTiltAngle", typeof(short), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, 0, true);

        #endregion

        #region System_Counter_InclinationOutOfRange Parameter

        /// <summary>
        /// System_Counter_InclinationOutOfRange: Number of times the inclination state differed from the one before [saturated on UINT32_MAX] in [times]
        /// </summary>
        public static readonly DeviceParameter
            System_Counter_InclinationOutOfRangeParameter = DeviceItem.RegisterParameter(165, 17, "System_Counter_InclinationOutOfRange", typeof(uint), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.NormalUser, 0, true);

        #endregion

        #region AppExternalCommand_State Parameter

        /// <summary>
        /// AppExternalCommand_State: Current state of the condition based external command mode
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_StateParameter = DeviceItem.RegisterParameterReadOnly(230, 0, "AppExternalCommand_State", typeof(Oilmaster3AppExternalCommandState), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, 0, true);

        #endregion

        #region AppExternalCommand_InvalidCommandPulsesInSuccession Parameter

        /// <summary>
        /// AppExternalCommand_InvalidCommandPulsesInSuccession: Number of consecutive [fill command] pulses outside the defined range [pulses]
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_InvalidCommandPulsesInSuccessionParameter = DeviceItem.RegisterParameter(231, 0, "AppExternalCommand_InvalidCommandPulsesInSuccession", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.Untrusted, 0, true);

        #endregion

        #region AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriod Parameter

        /// <summary>
        /// AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriod: Number of performed pump cycles this ignition on period [cycles]
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriodParameter = DeviceItem.RegisterParameter(232, 0, "AppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriod", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.Untrusted, 0, true);

        #endregion

        #region AppExternalCommand_NumOfReceivedFillCommandsInSuccession Parameter

        /// <summary>
        /// AppExternalCommand_NumOfReceivedFillCommandsInSuccession: Number of received [fill commands] in succession [fill commands]
        /// </summary>
        public static readonly DeviceParameter
            AppExternalCommand_NumOfReceivedFillCommandsInSuccessionParameter = DeviceItem.RegisterParameter(233, 0, "AppExternalCommand_NumOfReceivedFillCommandsInSuccession", typeof(byte), typeof(Oilmaster3V1_2_xDevice), AccessLevel.Personal, AccessLevel.Untrusted, 0, true);

        #endregion

        #endregion

        #region construction / destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_2_xDevice"/> class.
        /// </summary>
        /// <param name="communicator">Communicator via which this <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_2_xDevice"/> object is connected to the physical device. It provides methods to read / write parameters, start a configuration session, etc. and also holds the <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_2_xDevice"/> object's connection state.</param>
        /// <param name="commProtocolVersion">Communication protocol version the physical device uses to communicate with ProControl.</param>
        /// <param name="deviceType">Device type of the physical device.</param>
        /// <param name="firmwareVersion">Firmware version running on the physical device when it was connected.</param>
        /// <param name="userID">User ID via which the device has been connected. (Running configuration sessions would keep the same <see cref="Session"/> anyway.)</param>
        /// <param name="accessLevelSoft">Software <see cref="AccessLevel"/> at which this <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_2_xDevice"/> object is to be operating. This may be a higher level of the user associated with this session. Higher levels will never be acquired automatically during operation of a <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_2_xDevice"/>. This must be handled by the application using ProCOnnect by explicitly calling methods <see cref="Session.IncreaseSoftAccessLevel"/> or <see cref="Session.TryIncreaseSoftAccessLevel"/>.</param>
        /// <param name="accessLevelHard">Hard <see cref="AccessLevel"/> at which this <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_2_xDevice"/> object will be operating before any hardware restrictions are applied. If the specified <see cref="AccessLevel"/> is higher than the one of the user, an exception will be thrown.</param>
        /// <param name="connectTime">Time when the communication session to the device was opened (i.e. communication protocol established).</param>
        internal Oilmaster3V1_2_xDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }

        #endregion
    }
}
