using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// This class represents a Oilmaster 3 device of version 1.3.3 or 1.3.4.
	/// </summary>
	// *** Application Notes:
	// *** - This class deviates from the parent class Oilmaster3V1_3_xDevice by the definition of "Settings_ChangeApplicationTypeCommand" and the AppMan parameters.
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.3.3")]
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.3.4")]
	public class Oilmaster3V1_3_3Device : Oilmaster3V1_3_xDevice
	{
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
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level100,
			Oilmaster3ApplicationType.Ignition,
			Oilmaster3ApplicationType.Man,
			0,
			false,
			false,
			true);

		//
		// Parameters
		//
		/// <summary>
		/// Application parameter. Time interval between Sump level measurements ([Unit] units of 75ms).
		/// </summary>
		public static readonly DeviceParameter AppMan_SumpLevelSampleIntervalParameter = RegisterParameter(
			90,
			0,
			"AppMan_SumpLevelSampleInterval",
			typeof(UInt16),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level100,
			AccessLevel.Level50);
		/// <summary>
		/// Application parameter. Number of valid Sump level measurements required for consideration of the average Sump level.
		/// <para>Value range: 1..255.</para>
		/// </summary>
		public static readonly DeviceParameter AppMan_NumOfSamplesPerSumpLevelCheckParameter = RegisterParameter(
			91,
			0,
			"AppMan_NumOfSamplesPerSumpLevelCheck",
			typeof(Byte),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level100,
			AccessLevel.Level50,
			1,
			255);
		/// <summary>
		/// Application parameter. Percentage of total number of Sump level samples that must be low.
		/// <para>Value range: 10..100.</para>
		/// </summary>
		public static readonly DeviceParameter AppMan_MinPercentageOfLowSumpLevelSamplesParameter = RegisterParameter(
			92,
			0,
			"AppMan_MinPercentageOfLowSumpLevelSamples",
			typeof(Byte),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level100,
			AccessLevel.Level50,
			10,
			100);
		/// <summary>
		/// Application parameter. Engine oil stabilization time. After engine start, the application must wait for this amount of time before polling for next Sump value.
		/// <para>Unit: minutes.</para>
		/// </summary>
		public static readonly DeviceParameter AppMan_EngineOilStabilizationTimeParameter = RegisterParameter(
			93,
			0,
			"AppMan_EngineOilStabilizationTime",
			typeof(Byte),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level100,
			AccessLevel.Level100);
		/// <summary>
		/// Application system parameter. Remaining time until engine oil stabilization time is reached. 
		/// <para>Unit: seconds.</para>
		/// </summary>
		public static readonly DeviceParameter AppMan_OilStabilizationTimerParameter = RegisterParameter(
			240,
			0,
			"AppMan_OilStabilizationTimer",
			typeof(UInt16),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level250,
			AccessLevel.Level50,
			0,
			true,
			false,
			false);
		/// <summary>
		/// Application system parameter. Number of performed cycles since last high sump level.
		/// </summary>
		public static readonly DeviceParameter AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter = RegisterParameter(
			241,
			0,
			"AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel",
			typeof(Byte),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level250,
			AccessLevel.Level50,
			0,
			true,
			false,
			false);
		/// <summary>
		/// Application system parameter. Number of invalid Sump level reads after which to show an error. error shall be emitted after [Num] succeeding invalid measurements are made.
		/// </summary>
		public static readonly DeviceParameter AppMan_NumOfInvalidSumpMeasurementsInSuccessionParameter = RegisterParameter(
			242,
			0,
			"AppMan_NumOfInvalidSumpMeasurementsInSuccession",
			typeof(Byte),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level250,
			AccessLevel.Level50,
			0,
			true,
			false,
			false);
		/// <summary>
		/// Application state parameter.
		/// </summary>
		public static readonly DeviceParameter AppMan_StateParameter = RegisterParameterReadOnly(
			243,
			0,
			"AppMan_State",
			typeof(Oilmaster3AppManState),
			typeof(Oilmaster3V1_3_3Device),
			AccessLevel.Level250,
			0,
			true,
			false);

		/// <summary>
		/// Firmware 1.3.3 and 1.3.4 widen the application-type command so that its last allowed
		/// value is Man, and they add the AppMan group. The configurable AppMan parameters have
		/// these ranges: 91 is 1..255, so a sample count of zero is rejected, and 92 is 10..100
		/// percent. Parameters 90 and 93 register no range, so they accept the full range of their
		/// type. For parameter 90, one unit is 75 ms, so a value of 40 means 3 s between sump
		/// samples. Codes 240 to 242 are system counters that can be written at level 50 but read
		/// only at level 250. Of these, 240 counts seconds down toward the stabilization time in
		/// minutes held by 93; for example, 93 = 5 starts the count at 300 s. Subclasses such as
		/// Oilmaster3V1_3_5Device inherit all of these definitions.
		/// </summary>
		internal Oilmaster3V1_3_3Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{ }
	}
}
