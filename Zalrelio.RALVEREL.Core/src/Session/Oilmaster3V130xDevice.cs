using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// This class represents a Oilmaster 3 device of version 1.3.x.
	/// </summary>
	public /* NOT sealed */ abstract class Oilmaster3V1_3_xDevice : Oilmaster3V1_2_xDevice
	{
		//
		// Events
		//
		/// <summary>
		/// Device restart event related to a power down. The device has been restarted as a result of power supply.
		/// Signature: Timestamp (4 bytes), Vbat (1 byte), Vint (1 byte), DeviceType (2 bytes), FirmwareVersion (3 bytes).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level15"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent PowerOnEvent = RegisterEvent(
			125,
			2,
			"PowerOn",
			typeof(Oilmaster3PowerOnEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			15,
			0);
		/// <summary>
		/// Power down event. Power down sequence is initiated.
		/// Signature: Timestamp (4 bytes).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level15"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent PowerOffEvent = RegisterEvent(
			125,
			3,
			"PowerOff",
			typeof(GdapBasicEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			15,
			0);
		/// <summary>
		/// Automatic pump cycle has started.
		/// Signature: Timestamp (4 bytes), Temperature (2 bytes), quartile boundaries (4 bytes), curve1-4 estimations (4 bytes).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level25"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent AutomaticPumpCycleStartedEvent = RegisterEvent(
			125,
			6,
			"AutomaticPumpCycleStarted",
			typeof(Oilmaster3TemperatureEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			25,
			0);
		/// <summary>
		/// Fill command was received via push-button, CANaerospace, or flux-sensor
		/// Signature: Timestamp (4 bytes), Number of Injections (2 bytes).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level20"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent FillCommandReceivedEvent = RegisterEvent(
			125,
			8,
			"FillCommandReceived",
			typeof(Oilmaster3OilLevelEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			20,
			0);
		/// <summary>
		/// Automatic pump cycle was aborted by power down.
		/// Signature: Timestamp (4 bytes).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level10"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent PumpCycleAbortedByPowerdownEvent = RegisterEvent(
			125,
			9,
			"PumpCycleAbortedByPowerdown",
			typeof(GdapBasicEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			10,
			0);
		/// <summary>
		/// Sump measurement update performed on CANaerospace.
		/// Signature: Timestamp (4 bytes), Sump level (1 bytes), Sump state (1 byte).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level40"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent SumpMeasurementPerformedEvent = RegisterEvent(
			125,
			10,
			"SumpMeasurementPerformed",
			typeof(Oilmaster3SumpStateEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			40,
			0);
		/// <summary>
		/// Amount of oil injected.
		/// Signature: Timestamp (4 bytes), ElapsedTimeMillis (4 bytes), NumOfInjectionsLeft (2 bytes).
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level25"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent OilDeliveredEvent = RegisterEvent(
			125,
			12,
			"OilDelivered",
			typeof(Oilmaster3V1_3_0OilDeliveredEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			25,
			0);
		/// <summary>
		/// Generic Oilmaster-3 event.
		/// Signature: Timestamp (4 bytes), GenericEventData (11 bytes).
		/// <para>The event data contains a report consisting of one or more components. See <see cref="Oilmaster3GenericEventRecord"/> for further details.</para>
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level85"/>.
		/// </para>
		/// </summary>
		public static readonly DeviceEvent GenericEvent = RegisterEvent(
			125,
			14,
			"Generic",
			typeof(Oilmaster3GenericEventRecord),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			85,
			0);

		//
		// Commands
		//
		/// <summary>
		/// Set test mode of Hella device for Oilmaster-3 of version(s) 1.3.x.
		/// <para>An application restart will automatically cause test mode to exit.</para>
		/// Argument: One of the following values:<br/>
		/// - 0: NO_TEST_MODE<br/>
		/// - 1: MODE_1_NO_PUMP_OUTPUT<br/>
		/// - 2: MODE_2_GND_IN_STANDBY<br/>
		/// - 3: MODE_3_HIGH_IN_STANDBY<br/>
		/// - 4: MODE_4_GND_IN_STANDBY_SKIP_SINGLE_INJECTION<br/>
		/// - 5: MODE_5_HIGH_IN_STANDBY_SKIP_SINGLE_INJECTION<br/>
		/// <para>All arguments above 5 cause a failure-response to be returned.</para>
		/// <para>Access level:<br/>
		/// Execution of command: <see cref="AccessLevel.Level25"/>.<br/>
		/// Remote enable/disable of command: <see cref="AccessLevel.Level0"/>.
		/// </para>
		/// </summary>
		public static readonly DeviceCommand Hella_SetTestModeCommand = RegisterCommand(
			279,
			0,
			"Hella_SetTestMode",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level25,
			0,
			false,
			false,
			false);
		/// <summary>
		/// Set test mode of ignition input for Oilmaster-3 of version(s) 1.3.x.
		/// <para>An application restart will automatically cause test mode to exit.</para>
		/// Argument: One of the following values:<br/>
		/// - 0: NO_TEST_MODE<br/>
		/// - 1: ENABLE_1_IGNITION_INPUT_TEST_MODE<br/>
		/// <para>All arguments above 1 cause a failure-response to be returned.</para>
		/// <para>Access level:<br/>
		/// Execution of command: <see cref="AccessLevel.Level100"/>.<br/>
		/// Remote enable/disable of command: <see cref="AccessLevel.Level0"/>.
		/// </para>
		/// </summary>
		public static readonly DeviceCommand IgnitionInput_SetTestModeCommand = RegisterCommand(
			283,
			0,
			"IgnitionInput_SetTestMode",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			0,
			false,
			false,
			false);

		//
		// Parameters
		//
		/// <summary>
		/// Maximum allowed power down time for automatic cycle resume (maximum allowed: 1440mins = 24H)
		/// </summary>
		public new static readonly DeviceParameter Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = RegisterParameter(
			32,
			0,
			"Common_MaxAllowedPowerDownTimeForAutoCycleResume",
			typeof(ushort),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1440);
		/// <summary>
		/// Default max allowed power down time for automatic cycle resume (value: 180 minutes).
		/// </summary>
		public new static readonly DeviceParameter Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = RegisterParameterReadOnly(
			32,
			4,
			"Common_Default_MaxAllowedPowerDownTimeForAutoCycleResume",
			typeof(ushort),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			0,
			false,
			false);
		/// <summary>
		/// Common parameter, indicating the desired operation mode of the Oilmaster-3 CAN-interface.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ModeParameter = RegisterParameter(
			65,
			0,
			"Common_Can_Mode",
			typeof(Oilmaster3CanMode),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			Oilmaster3CanMode.Disabled,
			Oilmaster3CanMode.Torronix);
		/// <summary>
		/// Common parameter, enable reception of CAN messages in Proprietary mode.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_RxEnabledParameter = RegisterParameter(
			66,
			0,
			"Common_Can_ProprietaryMode_RxEnabled",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, enable transmission of CAN messages in Proprietary mode.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_TxEnabledParameter = RegisterParameter(
			67,
			0,
			"Common_Can_ProprietaryMode_TxEnabled",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, enable monitoring for reception of CAN messages in Proprietary mode.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_RxTimeOutEnabledParameter = RegisterParameter(
			68,
			0,
			"Common_Can_ProprietaryMode_RxTimeOutEnabled",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, message identifier of the message used to convey Vehicle status.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_Id_VehicleStatusParameter = RegisterParameter(
			69,
			0,
			"Common_Can_ProprietaryMode_MessageId_Id_VehicleStatus",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			536870911);
		/// <summary>
		/// Common parameter, message identifier of the message used to convey Device command.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_Id_CommandParameter = RegisterParameter(
			69,
			256,
			"Common_Can_ProprietaryMode_MessageId_Id_Command",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			536870911);
		/// <summary>
		/// Common parameter, message identifier of the message used to convey Device status 1.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_Id_Status1Parameter = RegisterParameter(
			69,
			512,
			"Common_Can_ProprietaryMode_MessageId_Id_Status1",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			536870911);
		/// <summary>
		/// Common parameter, message identifier of the message used to convey Device status 2.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_Id_Status2Parameter = RegisterParameter(
			69,
			768,
			"Common_Can_ProprietaryMode_MessageId_Id_Status2",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			536870911);
		/// <summary>
		/// Common parameter, message identifier of the message used to convey command acknowledge.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_Id_AcknowledgeParameter = RegisterParameter(
			69,
			1024,
			"Common_Can_ProprietaryMode_MessageId_Id_Acknowledge",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			536870911);
		/// <summary>
		/// Common parameter, whether the message used to convey Vehicle status uses an extended identifier.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatusParameter = RegisterParameter(
			70,
			0,
			"Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatus",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, whether the message used to convey Device command uses an extended identifier.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_UseExtendedId_CommandParameter = RegisterParameter(
			70,
			256,
			"Common_Can_ProprietaryMode_MessageId_UseExtendedId_Command",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, whether the message used to convey Device status 1 uses an extended identifier.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1Parameter = RegisterParameter(
			70,
			512,
			"Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, whether the message used to convey Device status 2 uses an extended identifier.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2Parameter = RegisterParameter(
			70,
			768,
			"Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// Common parameter, whether the message used to convey command acknowledge uses an extended identifier.
		/// </summary>
		public static readonly DeviceParameter Common_Can_ProprietaryMode_MessageId_UseExtendedId_AcknowledgeParameter = RegisterParameter(
			70,
			1024,
			"Common_Can_ProprietaryMode_MessageId_UseExtendedId_Acknowledge",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1);
		/// <summary>
		/// When the CAN-network specifies Sump level as a class-E value, which just changed--indicating invalid tilt--require that the new Sump level lasts for at least this amount of time before it's considered valid."
		/// </summary>
		public static readonly DeviceParameter AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter = RegisterParameter(
			85,
			0,
			"AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRange",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level150,
			AccessLevel.Level50);
		/// <summary>
		/// Counter for the total engine run-time, [minutes]
		/// </summary>
		public static readonly DeviceParameter System_Counter_EngineRunningTimeParameter = RegisterParameter(
			165,
			18,
			"System_Counter_EngineRunningTime",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			AccessLevel.Level10,
			0,
			true,
			false,
			false);
		/// <summary>
		/// Information: Whether the engine is running or not - acc. to the latest from the MCM (if available).
		/// </summary>
		public static readonly DeviceParameter CanControl_EngineRunning_StateParameter = RegisterParameterReadOnly(
			189,
			0,
			"CanControl_EngineRunning_State",
			typeof(Oilmaster3EngineState),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// Information: Travelled distance - acc. to the latest value from the Telematics Gateway (if available) [units of 200m]
		/// </summary>
		public static readonly DeviceParameter CanControl_TravelledDistanceParameter = RegisterParameterReadOnly(
			191,
			0,
			"CanControl_TravelledDistance",
			typeof(UInt32),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// Information: Sump state.
		/// </summary>
		public static readonly DeviceParameter CanControl_SumpStateParameter = RegisterParameterReadOnly(
			192,
			0,
			"CanControl_SumpState",
			typeof(Oilmaster3SumpState),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// The current state of the Proprietary CAN module, part of the Application.
		/// </summary>
		public static readonly DeviceParameter AppProprietaryCan_StateParameter = RegisterParameterReadOnly(
			220,
			0,
			"AppProprietaryCan_State",
			typeof(Oilmaster3AppProprietaryCanState),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// The latest valid oil level percentage value [0-100%] - as last received via CAN in Proprietary CAN-mode, If defined/Valid.
		/// </summary>
		public static readonly DeviceParameter AppProprietaryCan_LatestValidOilLevelPercentageParameter = RegisterParameterReadOnly(
			221,
			0,
			"AppProprietaryCan_LatestValidOilLevelPercentage",
			typeof(byte),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level150,
			0,
			true,
			false);
		/// <summary>
		/// The latest valid state of the Sump - as received via CAN in Proprietary CAN-mode, If of class A..D.
		/// </summary>
		public static readonly DeviceParameter AppProprietaryCan_LatestValidSumpStateParameter = RegisterParameterReadOnly(
			222,
			0,
			"AppProprietaryCan_LatestValidSumpState",
			typeof(Oilmaster3SumpState),
			typeof(Oilmaster3V1_3_xDevice),
			AccessLevel.Level150,
			0,
			true,
			false);

		internal Oilmaster3V1_3_xDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{ }
	}
}
