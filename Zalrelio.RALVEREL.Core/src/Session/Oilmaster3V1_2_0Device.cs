using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// This class represents a Oilmaster 3 device of version 1.2.0, 1.2.1 or 1.2.2.
	/// </summary>
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.2.0")]
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.2.1")]
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.2.2")]
	public class Oilmaster3V1_2_0Device : Oilmaster3V1_2_xDevice
	{
		//
		// Events
		//
		/// <summary>
		/// Device restart event related to a power down.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level20"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent PowerOnEvent = RegisterEvent(
			125,
			2,
			"PowerOn",
			typeof(Oilmaster3PowerOnEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			20,
			0);
		/// <summary>
		/// Power down event.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level20"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent PowerOffEvent = RegisterEvent(
			125,
			3,
			"PowerOff",
			typeof(GdapBasicEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			20,
			0);
		/// <summary>
		/// Automatic pump cycle has started.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level75"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent AutomaticPumpCycleStartedEvent = RegisterEvent(
			125,
			6,
			"AutomaticPumpCycleStarted",
			typeof(Oilmaster3TemperatureEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			75,
			0);
		/// <summary>
		/// Fill command was received.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level75"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent FillCommandReceivedEvent = RegisterEvent(
			125,
			8,
			"FillCommandReceived",
			typeof(Oilmaster3OilLevelEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			75,
			0);
		/// <summary>
		/// Automatic pump cycle was aborted by power down.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level5"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent PumpCycleAbortedByPowerdownEvent = RegisterEvent(
			125,
			9,
			"PumpCycleAbortedByPowerdown",
			typeof(GdapBasicEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			5,
			0);
		/// <summary>
		/// Sump measurement performed.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level20"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent SumpMeasurementPerformedEvent = RegisterEvent(
			125,
			10,
			"SumpMeasurementPerformed",
			typeof(Oilmaster3SumpStateEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			20,
			0);
		/// <summary>
		/// Amount of oil injected.
		/// <para>Access level:<br/>
		/// Viewing of event: <see cref="AccessLevel.Level250"/>.<br/>
		/// Remote enable/disable of event: <see cref="AccessLevel.Level25"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceEvent OilDeliveredEvent = RegisterEvent(
			125,
			12,
			"OilDelivered",
			typeof(Oilmaster3OilDeliveredEventRecord),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			25,
			0);

		//
		// Commands
		//
		/// <summary>
		/// Change the application type.
		/// <para>Argument:<br/>One of the <see cref="Oilmaster3ApplicationType"/> values.</para>
		/// <para>Access level:<br/>
		/// Execution of command: <see cref="AccessLevel.Level100"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceCommand Settings_ChangeApplicationTypeCommand = RegisterCommand(
			259,
			0,
			"Settings_ChangeApplicationType",
			typeof(Oilmaster3ApplicationType),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level100,
			Oilmaster3ApplicationType.Ignition,
			Oilmaster3ApplicationType.OemTorronix,
			0,
			false,
			false,
			true);

		//
		// Parameters
		//
		/// <summary>
		/// Maximum allowed power down time for automatic cycle resume (maximum allowed: 86400).
		/// </summary>
		public new static readonly DeviceParameter Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = RegisterParameter(
			32,
			0,
			"Common_MaxAllowedPowerDownTimeForAutoCycleResume",
			typeof(uint),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			86400,
			0,
			false,
			true,
			false);
		/// <summary>
		/// Default max allowed power down time for automatic cycle resume.
		/// </summary>
		public new static readonly DeviceParameter Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = RegisterParameterReadOnly(
			32,
			4,
			"Common_Default_MaxAllowedPowerDownTimeForAutoCycleResume",
			typeof(uint),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level100,
			0,
			false,
			false);
		/// <summary>
		/// Common parameter, enables the FMS interface.
		/// </summary>
		public static readonly DeviceParameter Common_Fms_EnabledParameter = RegisterParameter(
			65,
			0,
			"Common_Fms_Enabled",
			typeof(byte),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level100,
			AccessLevel.Level100,
			0,
			1,
			0,
			false,
			true,
			false);
		/// <summary>
		/// Information: Travelled distance as received via FMS.
		/// </summary>
		public static readonly DeviceParameter Fms_TravelledDistanceParameter = RegisterParameterReadOnly(
			138,
			0,
			"Fms_TravelledDistance",
			typeof(uint),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// Information: Engine speed as received via FMS.
		/// </summary>
		public static readonly DeviceParameter Fms_EngineSpeedParameter = RegisterParameterReadOnly(
			139,
			0,
			"Fms_EngineSpeed",
			typeof(uint),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// Information: Ignition state.
		/// </summary>
		public static readonly DeviceParameter CanControl_Ignition_StateParameter = RegisterParameterReadOnly(
			188,
			0,
			"CanControl_Ignition_State",
			typeof(byte),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			0,
			true,
			false);
		/// <summary>
		/// Information: Whether the engine is running or not.
		/// </summary>
		public static readonly DeviceParameter CanControl_EngineRunning_StateParameter = RegisterParameterReadOnly(
			189,
			0,
			"CanControl_EngineRunning_State",
			typeof(byte),
			typeof(Oilmaster3V1_2_0Device),
			AccessLevel.Level250,
			0,
			true,
			false);

		internal Oilmaster3V1_2_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{ }
	}
}
