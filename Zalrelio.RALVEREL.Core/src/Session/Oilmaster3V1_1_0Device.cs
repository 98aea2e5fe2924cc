using System;
using System.Linq;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a device of type <see cref="Zalrelio.RALVEREL.Security.DeviceType.Oilmaster3V1_1_0"/>.
    /// </summary>
    [SupportedDeviceType(DeviceType.Oilmaster3V1_1_0, "1.1.0")]
    public sealed class Oilmaster3V1_1_0Device : Oilmaster3V1_1_xDevice
    {
        #region events

        #region Power On Event

        /// <summary>
        /// PowerOn: Power-up of Oilmaster
        /// </summary>
        public static readonly DeviceEvent
            PowerOnEvent = DeviceItem.RegisterEvent(125, 2, "PowerOn", typeof(Oilmaster3PowerOnEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 20);

        #endregion

        #region Power Off Event

        /// <summary>
        /// PowerOff: Power-down of Oilmaster
        /// </summary>
        public static readonly DeviceEvent
            PowerOffEvent = DeviceItem.RegisterEvent(125, 3, "PowerOff", typeof(GdapBasicEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 20);

        #endregion

        #region AutomaticPumpCycleStarted Event

        /// <summary>
        /// AutomaticPumpCycleStarted: Automatic pump cycle has been started (after ignition ON or module power-up with ignition ON)
        /// </summary>
        public static readonly DeviceEvent
            AutomaticPumpCycleStartedEvent = DeviceItem.RegisterEvent(125, 6, "AutomaticPumpCycleStarted", typeof(Oilmaster3TemperatureEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 75);

        #endregion

        #region FillCommandReceived Event

        /// <summary>
        /// FillCommandReceived: Fill command has been received (new fill command has been activated, not the active fill command has changed)
        /// </summary>
        public static readonly DeviceEvent
            FillCommandReceivedEvent = DeviceItem.RegisterEvent(125, 8, "FillCommandReceived", typeof(Oilmaster3OilLevelEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 75);

        #endregion

        #region PumpCycleAbortedByPowerdown Event

        /// <summary>
        /// PumpCycleAbortedByPowerdown: Pump cycle has been aborted by power-down of Oilmaster
        /// </summary>
        public static readonly DeviceEvent
            PumpCycleAbortedByPowerdownEvent = DeviceItem.RegisterEvent(125, 9, "PumpCycleAbortedByPowerdown", typeof(GdapBasicEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 5);

        #endregion

        #region SumpMeasurementPerformed Event

        /// <summary>
        /// SumpMeasurementPerformed: A sump measurement has been performed
        /// </summary>
        public static readonly DeviceEvent
            SumpMeasurementPerformedEvent = DeviceItem.RegisterEvent(125, 10, "SumpMeasurementPerformed", typeof(Oilmaster3SumpStateEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 20);

        #endregion

        #region OilDelivered Event

        /// <summary>
        /// OilDelivered: Oil has been delivered from tank to sump (new sequence of fill pulses starts or last fill command finishes)
        /// </summary>
        public static readonly DeviceEvent
            OilDeliveredEvent = DeviceItem.RegisterEvent(125, 12, "OilDelivered", typeof(Oilmaster3OilDeliveredEventRecord), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 25);

        #endregion

        #endregion

        #region parameters

        #region Common_MaxAllowedPowerDownTimeForAutoCycleResume Parameter

        /// <summary>
        /// Common_MaxAllowedPowerDownTimeForAutoCycleResume: Maximum time period in seconds, in which an automatic pump cycle (not fill command) may be continued after a power-loss before the master will be locked (0 = master may be locked immediately after power-loss)
        /// </summary>
        public static readonly DeviceParameter
            Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = DeviceItem.RegisterParameter(32, 0, "Common_MaxAllowedPowerDownTimeForAutoCycleResume", typeof(uint), typeof(Oilmaster3V1_1_0Device), AccessLevel.LogisticAdmin, AccessLevel.LogisticAdmin, 0, 86400);

        #endregion

        #region Common_Default_MaxAllowedPowerDownTimeForAutoCycleResume Parameter

        /// <summary>
        /// Common_Default_MaxAllowedPowerDownTimeForAutoCycleResume: Default value of Common_MaxAllowedPowerDownTimeForAutoCycleResume
        /// </summary>
        public static readonly DeviceParameter
            Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = DeviceItem.RegisterParameterReadOnly(32, 4, "Common_Default_MaxAllowedPowerDownTimeForAutoCycleResume", typeof(uint), typeof(Oilmaster3V1_1_0Device), AccessLevel.LogisticAdmin);

        #endregion

        #region Common_Inclino_MaxTiltAngle Parameter

        /// <summary>
        /// Common_Inclino_MaxTiltAngle: Maximum allowed tilt-angle range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxTiltAngleParameter = DeviceItem.RegisterParameter(46, 0, "Common_Inclino_MaxTiltAngle", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0f, 90f);

        #endregion

        #region Common_Inclino_MaxPitchNegative Parameter

        /// <summary>
        /// Common_Inclino_MaxPitchNegative: Maximum allowed pitch-negative range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxPitchNegativeParameter = DeviceItem.RegisterParameter(47, 0, "Common_Inclino_MaxPitchNegative", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0f, 90f);

        #endregion

        #region Common_Inclino_MaxPitchPositive Parameter

        /// <summary>
        /// Common_Inclino_MaxPitchPositive: Maximum allowed pitch-positive range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxPitchPositiveParameter = DeviceItem.RegisterParameter(47, 256, "Common_Inclino_MaxPitchPositive", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0f, 90f);

        #endregion

        #region Common_Inclino_MaxRollNegative Parameter

        /// <summary>
        /// Common_Inclino_MaxRollNegative: Maximum allowed roll-negative range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxRollNegativeParameter = DeviceItem.RegisterParameter(47, 512, "Common_Inclino_MaxRollNegative", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0f, 90f);

        #endregion

        #region Common_Inclino_MaxRollPositive Parameter

        /// <summary>
        /// Common_Inclino_MaxRollPositive: Maximum allowed roll-positive range
        /// </summary>
        public static readonly DeviceParameter
            Common_Inclino_MaxRollPositiveParameter = DeviceItem.RegisterParameter(47, 768, "Common_Inclino_MaxRollPositive", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.InternalDebugging, AccessLevel.Untrusted, 0f, 90f);

        #endregion

        #region Inclino_GetStandardDeviationX Parameter

        /// <summary>
        /// Inclino_GetStandardDeviationX: If new X-values have been gathered since the last parameter-update: Calculates the standard deviation of the X-values. Else: Returns last calculated value.
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetStandardDeviationXParameter = DeviceItem.RegisterParameterReadOnly(128, 0, "Inclino_GetStandardDeviationX", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.Untrusted, 0, true);

        #endregion

        #region Inclino_GetStandardDeviationY Parameter

        /// <summary>
        /// Inclino_GetStandardDeviationY: If new Y-values have been gathered since the last parameter-update: Calculates the standard deviation of the Y-values. Else: Returns last calculated value.
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetStandardDeviationYParameter = DeviceItem.RegisterParameterReadOnly(128, 1, "Inclino_GetStandardDeviationY", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.Untrusted, 0, true);

        #endregion

        #region Inclino_GetStandardDeviationZ Parameter

        /// <summary>
        /// Inclino_GetStandardDeviationZ: If new Z-values have been gathered since the last parameter-update: Calculates the standard deviation of the Z-values. Else: Returns last calculated value.
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetStandardDeviationZParameter = DeviceItem.RegisterParameterReadOnly(128, 2, "Inclino_GetStandardDeviationZ", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.Untrusted, 0, true);

        #endregion

        #region Inclino_GetRoll Parameter

        /// <summary>
        /// Inclino_GetRoll: Returns last calculated median roll value in [deg/10] (analog gravity sensor)
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetRollParameter = DeviceItem.RegisterParameterReadOnly(129, 0, "Inclino_GetRoll", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 0, true);

        #endregion

        #region Inclino_GetPitch Parameter

        /// <summary>
        /// Inclino_GetPitch: Returns last calculated median pitch value in [deg/10] (analog gravity sensor)
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetPitchParameter = DeviceItem.RegisterParameterReadOnly(129, 1, "Inclino_GetPitch", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 0, true);

        #endregion

        #region Inclino_GetTiltAngle Parameter

        /// <summary>
        /// Inclino_GetTiltAngle: Returns last calculated tilt-angle value in [deg/10] (analog gravity sensor)
        /// </summary>
        public static readonly DeviceParameter
            Inclino_GetTiltAngleParameter = DeviceItem.RegisterParameterReadOnly(130, 0, "Inclino_GetTiltAngle", typeof(float), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 0, true);

        #endregion

        #region CanControl_Ignition_State Parameter

        /// <summary>
        /// CanControl_Ignition_State: State of CAN State machine "Ignition", the clamp 15 (configuration depends on power supply operation mode)
        /// </summary>
        public static readonly DeviceParameter
            CanControl_Ignition_StateParameter = DeviceItem.RegisterParameterReadOnly(188, 0, "CanControl_Ignition_State", typeof(byte), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 0, true);

        #endregion

        #region CanControl_EngineRunning_State Parameter

        /// <summary>
        /// CanControl_EngineRunning_State: State of CAN State machine "EngineRunning", the motor run state
        /// </summary>
        public static readonly DeviceParameter
            CanControl_EngineRunning_StateParameter = DeviceItem.RegisterParameterReadOnly(189, 0, "CanControl_EngineRunning_State", typeof(byte), typeof(Oilmaster3V1_1_0Device), AccessLevel.Personal, 0, true);

        #endregion

        #endregion

        #region construction / destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0Device"/> class.
        /// </summary>
        /// <param name="communicator">Communicator via which this <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0Device"/> object is connected to the physical device. It provides methods to read / write parameters, start a configuration session, etc. and also holds the <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0Device"/> object's connection state.</param>
        /// <param name="commProtocolVersion">Communication protocol version the physical device uses to communicate with ProControl.</param>
        /// <param name="deviceType">Device type of the physical device.</param>
        /// <param name="firmwareVersion">Firmware version running on the physical device when it was connected.</param>
        /// <param name="userID">User ID via which the device has been connected. (Running configuration sessions would keep the same <see cref="Session"/> anyway.)</param>
        /// <param name="accessLevelSoft">Software <see cref="AccessLevel"/> at which this <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0Device"/> object is to be operating. This may be a higher level of the user associated with this session. Higher levels will never be acquired automatically during operation of a <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0Device"/>. This must be handled by the application using ProCOnnect by explicitly calling methods <see cref="Session.IncreaseSoftAccessLevel"/> or <see cref="Session.TryIncreaseSoftAccessLevel"/>.</param>
        /// <param name="accessLevelHard">Hard <see cref="AccessLevel"/> at which this <see cref="Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0Device"/> object will be operating before any hardware restrictions are applied. If the specified <see cref="AccessLevel"/> is higher than the one of the user, an exception will be thrown.</param>
        /// <param name="connectTime">Time when the communication session to the device was opened (i.e. communication protocol established).</param>
        internal Oilmaster3V1_1_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }

        #endregion
    }
}
