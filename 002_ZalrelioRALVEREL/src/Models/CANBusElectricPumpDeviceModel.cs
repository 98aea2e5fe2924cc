using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Timers;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Event;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
	public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
	{
		#region Item Groups
		public static readonly DeviceItemGroupModel ParametersIntervalGroup = new DeviceItemGroupModel(L.Caption("Parameters interval settings"));
		/// <summary>
		/// The second argument makes this group a child of ParametersIntervalGroup, so
		/// ParametersIntervalGroup must be initialised first. Static fields initialise in textual
		/// order, so it must stay above this line.
		/// </summary>
		public static readonly DeviceItemGroupModel ParametersIntervalGeneralGroup = new DeviceItemGroupModel(L.Caption("Interval settings general"), ParametersIntervalGroup);
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup = new DeviceItemGroupModel(L.Caption("Operating Mode \"Automatic\" diagnosis"));
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup = new DeviceItemGroupModel(L.Caption("Operating Mode \"Manual\" diagnosis"));
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeSingleTestCycleGroup = new DeviceItemGroupModel(L.Caption("Operating Mode \"Test Cycle\" diagnosis"));
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeFastAutomaticGroup = new DeviceItemGroupModel(L.Caption("Operating Mode \"Fast Automatic\" diagnosis"));
		public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpGroup = new DeviceItemGroupModel(L.Caption("Activation control Pump"));
		public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup = new DeviceItemGroupModel(L.Caption("Activation control Lamp"));
		public static readonly DeviceItemGroupModel DiagnosisJ1939StatusGroup = new DeviceItemGroupModel(L.Caption("J1939 Status"));
		public static readonly DeviceItemGroupModel DiagnosisPreFailureCountersGroup = new DeviceItemGroupModel(L.Caption("Pre-Failure counters"));
		public static readonly DeviceItemGroupModel DiagnosisDtcGroup = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code"));
		/// <summary>
		/// Each DTC group caption is the translated prefix with the code appended, so the code part
		/// itself is never translated.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisDtc3597_04Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 3597.04");
		public static readonly DeviceItemGroupModel DiagnosisDtc0628_12Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 628.12");
		public static readonly DeviceItemGroupModel DiagnosisDtc0629_12Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 629.12");
		public static readonly DeviceItemGroupModel DiagnosisDtc5519_18Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5519.18");
		public static readonly DeviceItemGroupModel DiagnosisDtc5521_11Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5521.11");
		public static readonly DeviceItemGroupModel DiagnosisDtc5522_07Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5522.07");
		public static readonly DeviceItemGroupModel DiagnosisDtc5524_07Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5524.07");
		public static readonly DeviceItemGroupModel DiagnosisDtc5527_05Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5527.05");
		public static readonly DeviceItemGroupModel DiagnosisDtc5527_06Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5527.06");
		public static readonly DeviceItemGroupModel DiagnosisDtc5531_04Group = new DeviceItemGroupModel(L.Caption("Diagnostic Trouble Code") + " 5531.04");
		public static readonly DeviceItemGroupModel DebugCanControllerCountersGroup = new DeviceItemGroupModel(L.Caption("CAN controller counters debug"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup = new DeviceItemGroupModel(L.Caption("Total Low Level"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup = new DeviceItemGroupModel(L.Caption("Total Empty Reservoir"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowPressureGroup = new DeviceItemGroupModel(L.Caption("Total Low Pressure"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowPressureAGroup = new DeviceItemGroupModel(L.Caption("Total Low Pressure A"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPressureBeforeCycleAGroup = new DeviceItemGroupModel(L.Caption("Total Pressure Before Cycle"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpDisabledGroup = new DeviceItemGroupModel(L.Caption("Total Pump Disabled"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOLGroup = new DeviceItemGroupModel(L.Caption("Total Pump OL"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOCGroup = new DeviceItemGroupModel(L.Caption("Total Pump OC"));
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpRetryGroup = new DeviceItemGroupModel(L.Caption("Total Pump Retry"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBadWiringGroup = new DeviceItemGroupModel(L.Caption("Total Bad Wiring"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOCGroup = new DeviceItemGroupModel(L.Caption("Total Lamp OC"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooLowGroup = new DeviceItemGroupModel(L.Caption("Total Temperature Too Low"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooHighGroup = new DeviceItemGroupModel(L.Caption("Total Temperature Too High"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsParameterChecksumGroup = new DeviceItemGroupModel(L.Caption("Total Parameter Checksum"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBatteryLowGroup = new DeviceItemGroupModel(L.Caption("Total Battery Low"));
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsClockGroup = new DeviceItemGroupModel(L.Caption("Total Clock"));
		#endregion

		#region Events
		/// <summary>
		/// Event key pattern: the name, then a three-digit zero-padded index, then the time down to
		/// the second. Index 7 at 2:03:04 pm gives "…:007:yyyyMMdd140304". The index keeps keys
		/// distinct when two events fall in the same second.
		/// </summary>
		public static readonly DeviceEventModel PressureSwitchChangedEvent = new DeviceEventModel(L.Caption("Pressure switch changed"), "PressureSwitchChanged:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.PressureSwitchModeChanged
		};
		/// <summary>
		/// The converter yields only records carrying the On flag. The matching power-off entries
		/// come from PowerOffEvent.
		/// </summary>
		public static readonly DeviceEventModel PowerOnEvent = new DeviceEventModel(L.Caption("Power on to off"), "PowerOn:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertPowerOnEvent,
			Type = DeviceEventType.PowerOn
		};
		/// <summary>
		/// Reads the same kind of power records as PowerOnEvent, but keeps the ones without the On
		/// flag.
		/// </summary>
		public static readonly DeviceEventModel PowerOffEvent = new DeviceEventModel(L.Caption("Power off"), "Power off:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertPowerOffEvent,
			Type = DeviceEventType.PowerOff
		};
		public static readonly DeviceEventModel CommunicationEvent = new DeviceEventModel(L.Caption("Communication"), "Communication:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.CommunicationEstablished
		};
		public static readonly DeviceEventModel StartPumpCycleAEvent = new DeviceEventModel(L.Caption("Start of pump cycle measurable by a pressure switch sensor"), "StartPumpCycleA:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.PumpCycleStarted
		};
		/// <summary>
		/// Its detail text combines the user ID and the clock correction, so the source stream must
		/// supply clock-correction records.
		/// </summary>
		public static readonly DeviceEventModel ParameterChangedEvent = new DeviceEventModel(L.Caption("Parameter changed"), "ParameterChanged:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertUserIDClockCorrectionEvent,
			Type = DeviceEventType.ParameterChanged
		};
		public static readonly DeviceEventModel SupplyVoltageAboveLimitEvent = new DeviceEventModel(L.Caption("Supply voltage above limit"), "SupplyVoltageAboveLimit:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertAnalogInputEvent,
			Type = DeviceEventType.SupplyVoltageAboveLimit
		};
		public static readonly DeviceEventModel ClockCorrectionChangedEvent = new DeviceEventModel(L.Caption("Clock correction changed"), "ClockCorrectionChanged:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.ClockChanged
		};
		/// <summary>
		/// Records must be sprocket-session records, because the converter casts to that type.
		/// </summary>
		public static readonly DeviceEventModel TestCycleStartedEvent = new DeviceEventModel(L.Caption("Test cycle started"), "TestCycleStarted:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertSprocketSessionEvent,
			Type = DeviceEventType.TestCycleStarted
		};
		public static readonly DeviceEventModel PdVarChecksumErrorEvent = new DeviceEventModel(L.Caption("PD_VAR Checksum error"), "PDVarChecksumError:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.PdVarChecksumError
		};
		public static readonly DeviceEventModel AccessLevelAlteredEvent = new DeviceEventModel(L.Caption("Access level altered"), "AccessLevelAltered:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertUserIDEvent,
			Type = DeviceEventType.AccessLevelAltered
		};
		public static readonly DeviceEventModel ProgramStateChangedEvent = new DeviceEventModel(L.Caption("Program state changed"), "ProgramStateChanged:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.ProgramStateChanged
		};
		/// <summary>
		/// PumpOnEvent and PumpOffEvent have the same Type, PumpStateChanged. Code that looks
		/// events up by Type alone cannot tell them apart.
		/// </summary>
		public static readonly DeviceEventModel PumpOnEvent = new DeviceEventModel(L.Caption("Pump on"), "PumpOn:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertPumpStateEvent,
			Type = DeviceEventType.PumpStateChanged
		};
		public static readonly DeviceEventModel PumpOffEvent = new DeviceEventModel(L.Caption("Pump off"), "PumpOff:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertPumpStateEvent,
			Type = DeviceEventType.PumpStateChanged
		};
		/// <summary>
		/// The detail text shows how many fast-automatic cycles remain.
		/// </summary>
		public static readonly DeviceEventModel StartFastAutomaticCyclesEvent = new DeviceEventModel(L.Caption("Start measurable by a pressure switch sensor cycle"), "StartfastAutomaticCycles:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertFastAutomaticCyclesEvent,
			Type = DeviceEventType.FastAutomaticCyclesStarted
		};
		public static readonly DeviceEventModel EndFastAutomaticCyclesEvent = new DeviceEventModel(L.Caption("End of Fast automatic cycles "), "EndFastAutomaticCycles:{Index:d3}:{Time:yyyyMMddHHmmss}")
		{
			ValueConverter = ConvertEvent,
			Type = DeviceEventType.FastAutomaticCyclesEnded
		};
		#endregion

		#region Errors
		public static readonly DeviceErrorModel BatteryLowError = new DeviceErrorModel(L.Caption("Battery Low"), DeviceErrorType.BatteryLow);
		public static readonly DeviceErrorModel ClockError = new DeviceErrorModel(L.Caption("Clock"), DeviceErrorType.Clock);
		public static readonly DeviceErrorModel ParameterChecksumError = new DeviceErrorModel(L.Caption("Parameter Checksum"), DeviceErrorType.ParameterChecksumError);
		public static readonly DeviceErrorModel PressureBeforeCycleAError = new DeviceErrorModel(L.Caption("Pressure Before Cycle"), DeviceErrorType.PressureBeforeCycleAError);
		public static readonly DeviceErrorModel LowPressureAError = new DeviceErrorModel(L.Caption("Low Pressure A"), DeviceErrorType.LowPressureAError);
		public static readonly DeviceErrorModel PumpOLError = new DeviceErrorModel(L.Caption("Pump OL"), DeviceErrorType.PumpOLError);
		public static readonly DeviceErrorModel PumpOCError = new DeviceErrorModel(L.Caption("Pump OC"), DeviceErrorType.PumpOCError);
		public static readonly DeviceErrorModel LowLevelError = new DeviceErrorModel(L.Caption("Low Level"), DeviceErrorType.LowLevelError);
		public static readonly DeviceErrorModel PumpRetryError = new DeviceErrorModel(L.Caption("Pump Retry Error"), DeviceErrorType.PumpRetryError);
		public static readonly DeviceErrorModel LampOCError = new DeviceErrorModel(L.Caption("Lamp OC"), DeviceErrorType.LampOCError);
		public static readonly DeviceErrorModel BadWiringError = new DeviceErrorModel(L.Caption("Bad Wiring"), DeviceErrorType.BadWiringError);
		public static readonly DeviceErrorModel TemperatureTooHighError = new DeviceErrorModel(L.Caption("Temperature Too High"), DeviceErrorType.TemperatureTooHighError);
		public static readonly DeviceErrorModel TemperatureTooLowError = new DeviceErrorModel(L.Caption("Temperature Too Low"), DeviceErrorType.TemperatureTooLowError);
		public static readonly DeviceErrorModel EmptyReservoirError = new DeviceErrorModel(L.Caption("Empty Reservoir"), DeviceErrorType.EmptyReservoirError);
		public static readonly DeviceErrorModel PumpDisabledError = new DeviceErrorModel(L.Caption("Pump Disabled Error"), DeviceErrorType.PumpDisabledError);
		public static readonly DeviceErrorModel LowPressureError = new DeviceErrorModel(L.Caption("Low Pressure"), DeviceErrorType.LowPressureError);
		#endregion

		#region Commands
		/// <summary>
		/// The second constructor argument is true only for production-date, operating-mode and
		/// save-parameter commands. The rest use the default.
		/// </summary>
		public static readonly DeviceCommandModel SetProductionDateCommand = new DeviceCommandModel("set_production_date", true);
		public static readonly DeviceCommandModel SyncRtcCommand = new DeviceCommandModel("sync_rtc");
		public static readonly DeviceCommandModel RestoreFlashCommand = new DeviceCommandModel("restore_program_params_from_flash");
		public static readonly DeviceCommandModel ClearRemainingTimeCommand = new DeviceCommandModel("clear_remaining_time");
		public static readonly DeviceCommandModel TogglePumpOutputCommand = new DeviceCommandModel("pump");
		public static readonly DeviceCommandModel ToggleLampOutputCommand = new DeviceCommandModel("lamp");
		public static readonly DeviceCommandModel MasterResetCommand = new DeviceCommandModel("master_reset");
		/// <summary>
		/// The four operating-mode commands match the four operating-mode diagnosis groups and the
		/// op_mode_* state parameters.
		/// </summary>
		public static readonly DeviceCommandModel SetAutomaticCommand = new DeviceCommandModel("OperatingModeSet_Automatic", true);
		public static readonly DeviceCommandModel SetManualCommand = new DeviceCommandModel("OperatingModeSet_Manual", true);
		public static readonly DeviceCommandModel SetSingleTestCycleCommand = new DeviceCommandModel("OperatingModeSet_SingleTestCycle", true);
		public static readonly DeviceCommandModel SetFastAutomaticCommand = new DeviceCommandModel("OperatingModeSet_FastAutomatic", true);
		public static readonly DeviceCommandModel ClearErrorHistoryCommand = new DeviceCommandModel("error_history_clear");
		public static readonly DeviceCommandModel ClearEventHistoryCommand = new DeviceCommandModel("event_history_clear");
		public static readonly DeviceCommandModel SaveFactoryCommand = new DeviceCommandModel("save_factory_params", true);
		public static readonly DeviceCommandModel RestoreFactoryCommand = new DeviceCommandModel("restore_factory_params");
		public static readonly DeviceCommandModel SaveCustomerCommand = new DeviceCommandModel("save_customer_params", true);
		public static readonly DeviceCommandModel RestoreCustomerCommand = new DeviceCommandModel("restore_customer_params");
		public static readonly DeviceCommandModel ClearSystemCountersCommand = new DeviceCommandModel("clear_system_counters");
		#endregion

		#region Parameters
		// Parameters
		// - Expert Adjust
		// - - totals
		public static readonly DeviceParameterModel CurrentBatteryLowErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Battery Low"), "current_battery_low", "C1.302.13", SecurityFeatureCollection.ExpertUsers);
		/// <summary>
		/// The counters come in sets of three: current, largest, and the timestamp of the largest.
		/// For timestamp parameters the name is also passed as the address.
		/// </summary>
		public static readonly DeviceParameterModel LargestBatteryLowErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Battery Low"), "largest_battery_low", "C1.302.15", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestBatteryLowTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Battery Low"), "timestamp_largest_battery_low", "timestamp_largest_battery_low", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentClockErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Clock"), "current_clock_err", "C1.302.22", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestClockErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Clock"), "largest_clock_err", "C1.302.24", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestClockTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Clock"), "timestamp_largest_clock_err", "timestamp_largest_clock_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentParameterChecksumErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Parameter Checksum"), "current_parameter_checksum", "C1.302.31", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestParameterChecksumErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Parameter Checksum"), "largest_parameter_checksum", "C1.302.33", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestParameterChecksumTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Parameter Checksum"), "timestamp_largest_parameter_checksum", "timestamp_largest_parameter_checksum", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentPressureBeforeCycleAErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Pressure Before Cycle"), "current_press_before_cycle", "C1.302.40", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPressureBeforeCycleAErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Pressure Before Cycle"), "largest_press_before_cycle", "C1.302.42", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPressureBeforeCycleATimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Pressure Before Cycle"), "timestamp_largest_press_before_cycle", "timestamp_largest_press_before_cycle", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentLowPressureAErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Low Pressure A"), "current_low_pressure_a", "C1.302.49", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLowPressureAErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Low Pressure A"), "largest_low_pressure_a", "C1.302.51", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLowPressureATimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Low Pressure A"), "timestamp_largest_low_pressure_a", "timestamp_largest_low_pressure_a", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentPumpOLErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Pump OL"), "current_pump_ol_err", "C1.302.58", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpOLErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Pump OL"), "largest_pump_ol_err", "C1.302.60", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpOLTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Pump OL"), "timestamp_largest_pump_ol_err", "timestamp_largest_pump_ol_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentPumpOCErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Pump OC"), "current_pump_oc_err", "C1.302.67", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpOCErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Pump OC"), "largest_pump_oc_err", "C1.302.69", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpOCTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Pump OC"), "timestamp_largest_pump_oc_err", "timestamp_largest_pump_oc_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Low Level"), "current_low_level_err", "C1.302.76", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLowLevelErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Low Level"), "largest_low_level_err", "C1.302.78", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLowLevelTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Low Level"), "timestamp_largest_low_level_err", "timestamp_largest_low_level_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentPumpRetryErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Pump Retry"), "current_pump_retry_err", "C1.302.85", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpRetryErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Pump Retry"), "largest_pump_retry_err", "C1.302.87", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpRetryTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Pump Retry"), "timestamp_largest_pump_retry_err", "timestamp_largest_pump_retry_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentLampOCErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Lamp OC"), "current_lamp_oc_err", "C1.302.94", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLampOCErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Lamp OC"), "largest_lamp_oc_err", "C1.302.96", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLampOCTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Lamp OC"), "timestamp_largest_lamp_oc_err", "timestamp_largest_lamp_oc_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentBadWiringErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Bad Wiring"), "current_bad_wiring_err", "C1.302.103", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestBadWiringErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Bad Wiring"), "largest_bad_wiring_err", "C1.302.105", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestBadWiringTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Bad Wiring"), "timestamp_largest_bad_wiring_err", "timestamp_largest_bad_wiring_err", SecurityFeatureCollection.ExpertUsers);
		
		public static readonly DeviceParameterModel CurrentTemperatureTooHighErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Temperature Too High"), "current_temperature_too_high_err", "C1.302.94", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestTemperatureTooHighErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Temperature Too High"), "largest_temperature_too_high_err", "C1.302.96", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestTemperatureTooHighTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Temperature Too High"), "timestamp_largest_temperature_too_high_err", "timestamp_largest_temperature_too_high_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentTemperatureTooLowErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Temperature Too Low"), "current_temperature_too_low_err", "C1.302.103", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestTemperatureTooLowErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Temperature Too Low"), "largest_temperature_too_low_err", "C1.302.105", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestTemperatureTooLowTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Temperature Too Low"), "timestamp_largest_temperature_too_low_err", "timestamp_largest_temperature_too_low_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Empty Reservoir"), "current_empty_reservoir_err", "C1.302.112", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Empty Reservoir"), "largest_empty_reservoir_err", "C1.302.114", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Empty Reservoir"), "timestamp_largest_empty_reservoir_err", "timestamp_largest_empty_reservoir_err", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel CurrentPumpDisabledErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Pump Disabled"), "current_pump_disabled_err", "C1.302.121", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpDisabledErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Pump Disabled"), "largest_pump_disabled_err", "C1.302.123", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestPumpDisabledTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Pump Disabled"), "timestamp_largest_pump_disabled_err", "timestamp_largest_pump_disabled_err", SecurityFeatureCollection.ExpertUsers);
		
		public static readonly DeviceParameterModel CurrentLowPressureErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Current Low Pressure"), "current_pump_low_pressure_err", "C1.302.130", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLowPressureErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Largest Low Pressure"), "largest_pump_low_pressure_err", "C1.302.132", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LargestLowPressureTimestampParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timestamp Largest Low Pressure"), "timestamp_largest_pump_low_pressure_err", "timestamp_largest_pump_low_pressure_err", SecurityFeatureCollection.ExpertUsers);
		

		/// <summary>
		/// Totals for each error kind. Their address sits one step after the matching Largest
		/// counter, for example C1.302.15 → .16.
		/// </summary>
		public static readonly DeviceParameterModel TotalBatteryLowErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Battery Low"), "total_battery_low", "C1.302.16", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalClockErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Clock"), "total_clock_err", "C1.302.25", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalParameterChecksumErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Parameter Checksum"), "total_parameter_checksum", "C1.302.34", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalPressureBeforeCycleAErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Pressure Before Cycle"), "total_press_before_cycle", "C1.302.43", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalLowPressureAErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Low Pressure A"), "total_low_pressure_a", "C1.302.52", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalPumpOLErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Pump OL"), "total_pump_ol_err", "C1.302.61", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalPumpOCErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Pump OC"), "total_pump_oc_err", "C1.302.70", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalLowLevelErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Low Level"), "total_low_level_err", "C1.302.79", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalPumpRetryErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Pump Retry"), "total_pump_retry_err", "C1.302.88", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalLampOCErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Lamp OC"), "total_lamp_oc_err", "C1.302.97", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalBadWiringErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Bad Wiring"), "total_bad_wiring_err", "C1.302.106", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalTemperatureTooHighErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Temperature Too High"), "total_temperature_too_high_err", "C1.302.97", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalTemperatureTooLowErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Temperature Too Low"), "total_temperature_too_low_err", "C1.302.106", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Empty Reservoir"), "total_empty_reservoir_err", "C1.302.115", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalPumpDisabledErrorsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Pump Disabled"), "total_pump_disabled_err", "C1.302.124", SecurityFeatureCollection.ExpertUsers);
		
		// - - User
		public static readonly DeviceParameterModel ProductionDateParameter = new DeviceParameterModel(DeviceVersion.U002, L.Caption("Production Date"), "production_date", "C1.107", SecurityFeatureCollection.ExpertUsers, parameterValueModel: new date_time_local_medium_time());
		/// <summary>
		/// Readable by commissioning users, unlike the expert-only counters around it. User IDs are
		/// decoded as 16-byte ASCII with the padding stuffing trimmed.
		/// </summary>
		public static readonly DeviceParameterModel LastAccessUserIDParameter = new DeviceParameterModel(DeviceVersion.U012, L.Caption("Last Access User ID"), "last_access_user_id", "C1.303.30", SecurityFeatureCollection.CommissionUsers, parameterValueModel: new ascii16_trim_stuffing());
		public static readonly DeviceParameterModel LastAccessTimestampParameter = new DeviceParameterModel(DeviceVersion.U012, L.Caption("Timestamp Last Access"), "timestamp_last_access", "C1.303.31", SecurityFeatureCollection.CommissionUsers, parameterValueModel: new date_time_local_medium_time());
		public static readonly DeviceParameterModel LastChangeUserIDParameter = new DeviceParameterModel(DeviceVersion.U012, L.Caption("Last Change User ID"), "last_change_user_id", "C1.303.35", SecurityFeatureCollection.CommissionUsers, parameterValueModel: new ascii16_trim_stuffing());
		public static readonly DeviceParameterModel LastChangeTimestampParameter = new DeviceParameterModel(DeviceVersion.U012, L.Caption("Timestamp Last Change"), "timestamp_last_change", "C1.303.36", SecurityFeatureCollection.CommissionUsers, parameterValueModel: new date_time_local_medium_time());

		// - - Diagnosis
		public static readonly DeviceParameterModel PumpSerialNumberParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Serial Number"), "pump_serial_nr", "C1.108", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel MachineIDParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Machine ID"), "machine_id", "machine_id", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel CommandInputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Command Input state"), "cmd_input_state", "C3.29.7", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel LowLevelInputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Low Level Input state"), "low_level_in_state", "C3.34.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel TestInputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Test Input state"), "iotest_input_state", "C3.35.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel LampInvertedParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp Inverted"), "lamp_inverted", "C3.10.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel CommandInputTypeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Command Input Type"), "io_command_input_type", "C3.36.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel CommandInputActionParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Command Input Action"), "io_command_input_action", "C3.37.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel EnableLampShowLowLevelOnlyParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Enable Lamp Displays Low Level State Only"), "enable_lamp_show_low_level_only", "C3.10.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel EnableLampHandlingParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Enable Lamp Handling"), "enable_lamp_handling", "C3.11.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpRelayParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Relay On"), "pump_relay", "C3.17.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel EnableDutyModeSelectParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Enable Duty Mode"), "enable_duty_mode_select", "C3.13.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel EnablePumpLowLevelStopParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Stop Pump on Low Level"), "enable_pump_low_level_stop", "C3.14.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel EnableOperatingModeSelectParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Enable Operating Mode Select"), "enable_operating_mode_select", "C3.15.5", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel HeavyDutyTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Heavy Duty Time"), "heavy_duty_time", "C3.20.6", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel MediumDutyTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Medium Duty Time"), "medium_duty_time", "C3.21.6", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel LightDutyTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Light Duty Time"), "light_duty_time", "C3.22.6", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel MaxPumpTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Max. Pump Time"), "max_pump_time", "C3.25.7", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel DutyModeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Duty Mode"), "duty_mode_select", "C3.32.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel MaxAttemptsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Max. Attempts"), "max_attempts", "C3.38.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel RemainingTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Remaining Time in Seconds"), "remaining_time", "C3.28.7", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		/// <summary>
		/// Comes with a timestamp parameter that defaults to DateTimeOffset.MinValue until the
		/// device reports one.
		/// </summary>
		public static readonly DeviceParameterModel LampDutyModeCountParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp Duty Mode Count"), "lamp_duty_mode_count", "C3.30.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup, LastUpdateParameters: timestamp_lamp_duty_mode_count.Default(DateTimeOffset.MinValue));
		public static readonly DeviceParameterModel ExtraInputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Extra Input state"), "extra_input_state", "C3.31.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpOutputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Output state"), "pump_output_state", "C3.26.7", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpOutputControlStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Output Control state"), "pump_output_control_state", "C3.27.7", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		/// <summary>
		/// Comes with its own last-update timestamp, which defaults to DateTimeOffset.MinValue.
		/// </summary>
		public static readonly DeviceParameterModel PumpOCCountParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump OC Count"), "pump_oc_count", "C3.507.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup, LastUpdateParameters: timestamp_pump_oc_count.Default(DateTimeOffset.MinValue));
		public static readonly DeviceParameterModel LampOutputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp Output state"), "lamp_output_state", "C3.33.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel LampOutputControlStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp Output Control state"), "lamp_output_control_state", "C3.34.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel TotalSingleTestParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total number of single test cycles"), "total_single_test_cycle", "C1.300.3", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel TotalPumpModeChangeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total mode changes"), "total_pump_mode_change", "C1.300.6", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalStartedCyclesAParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total cycles started"), "total_started_cycles_a", "C1.301.7", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel TotalFailedCyclesAParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total failed cycles A"), "total_failed_cycles_a", "C1.300.10", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingBatteryLowErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Battery Low"), "pending_battery_low", "C1.305.3", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingClockErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Clock Error"), "pending_clock_err", "C1.305.7", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingParameterChecksumErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Parameter Checksum"), "pending_parameter_checksum", "C1.305.11", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingPressureBeforeCycleAErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pressure Before Cycle"), "pending_press_before_cycle", "C1.305.15", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingLowPressureAErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Low Pressure A"), "pending_low_pressure_a", "C1.305.19", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingPumpOLErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Overload"), "pending_pump_ol_err", "C1.305.27", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingPumpOCErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Overcurrent"), "pending_pump_oc_err", "C1.305.23", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingLowLevelErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Low Level"), "pending_low_level_err", "C1.305.35", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingPumpRetryErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Retry"), "pending_pump_retry_err", "C1.305.39", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingLampOCErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp Overcurrent"), "pending_lamp_oc_err", "C1.305.43", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingBadWiringErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Bad Wiring"), "pending_bad_wiring_err", "C1.305.47", SecurityFeatureCollection.ExpertUsers);
		
		public static readonly DeviceParameterModel PendingTemperatureTooHighErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Temperature Too High"), "pending_temp_too_high_err", "C1.305.51", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingTemperatureTooLowErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Temperature Too Low"), "pending_temp_too_low_err", "C1.305.55", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Empty Reservoir"), "pending_empty_reservoir_err", "C1.305.59", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingPumpDisabledErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump Disabled"), "pending_pump_disabled_err", "C1.305.63", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel PendingLowPressureErrorParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Low Pressure"), "pending_low_pressure_err", "C1.305.67", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalOperatingTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Operating Time"), "total_operating_time", "C1.300.18", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalSucceededCyclesParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Succeeded Cycles"), "total_succeeded_cycles", "C1.300.14", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel RemainingStateTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Remaining state time"), "remaining_state_time", "C3.810.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump State"), "pump_state", "C3.509.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		/// <summary>
		/// The caption is passed as plain text, so unlike its neighbours it does not go through
		/// L.Caption.
		/// </summary>
		public static readonly DeviceParameterModel PartNumberParameter = new DeviceParameterModel(DeviceVersion.U007, "Part Number", "part_number", "C1.101", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel SerialNumberParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Serial Number"), "serial_number", "C1.102", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PcbTemperatureParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("PCB Temperature"), "pcb_temperature", "C3.30.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpCurrentParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump current in A"), "pump_current", "C3.525.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpCurrentLimitTempParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump current limit Cold Strt Pr A"), "pump_current_limit_temp", "C3.526.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel ExtraInputThresholdParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Extra Input threshold"), "extra_input_threshold", "C4.1.5", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel PumpCurrentLimitParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump current limit Man Mode A"), "pump_current_limit", "C3.527.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel PumpCurrentLimitAutoParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Pump current limit Auto Mode A"), "pump_current_limit_auto", "C3.528.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel BatteryVoltageParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Battery Voltage in V"), "battery_voltage", "C3.528.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel SupplyVoltageParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Supply Voltage"), "supply_voltage", "C3.540.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel TotalPumpTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total time pump is timer running"), "total_pump_time", "C1.301.21", SecurityFeatureCollection.ExpertUsers);

		// - - Program Control
		public static readonly DeviceParameterModel LampStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp State"), "lamp_state", "C3.551.8", SecurityFeatureCollection.ExpertUsers, Groups: ProgramControlGroup, LastUpdateParameters: timestamp_lamp_controility.Default(DateTimeOffset.MinValue));
		public static readonly DeviceParameterModel LampActionParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Lamp Action"), "lamp_action", "C3.562.8", SecurityFeatureCollection.ExpertUsers, Groups: ProgramControlGroup);
		/// <summary>
		/// Comes with a last-update timestamp that defaults to DateTimeOffset.MinValue.
		/// </summary>
		public static readonly DeviceParameterModel LampTimerParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Output Lamp Timer"), "lamp_timer", "C3.563.8", SecurityFeatureCollection.ExpertUsers, Groups: ProgramControlGroup, LastUpdateParameters: update_timestamp_lamp_timer.Default(DateTimeOffset.MinValue));

		// - Interval settings general
		public static readonly DeviceParameterModel MaxTemperatureParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Temperature high limit"), "max_temperature", "C4.120.5", SecurityFeatureCollection.ExpertUsers, Groups: ParametersIntervalGeneralGroup);
		public static readonly DeviceParameterModel MinTemperatureParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Temperature low limit"), "min_temperature", "C4.121.5", SecurityFeatureCollection.ExpertUsers, Groups: ParametersIntervalGeneralGroup);

		// States
		// - Operating Mode
		public static readonly DeviceParameterModel TotalHeavyDutyParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Heavy Duty"), "total_heavy_duty", "C1.300.22", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel TotalMediumDutyParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Medium Duty"), "total_medium_duty", "C1.300.25", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel TotalLightDutyParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Light Duty"), "total_light_duty", "C1.300.26", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel TotalCommandActiveParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Machine Cycle Time (total command active)"), "total_toggle_active", "C1.300.5", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel SupplyDipCountParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Supply Dips"), "supply_dip_count", "C1.300.11", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel LowPressureACountParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Low Pressure A detected"), "low_pressure_a_count", "C1.300.17", SecurityFeatureCollection.ExpertUsers);

		// - Testing The Machine
		public static readonly DeviceParameterModel TotalResetsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Total Resets"), "total_resets", "C1.303.3", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalPowerOnResetsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Power On"), "total_power_on_resets", "C1.303.8", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalWatchdogResetsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Watchdog"), "total_watchdog_resets", "C1.303.12", SecurityFeatureCollection.ExpertUsers);
		
		public static readonly DeviceParameterModel TotalExternalResetsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("External"), "total_external_resets", "C1.303.14", SecurityFeatureCollection.ExpertUsers);
		
		public static readonly DeviceParameterModel TotalSoftwareResetsParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Software"), "total_software_resets", "C1.303.16", SecurityFeatureCollection.ExpertUsers);

		public static readonly DeviceParameterModel TotalFramAccessParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Access Made"), "total_fram_access", "C1.303.18", SecurityFeatureCollection.ExpertUsers);
		
		// - - Operating Mode
		public static readonly DeviceParameterModel AutomaticStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Operating mode (state)"), "op_mode_automatic", "C3.871.8", SecurityFeatureCollection.ExpertUsers, Groups: StatesOperatingModeGroup);
		public static readonly DeviceParameterModel ManualStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Operating mode (state)"), "op_mode_manual", "C3.872.8", SecurityFeatureCollection.ExpertUsers, Groups: StatesOperatingModeGroup);
		public static readonly DeviceParameterModel SingleTestCycleStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Operating mode (state)"), "op_mode_single_test_cycle", "C3.873.8", SecurityFeatureCollection.ExpertUsers, Groups: StatesOperatingModeGroup);
		public static readonly DeviceParameterModel FastAutomaticStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Operating mode (state)"), "op_mode_fast_automatic", "C3.874.8", SecurityFeatureCollection.ExpertUsers, Groups: StatesOperatingModeGroup);
		public static readonly DeviceParameterModel LowLevelCountParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Low Level"), "low_level_count", "C1.300.35", SecurityFeatureCollection.ExpertUsers);
		public static readonly DeviceParameterModel ExtraOutputStateParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Extra Output state"), "extra_output_state", "C3.725.8", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		
		// - Events
		public static readonly DeviceParameterModel DateTimeParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("DateTime"), "datetime", "C1.200", SecurityFeatureCollection.ExpertUsers);
		/// <summary>
		/// Needs U014. The name and the state parameter use the same address string.
		/// </summary>
		public static readonly DeviceParameterModel ParameterStateParameter = new DeviceParameterModel(DeviceVersion.U014, L.Caption("Parameter state"), "pd_parameter_state", "timestamp_cyclic_goose", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel ParameterNameParameter = new DeviceParameterModel(DeviceVersion.U014, L.Caption("Parameter name"), "pd_parameter_name", "timestamp_cyclic_goose", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		public static readonly DeviceParameterModel TimerRunningParameter = new DeviceParameterModel(DeviceVersion.U007, L.Caption("Timer running"), "timer_running", "timer_running", SecurityFeatureCollection.ExpertUsers);
		/// <summary>
		/// These three parameters need U011, which is newer than the U007 that most parameters here
		/// require.
		/// </summary>
		public static readonly DeviceParameterModel FastAutomaticCyclesParameter = new DeviceParameterModel(DeviceVersion.U011, L.Caption("Operating Mode \"Fast Automatic\" Time"), "fast_automatic_cycles", "C3.515.7", SecurityFeatureCollection.ExpertUsers, Groups: DiagnosisGroup);
		/// <summary>
		/// Listed under the CAN controller debug counters group, not the diagnosis group.
		/// </summary>
		public static readonly DeviceParameterModel RemainingFastAutomaticCyclesParameter = new DeviceParameterModel(DeviceVersion.U011, L.Caption("Remaining time"), "fast_automatic_cycles_remaining", "C3.516.7", SecurityFeatureCollection.ExpertUsers, Groups: DebugCanControllerCountersGroup);
		public static readonly DeviceParameterModel TotalFastAutomaticCyclesParameter = new DeviceParameterModel(DeviceVersion.U011, L.Caption("Total cycles in Operating  Mode \"Fast Automatic\""), "total_fast_automatic_cycles", "C1.300.37", SecurityFeatureCollection.ExpertUsers);
		#endregion

		#region Event Converters
		/// <summary>
		/// Turns plain event records into absolute local times with no detail text.
		/// underlyingValues must hold the record sequence at index 0, a uint minute offset at index
		/// 1 and an int minute correction at index 2. Any other runtime type makes a cast throw an
		/// InvalidCastException. The method is an iterator, so those casts run only when the result
		/// is enumerated, not when it is called.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertEvent(DeviceItemModel item, IList underlyingValues)
		{
			// Records are yielded in the order of the source sequence. Nothing here sorts, filters
			// or drops duplicate records.
			foreach (var e in (IEnumerable<GilpHighResolutionEventRecord>)underlyingValues[0])
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					null
				);
		}

		/// <summary>
		/// Same time rule as ConvertEvent. It also carries the record's UserID as the detail text.
		/// Index 0 must hold user-ID records, or the cast throws on enumeration.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<GilpHighResolutionUserIDEventRecord>)underlyingValues[0])
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					(string)e.UserID
				);
		}

		/// <summary>
		/// Same time rule as ConvertEvent. The detail is "UserID, AccessLevel", joined with a comma
		/// and a space.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDAccessLevelEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<GilpHighResolutionUserIDAccessLevelEventRecord>)underlyingValues[0])
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					$"{e.UserID}, {e.AccessLevel}"
				);
		}

		/// <summary>
		/// Same time rule as ConvertEvent. The detail shows the user and the clock correction read
		/// as minutes. For example, a correction of 90 is shown as 01:30:00.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDClockCorrectionEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<GilpHighResolutionUserIDClockCorrectionEventRecord>)underlyingValues[0])
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					$"{e.UserID}, {TimeSpan.FromMinutes(e.ClockCorrection)}"
				);
		}

		/// <summary>
		/// Power-on and power-off share one record stream. This converter keeps only the records
		/// whose cause has the On flag set. ConvertPowerOffEvent takes the complement, so each
		/// record appears in exactly one of the two lists.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOnEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3PowerEventRecord>)underlyingValues[0])
			{
				if (e.Cause.HasFlag(Twin3PowerReason.On))
				{
					// Masking keeps only the reset-cause bits, so the On flag itself does not
					// appear in the shown text.
					var c = e.Cause & Twin3PowerReason.ResetCauseMask;
					yield return new DeviceAbsoluteEventRecord
					(
						e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
						$"{c}"
					);
				}
			}
		}

		/// <summary>
		/// Keeps only the records without the On flag, so a record cannot also appear in the
		/// power-on list.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOffEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3PowerEventRecord>)underlyingValues[0])
			{
				if (!e.Cause.HasFlag(Twin3PowerReason.On))
				{
					// Only the shutdown-cause bits are kept, then reinterpreted as
					// Twin3ShutdownReason for display. An undefined combination prints as its
					// number.
					Twin3ShutdownReason c = (Twin3ShutdownReason)(e.Cause & Twin3PowerReason.ShutdownCauseMask);
					yield return new DeviceAbsoluteEventRecord
					(
						e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
						$"{c}"
					);
				}
			}
		}

		/// <summary>
		/// Same time rule as ConvertEvent. The detail is the Remaining value from the record.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertFastAutomaticCyclesEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3FastAutomaticCyclesEventRecord>)underlyingValues[0])
			{
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					$"{e.Remaining}"
				);
			}
		}

		/// <summary>
		/// Same time rule as ConvertEvent. The detail is the record State, shown through its
		/// ToString.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
			{
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					$"{e.State}"
				);
			}
		}

		/// <summary>
		/// Same time rule as ConvertEvent. The detail is the session record State.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertSprocketSessionEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3SprocketSessionEventRecord>)underlyingValues[0])
			{
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					$"{e.State}"
				);
			}
		}

		/// <summary>
		/// Serves both PumpOnEvent and PumpOffEvent. The State text is what tells the two apart in
		/// the output.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPumpStateEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<CANBusElectricPumpPumpStateEventRecord>)underlyingValues[0])
			{
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					$"{e.State}"
				);
			}
		}
		#endregion
	}
}
