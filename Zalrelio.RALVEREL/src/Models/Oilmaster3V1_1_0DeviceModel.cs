/*
 * Maps the raw items of one device firmware to the models the application shows as history events,
 * a grouped command and parameters, all registered by static field initializers through
 * DeviceItemModel. Each registration lists underlying device items, and its lambdas receive their
 * raw values in an array in that same order. A getter turns the raw value into the shown type, and
 * a setter writes the converted value back into index zero. A validator returns null for a good
 * value or a message for a bad one, and predicates decide from the other indices whether an item
 * is enabled or visible. Many of these predicates read the device's application type and hardware
 * version, so those two values decide which fields a given device actually presents.
 */
using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Sealed model for the Oilmaster3V1_1_0Device device type that builds on the shared V1_1_x
	/// model. Its public static fields are the registered items, and the final integer on each
	/// registration orders the items within their group.
	/// </summary>
	[SupportedDeviceAttribute(typeof(Oilmaster3V1_1_0Device))]
	public sealed class Oilmaster3V1_1_0DeviceModel : Oilmaster3V1_1_xDeviceModel
	{
		#region Constructors

		/// <summary>
		/// Passes every argument to the base model unchanged; the connect and read caches are keyed
		/// by DeviceItem. Being internal, instances can only be created inside this assembly.
		/// </summary>
		internal Oilmaster3V1_1_0DeviceModel(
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

		#endregion

		#region Events

		/// <summary>
		/// Uses its own converter, ConvertPowerOnEvent, rather than the shared ConvertEvent that
		/// its PowerOff partner uses. Order 50 puts it directly before PowerOff at 51.
		/// </summary>
		public static readonly DeviceEventModel PowerOnEvent = DeviceItemModel.RegisterEvent(
			"PowerOn", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3V1_1_0Device.PowerOnEvent, ConvertPowerOnEvent, 50);

		/// <summary>
		/// Has a single device item and no predicate, so it is shown whatever the application type.
		/// It is converted by the generic Oilmaster3DeviceModel.ConvertEvent.
		/// </summary>
		public static readonly DeviceEventModel PowerOffEvent = DeviceItemModel.RegisterEvent(
			"PowerOff", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3V1_1_0Device.PowerOffEvent, Oilmaster3DeviceModel.ConvertEvent, 51);

		/// <summary>
		/// Is converted by ConvertTemperatureEvent, so its record carries a temperature reading
		/// rather than a plain event. It has no application type predicate and sorts at 62, right
		/// after the shared fill command slot at 61.
		/// </summary>
		public static readonly DeviceEventModel AutomaticPumpCycleStartedEvent = DeviceItemModel.RegisterEvent(
			"AutomaticPumpCycleStarted", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3V1_1_0Device.AutomaticPumpCycleStartedEvent, Oilmaster3DeviceModel.ConvertTemperatureEvent, 62);

		/// <summary>
		/// Three events share FillCommandReceivedEvent and order 61. The application type (index 1)
		/// picks which one is shown and which converter is used: Interval gives a pulse length, OemTorronix
		/// gives an oil level, and Ignition gives a sump sensor command. These
		/// application type sets must stay disjoint, or one record would be shown twice.
		/// </summary>
		public static readonly DeviceEventModel ExternalFillCommandReceivedEvent = DeviceItemModel.RegisterEvent(
			"ExternalFillCommandReceived", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.FillCommandReceivedEvent, Oilmaster3Device.Common_ApplicationTypeParameter },
			Oilmaster3DeviceModel.ConvertPulseLengthEvent, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval, 61);

		/// <summary>
		/// Is the OemTorronix branch of the shared fill command event. Index 1 is the raw
		/// application type, which is cast to Oilmaster3ApplicationType and compared with
		/// OemTorronix. When that holds, ConvertOilLevelEvent builds the record instead of
		/// ConvertPulseLengthEvent.
		/// </summary>
		public static readonly DeviceEventModel ExternalFillCommandReceivedOemTorronixEvent = DeviceItemModel.RegisterEvent(
			"ExternalFillCommandReceivedOemTorronix", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.FillCommandReceivedEvent, Oilmaster3Device.Common_ApplicationTypeParameter },
			Oilmaster3DeviceModel.ConvertOilLevelEvent, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 61);

		/// <summary>
		/// Is the Ignition branch of the shared fill command event. It uses the same
		/// ConvertOilLevelEvent as the OemTorronix branch and differs only in its name and its
		/// predicate. A device whose application type is none of Interval, OemTorronix or Ignition
		/// shows none of the three.
		/// </summary>
		public static readonly DeviceEventModel SumpSensorCommandReceivedEvent = DeviceItemModel.RegisterEvent(
			"SumpSensorCommandReceived", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.FillCommandReceivedEvent, Oilmaster3Device.Common_ApplicationTypeParameter },
			Oilmaster3DeviceModel.ConvertOilLevelEvent, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 61);

		/// <summary>
		/// Has no predicate, so it is shown for every application type. It is converted by the
		/// generic ConvertEvent and sorts at 63.
		/// </summary>
		public static readonly DeviceEventModel PumpCycleAbortedByPowerdownEvent = DeviceItemModel.RegisterEvent(
			"PumpCycleAbortedByPowerdown", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3V1_1_0Device.PumpCycleAbortedByPowerdownEvent, Oilmaster3DeviceModel.ConvertEvent, 63);

		/// <summary>
		/// Is read from its own device event but takes the application type as index 1, so it is
		/// listed only when that type is Ignition. ConvertSumpStateEvent turns the record into a
		/// sump state, and order 57 places it well before the fill command events.
		/// </summary>
		public static readonly DeviceEventModel SumpMeasurementPerformedEvent = DeviceItemModel.RegisterEvent(
			"SumpMeasurementPerformed", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.SumpMeasurementPerformedEvent, Oilmaster3Device.Common_ApplicationTypeParameter },
			ConvertSumpStateEvent, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 57);

		/// <summary>
		/// Has a single device item with its own converter, ConvertOilDeliveredEvent. Order 67
		/// makes it the last of the events in this class.
		/// </summary>
		public static readonly DeviceEventModel OilDeliveredEvent = DeviceItemModel.RegisterEvent(
			"OilDelivered", DeviceModel.HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3V1_1_0Device.OilDeliveredEvent, ConvertOilDeliveredEvent, 67);

		#endregion

		#region Commands

		/// <summary>
		/// Bundles the twelve clear-pending commands listed into one model in the pending process
		/// errors group. Adding or removing a clear-pending device command means editing this
		/// array, because the model only covers the items named here.
		/// </summary>
		public static readonly DeviceCommandModel Errors_ClearPendingProcessCommand = DeviceItemModel.RegisterCommand(
			"Errors_ClearPending_Process", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[]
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
					Oilmaster3V1_1_xDevice.Errors_ClearPending_SumpLevelTooHighCommand
				},
			(item, value, underlyingValues) => { });

		#endregion

		#region Parameters

		/// <summary>
		/// Is read-only and passes the application type device item through as
		/// Oilmaster3ApplicationType. Many predicates in this class read the same device item as
		/// their last or second index, so this value decides which events and parameters appear.
		/// </summary>
		public static readonly DeviceParameterModel Common_ApplicationTypeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Common_ApplicationType", DeviceModel.ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationType), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3Device.Common_ApplicationTypeParameter, 1, true);
		/// <summary>
		/// Has no device item of its own and derives a bool from the uint max power-down time: the
		/// getter gives true exactly when that time is 0. Writing true stores 0. Writing false
		/// copies the default time at index 1 into index 0. For example, with a default of 600,
		/// unticking stores 600 and the getter then reads false. Read and write access are borrowed
		/// from the time item, so both fields need the same rights.
		/// </summary>
		public static readonly DeviceParameterModel Common_AlwaysAutoCycleResumeParameter = DeviceItemModel.RegisterParameter(
			"Common_AlwaysAutoCycleResume", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter, Oilmaster3V1_1_0Device.Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter },
			(item, underlyingValues) => (uint)underlyingValues[0] == 0,
			(item, value, underlyingValues) => underlyingValues[0] = ((bool)value) ? (uint)0 : (uint)underlyingValues[1],
			null, null, null, null,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter).AccessLevelWrite,
			null, null, 8);
		/// <summary>
		/// Exposes the uint device value as a long, widening on read and narrowing on write, with a
		/// range of 2 to 86400. Its visibility predicate hides it while the stored time is 0, which
		/// is the value AlwaysAutoCycleResume writes when ticked. Ticking that option therefore
		/// hides this field, and unticking it shows the field again with the default time. Because
		/// the minimum is 2, a write through this field cannot produce 0 and switch the option on
		/// by accident.
		/// </summary>
		public static readonly DeviceParameterModel Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = DeviceItemModel.RegisterParameter(
			"Common_MaxAllowedPowerDownTimeForAutoCycleResume", DeviceModel.ParametersGeneralGeneralGroup, typeof(long), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter },
			(item, underlyingValues) => (long)(uint)underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (uint)(long)value,
			null, null, null,
			(item, underlyingValues) => (uint)underlyingValues[0] != 0,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter).AccessLevelWrite,
			2, 86400, 9);
		/// <summary>
		/// Uses the short overload that takes the V1_1_x device item directly, without the getter,
		/// setter or predicates the other parameters supply. It therefore has no application type
		/// or hardware condition and sorts at 24 in the general group.
		/// </summary>
		public static readonly DeviceParameterModel Common_EngineRunningRpmThresholdParameter = DeviceItemModel.RegisterParameter(
			"Common_EngineRunningRpmThreshold", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_0DeviceModel),
			Oilmaster3V1_1_xDevice.Common_EngineRunningRpmThresholdParameter, 24);
		/// <summary>
		/// Shown only on OemWithInclino hardware with application type Ignition,
		/// and enabled only while the lamp is on (index 1). StatusOutputSignals reads
		/// the same raw byte for type Interval, so the two visibility rules must never both hold.
		/// </summary>
		public static readonly DeviceParameterModel Common_Lamp_ShowAutomaticCycleParameter = DeviceItemModel.RegisterParameter(
			"Common_Lamp_ShowAutomaticCycle", ParametersLampGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter, Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (byte)underlyingValues[0] != 0,
			(item, value, underlyingValues) => underlyingValues[0] = ((bool)value) ? (byte)1 : (byte)0,
			null, null,
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.OemWithInclino && (Oilmaster3ApplicationType)underlyingValues[3] == Oilmaster3ApplicationType.Ignition,
			((DeviceItem)Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter).AccessLevelWrite,
			null, null, 2);
		/// <summary>
		/// Writes the same device byte as Common_Lamp_ShowAutomaticCycle and is told apart from it
		/// only by application type Interval. Access is fixed here instead of being taken from the
		/// device item.
		/// </summary>
		public static readonly DeviceParameterModel Common_StatusOutputSignals_AutomaticCycleInProgressParameter = DeviceItemModel.RegisterParameter(
			"Common_StatusOutputSignals_AutomaticCycleInProgress", ParametersStatusGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Lamp_ShowAutomaticCycleParameter, Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (byte)underlyingValues[0] != 0,
			(item, value, underlyingValues) => underlyingValues[0] = ((bool)value) ? (byte)1 : (byte)0,
			null, null,
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.OemWithInclino && (Oilmaster3ApplicationType)underlyingValues[3] == Oilmaster3ApplicationType.Interval,
			AccessLevel.Service, AccessLevel.Installer, null, null, 6);
		/// <summary>
		/// The value is stored as a float and rounded to 0.1 on both read and write, so a float
		/// such as 12.3000002 shows as 12.3 and a write of 12.3 is accepted by the 0.1 validation.
		/// Visible only with Tilt measurement on hardware other than OemWithoutInclino, so it never
		/// appears together with the pitch and roll limits.
		/// </summary>
		public static readonly DeviceParameterModel Common_Inclino_MaxTiltAngleParameter = DeviceItemModel.RegisterParameter(
			"Common_Inclino_MaxTiltAngle", ParametersInclinoGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_Inclino_MaxTiltAngleParameter, Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), // Round value to prevent accidental precision issues when changed below.
			(item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
			(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null : String.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null,
			(item, underlyingValues) => (byte)underlyingValues[2] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino && (Oilmaster3InclinoMeasurementMethod)underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.Tilt,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxTiltAngleParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxTiltAngleParameter).AccessLevelWrite,
			0.0, 90.0, 4);
		/// <summary>
		/// Negates on both paths, so the device stores a positive magnitude while the user sees and
		/// enters a value from -90 to 0. For example, a stored 15.0f reads as -15.0, and writing
		/// -20.0 rounds to -20.0f and stores 20.0f. It is enabled only while the inclino enabled
		/// byte at index 2 is non-zero. It shares order 4 with MaxTiltAngle, which does not clash
		/// because one needs PitchAndRoll and the other needs Tilt.
		/// </summary>
		public static readonly DeviceParameterModel Common_Inclino_MaxPitchNegativeParameter = DeviceItemModel.RegisterParameter(
			"Common_Inclino_MaxPitchNegative", ParametersInclinoGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel), 
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_Inclino_MaxPitchNegativeParameter, Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
			(item, underlyingValues) => ((double)-(float)underlyingValues[0]).RoundTo(0.1), // Round value to prevent accidental precision issues when changed below.
			(item, value, underlyingValues) => underlyingValues[0] = -((float)(double)value).RoundTo(0.1f),
			(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null : String.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null,
			(item, underlyingValues) => (byte)underlyingValues[2] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino && (Oilmaster3InclinoMeasurementMethod)underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxPitchNegativeParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxPitchNegativeParameter).AccessLevelWrite,
			-90.0, 0.0, 4);
		/// <summary>
		/// Stores the value as is, unlike its negative partner. The range is 0 to 90, and it has
		/// the same 0.1 step validator, inclino enabled condition and PitchAndRoll plus hardware
		/// visibility as the other pitch and roll limits. Order 5 places it after MaxPitchNegative.
		/// </summary>
		public static readonly DeviceParameterModel Common_Inclino_MaxPitchPositiveParameter = DeviceItemModel.RegisterParameter(
			"Common_Inclino_MaxPitchPositive", ParametersInclinoGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_Inclino_MaxPitchPositiveParameter, Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), // Round value to prevent accidental precision issues when changed below.
			(item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
			(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null : String.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null,
			(item, underlyingValues) => (byte)underlyingValues[2] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino && (Oilmaster3InclinoMeasurementMethod)underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxPitchPositiveParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxPitchPositiveParameter).AccessLevelWrite,
			0.0, 90.0, 5);
		/// <summary>
		/// Is built like MaxPitchNegative, with the sign flipped on read and write so the device
		/// keeps a positive magnitude. The user range is -90 to 0. For example, a stored 7.5f shows
		/// as -7.5, and writing -7.5 stores 7.5f. Order 6 follows the two pitch limits.
		/// </summary>
		public static readonly DeviceParameterModel Common_Inclino_MaxRollNegativeParameter = DeviceItemModel.RegisterParameter(
			"Common_Inclino_MaxRollNegative", ParametersInclinoGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_Inclino_MaxRollNegativeParameter, Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
			(item, underlyingValues) => ((double)-(float)underlyingValues[0]).RoundTo(0.1), // Round value to prevent accidental precision issues when changed below.
			(item, value, underlyingValues) => underlyingValues[0] = -((float)(double)value).RoundTo(0.1f),
			(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null : String.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null,
			(item, underlyingValues) => (byte)underlyingValues[2] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino && (Oilmaster3InclinoMeasurementMethod)underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxRollNegativeParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxRollNegativeParameter).AccessLevelWrite,
			-90.0, 0.0, 6);
		/// <summary>
		/// Mirrors MaxPitchPositive for roll, storing the value unchanged in the range 0 to 90.
		/// Order 7 makes it the last of the four PitchAndRoll limits.
		/// </summary>
		public static readonly DeviceParameterModel Common_Inclino_MaxRollPositiveParameter = DeviceItemModel.RegisterParameter(
			"Common_Inclino_MaxRollPositive", ParametersInclinoGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Common_Inclino_MaxRollPositiveParameter, Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), // Round value to prevent accidental precision issues when changed below.
			(item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
			(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null : String.Format(Properties.Resources.Device_ValueTooPrecise, 0.1),
			null,
			(item, underlyingValues) => (byte)underlyingValues[2] != 0,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino && (Oilmaster3InclinoMeasurementMethod)underlyingValues[1] == Oilmaster3InclinoMeasurementMethod.PitchAndRoll,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxRollPositiveParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_0Device.Common_Inclino_MaxRollPositiveParameter).AccessLevelWrite,
			0.0, 90.0, 7);
		/// <summary>
		/// The range is given as the enum members SumpSwitch and Hella.
		/// A new sensor type that sits outside them would be rejected.
		/// </summary>
		public static readonly DeviceParameterModel Common_SumpSensor_SensorTypeParameter = DeviceItemModel.RegisterParameter(
			"Common_SumpSensor_SensorType", DeviceModel.ParametersGeneralGeneralGroup, typeof(Oilmaster3SumpSensorType), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (Oilmaster3SumpSensorType)underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3SumpSensorType)value,
			null, null, null,
			(item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] == Oilmaster3V1_1_0HardwareVersion.OemWithInclino && (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition,
			((DeviceItem)Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter).AccessLevelWrite,
			Oilmaster3SumpSensorType.SumpSwitch, Oilmaster3SumpSensorType.Hella, 13);

		/// <summary>
		/// Stores one byte on the device but exposes an int, so the range of 0 to 255 keeps the
		/// (byte) cast on write from wrapping. For example, 256 is outside the range, while 255
		/// stores as 0xFF. It is visible only for application type Ignition and has no enabled
		/// predicate.
		/// </summary>
		public static readonly DeviceParameterModel AppIgnition_EngineOilStabilizationTimeParameter = DeviceItemModel.RegisterParameter(
			"AppIgnition_EngineOilStabilizationTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (int)(byte)underlyingValues[0],
			(item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
			null, null, null,
			(item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition,
			((DeviceItem)Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter).AccessLevelRead,
			((DeviceItem)Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter).AccessLevelWrite,
			(byte)0, (byte)255, 11);

		#region Diagnosis 3D

		/// <summary>
		/// Is a read-only float shown as a double rounded to 0.1, so a raw 0.3456f reads as 0.3.
		/// The second item, the inclino enabled byte, gates it, and it is non-zero when the inclino
		/// is on. Orders 4 to 6 place the three deviations after pitch, roll and tilt.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetStandardDeviationXParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetStandardDeviationX", Diagnosis3DGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetStandardDeviationXParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			4);
		/// <summary>
		/// Works the same way as the X deviation: a float rounded to 0.1 and gated on the inclino
		/// enabled byte. Order 5 follows X.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetStandardDeviationYParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetStandardDeviationY", Diagnosis3DGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetStandardDeviationYParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			5);
		/// <summary>
		/// Works the same way as the X and Y deviations and sorts last of the three at order 6.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetStandardDeviationZParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetStandardDeviationZ", Diagnosis3DGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetStandardDeviationZParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			6);
		/// <summary>
		/// Is the rounded roll reading for the diagnosis list, where a raw 12.34f shows as 12.3.
		/// Its 3D model twin reads the same device item without rounding. Order 1 places it after
		/// pitch.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetRollParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetRoll", Diagnosis3DGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetRollParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			1);
		/// <summary>
		/// Is the rounded pitch reading. Order 0 makes it the first item in the diagnosis group,
		/// and its 3D model twin reads the same device item.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetPitchParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetPitch", Diagnosis3DGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetPitchParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			0);
		/// <summary>
		/// Reads the same device item as Inclino_GetRoll but keeps full float precision, so a raw
		/// 12.34f is widened to a double near 12.34 instead of 12.3. It lives in the separate 3D
		/// model group, and that is why it can reuse order 1.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetRoll3DParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetRoll3D", Diagnosis3DModelGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetRollParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => (double)(float)underlyingValues[0],
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			1);
		/// <summary>
		/// Is the unrounded counterpart of Inclino_GetPitch in the 3D model group, using the same
		/// device item and order 0.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetPitch3DParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetPitch3D", Diagnosis3DModelGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetPitchParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => (double)(float)underlyingValues[0],
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			0);
		/// <summary>
		/// Is rounded to 0.1 like the other diagnosis readings and gated on the inclino enabled
		/// byte. Order 2 places it after pitch and roll and before the standard deviations.
		/// </summary>
		public static readonly DeviceParameterModel Inclino_GetTiltAngleParameter = DeviceItemModel.RegisterParameterReadOnly(
			"Inclino_GetTiltAngle", Diagnosis3DGroup, typeof(double), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.Inclino_GetTiltAngleParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
			(item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
			(item, underlyingValues) => (byte)underlyingValues[1] != 0,
			2);

		#endregion

		#region Diagnosis CAN control status

		/// <summary>
		/// Treats the raw byte 0xFF as having no value and throws InvalidOperationException instead
		/// of returning a number. Any other byte, from 0 to 254, is returned as an int. It is gated
		/// on application type OemTorronix and sorts at 4.
		/// </summary>
		public static readonly DeviceParameterModel CanControl_OilLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
			"CanControl_OilLevel", DiagnosisCanStatusGroup, typeof(int), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3Device.CanControl_OilLevelParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (byte)underlyingValues[0] == 0xFF ? throw new InvalidOperationException() : (int)(byte)underlyingValues[0],
			(item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix,
			4, false);
		/// <summary>
		/// Gives true only when the raw byte is exactly 1; every other value, including 2 or 0xFF,
		/// reads as false. This differs from EngineRunning, which treats any non-zero byte as true.
		/// </summary>
		public static readonly DeviceParameterModel CanControl_Ignition_StateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"CanControl_Ignition_State", DiagnosisCanStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.CanControl_Ignition_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (byte)underlyingValues[0] == 1,
			(item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix,
			0, false);
		/// <summary>
		/// Gives true for any non-zero byte, so a raw 2 reads as true here but would read as false
		/// under the Ignition state rule. It is gated on OemTorronix and sorts at 1.
		/// </summary>
		public static readonly DeviceParameterModel CanControl_EngineRunning_StateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"CanControl_EngineRunning_State", DiagnosisCanStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3V1_1_0Device.CanControl_EngineRunning_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (byte)underlyingValues[0] != 0,
			(item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix,
			1, false);
		/// <summary>
		/// Treats the ushort 0xFFFF as having no value and throws InvalidOperationException; any
		/// other raw speed, from 0 to 65534, is widened to int. For example, a raw 1500 reads as
		/// 1500. It is gated on OemTorronix like the other CAN status items and sorts at 2.
		/// </summary>
		public static readonly DeviceParameterModel CanControl_EngineSpeedParameter = DeviceItemModel.RegisterParameterReadOnly(
			"CanControl_EngineSpeed", DiagnosisCanStatusGroup, typeof(int), typeof(Oilmaster3V1_1_0DeviceModel),
			new DeviceItem[] { Oilmaster3Device.CanControl_EngineSpeedParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
			(item, underlyingValues) => (ushort)underlyingValues[0] == 0xFFFF ? throw new InvalidOperationException() : (int)(ushort)underlyingValues[0],
			(item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix,
			2, false);

		#endregion

		#endregion
	}
}
