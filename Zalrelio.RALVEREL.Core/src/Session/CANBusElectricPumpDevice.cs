/*
 * Declares the catalogue of events, errors, commands and parameters for a CAN-bus electric pump
 * device, and sends parameter writes and command executions to it through the shared Communicator.
 * The static constructor fills every static readonly descriptor once through DeviceItem
 * registration calls. Each call names this class as owner and gives an access level, so all
 * descriptors exist before any instance or static member is used. A parameter write is sent and
 * then, unless the parameter is volatile, read back and compared, with an IOException on mismatch.
 * A command is sent the same way and reports success unless the Communicator throws. Both
 * overrides reject callers whose code sits in a different assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Electric pump device communicating over CAN bus.
	/// </summary>
	public abstract class CANBusElectricPumpDevice : GilpDevice
	{
		#region Events

		/// <summary>
		/// Sixteen event descriptors, all registered with the first value 0x0B and distinct second
		/// values. As static readonly fields they are shared by every instance and cannot be
		/// reassigned once the static constructor has run.
		/// </summary>
		public static readonly DeviceEvent PowerEvent, CommunicationEvent, StartPumpCycleAEvent, PressureSwitchChangedEvent, ParameterChangedEvent, SupplyVoltageAboveLimitEvent, ClockCorrectionChangedEvent, TestCycleStartedEvent, PdVarChecksumErrorEvent, AccessLevelAlteredEvent, ProgramStateChangedEvent, PumpOnEvent, PumpOffEvent, StartFastAutomaticCyclesEvent, EndFastAutomaticCyclesEvent, NotSupportedCANopenMsgsEvent;

		#endregion // Events

		#region Errors

		/// <summary>
		/// Sixteen error descriptors registered under 0x09. Each error's second value equals that
		/// of its Total...Errors counter under 0x07; PumpOC uses 0x07 in both places, for example.
		/// So both lists have the same gaps: 0x05, 0x0A and 0x0D to 0x11.
		/// </summary>
		public static readonly DeviceError BatteryLowError, ClockError, ParameterChecksumError, PressureBeforeCycleAError, LowPressureAError, PumpOLError, PumpOCError, LowLevelError, PumpRetryError, LampOCError, BadWiringError, TemperatureTooHighError, TemperatureTooLowError, EmptyReservoirError, PumpDisabledError, LowPressureError;

		#endregion // Errors

		#region Commands

		/// <summary>
		/// Twelve command descriptors, each with its own first value and 0x00 as the second.
		/// InternalExecuteCommand sends whatever Index and SubIndex a descriptor carries, so these
		/// registrations decide what each command sends to the device.
		/// </summary>
		public static readonly DeviceCommand RestoreFlashCommand, SetOutputsCommand, ClearFramCommand, SetOperatingModeCommand, CommandCommand, TestFramCommand, ResetCommand, SaveFactoryCommand, RestoreFactoryCommand, SaveCustomerCommand, RestoreCustomerCommand, ClearDtcCommand;

		#endregion // Commands

		#region Parameters

		/// <summary>
		/// Error-count parameters, one for each DeviceError above and declared over three lines.
		/// All are typed uint and registered through the read-only overload.
		/// </summary>
		public static readonly DeviceParameter TotalBatteryLowErrorsParameter, TotalClockErrorsParameter, TotalParameterChecksumErrorsParameter;
		public static readonly DeviceParameter TotalPressureBeforeCycleAErrorsParameter, TotalLowPressureAErrorsParameter, TotalPumpOLErrorsParameter, TotalPumpOCErrorsParameter, TotalLowLevelErrorsParameter, TotalPumpRetryErrorsParameter;
		public static readonly DeviceParameter TotalLampOCErrorsParameter, TotalBadWiringErrorsParameter, TotalTemperatureTooHighErrorsParameter, TotalTemperatureTooLowErrorsParameter, TotalEmptyReservoirErrorsParameter, TotalPumpDisabledErrorsParameter, TotalLowPressureErrorsParameter;
		/// <summary>
		/// General parameters: identification strings, input and output states, options, duty
		/// settings, counters, measurements and CAN settings. The static constructor, not this
		/// declaration, decides whether each one is read-only or writable.
		/// </summary>
		public static readonly DeviceParameter PumpSerialNumberParameter, MachineIDParameter, CommandInputStateParameter, PressureInputStateParameter, LowLevelInputStateParameter, TestInputStateParameter, OptionsParameter, HeavyDutyTimeParameter;
		public static readonly DeviceParameter MediumDutyTimeParameter, LightDutyTimeParameter, MaxPumpTimeParameter, DutyModeParameter, MaxAttemptsParameter, RemainingTimeParameter, LampDutyModeCountParameter;
		public static readonly DeviceParameter ExtraInputStateParameter, PumpOutputStateParameter, LampOutputStateParameter, TotalSingleTestParameter, TotalPumpModeChangeParameter, MaxStateTimeParameter;
		public static readonly DeviceParameter TotalStartedCyclesAParameter, TotalFailedCyclesAParameter, PendingErrorsParameter, TotalOperatingTimeParameter, TotalSucceededCyclesParameter, PumpTimerParameter, PumpStateParameter;
		public static readonly DeviceParameter PowerDownFlagsParameter, ExtraIOOptionsParameter, PartNumberParameter, SerialNumberParameter, ParameterVersionParameter, HardwareVersionParameter, PcbTemperatureParameter, PumpCurrentParameter;
		public static readonly DeviceParameter PumpCurrentLimitTempParameter, ExtraInputThresholdParameter, PumpCurrentLimitParameter, BatteryVoltageParameter, SupplyVoltageParameter, TotalPumpTimeParameter, LampStatusParameter, ProtectedErrorsParameter;
		public static readonly DeviceParameter MaxTemperatureParameter, MinTemperatureParameter, TotalHeavyDutyParameter, TotalMediumDutyParameter, TotalLightDutyParameter, TotalCommandActiveParameter, SupplyDipCountParameter, LowPressureACountParameter;
		public static readonly DeviceParameter RtcDateTimeParameter, TotalResetsParameter, TotalPowerOnResetsParameter, TotalWatchdogResetsParameter, TotalExternalResetsParameter, TotalSoftwareResetsParameter, TotalFramAccessParameter, OperatingModeParameter;
		public static readonly DeviceParameter LowLevelCountParameter, LowLevelLimitParameter, ExtraOutputStateParameter, DateTimeParameter, CanModeParameter, CanJ1939FunctionInstanceParameter, CanJ1939PreferredSourceAddressParameter, CanJ1939StatusParameter;
		public static readonly DeviceParameter CanJ1939CountersParameter, ParameterInfoParameter, CanJ1939DtcCounters1Parameter, CanJ1939DtcCounters2Parameter, CanJ1939DtcCounters3Parameter, TimerRunningParameter;
		public static readonly DeviceParameter FastAutomaticCyclesParameter, RemainingFastAutomaticCyclesParameter, TotalFastAutomaticCyclesParameter;

		#endregion // Parameters

		/// <summary>
		/// The runtime runs this once, before the first access to any static member of the class,
		/// and it assigns the fields in textual order. If any registration throws, the type
		/// initializer fails and every later use of the class raises TypeInitializationException.
		/// Events, errors and parameters here pass a DeviceItem type and the owner
		/// typeof(CANBusElectricPumpDevice); commands pass a byte or enum argument type instead.
		/// </summary>
		static CANBusElectricPumpDevice()
		{
			// Power is one of three events registered at AccessLevel.Read, with Communication and
			// ParameterChanged. It uses its own Twin3PowerEventRecord, while most other events
			// share GilpHighResolutionEventRecord or one of its user-ID variants.
			PowerEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x00,
				"Power",
				typeof(Twin3PowerEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Read,
				60,
				0);
			// Second value 0x02; no event uses 0x01. Communication shares the user-ID record type
			// with ParameterChanged.
			CommunicationEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x02,
				"Communication",
				typeof(GilpHighResolutionUserIDEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Read,
				2,
				0);
			// From here on most events are registered at Service rather than Read, so a session
			// needs a higher level to see them.
			StartPumpCycleAEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x03,
				"StartPumpCycleA",
				typeof(GilpHighResolutionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				70,
				0);
			// PressureSwitchChanged uses an analog-input record, the same Twin3 family as the
			// Twin3AnalogInput type of PressureInputStateParameter.
			PressureSwitchChangedEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x04,
				"PressureSwitchChanged",
				typeof(Twin3AnalogInputEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				70,
				0);
			ParameterChangedEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x05,
				"ParameterChanged",
				typeof(GilpHighResolutionUserIDEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Read,
				20,
				0);
			SupplyVoltageAboveLimitEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x08,
				"SupplyVoltageAboveLimit",
				typeof(GilpHighResolutionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				10,
				0);
			// ClockCorrectionChanged is the only event with the clock-correction record type. Its
			// second value 0x0A is also one of the gaps in the error numbering.
			ClockCorrectionChangedEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x0A,
				"ClockCorrectionChanged",
				typeof(GilpHighResolutionUserIDClockCorrectionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				5,
				0);
			TestCycleStartedEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x0B,
				"TestCycleStarted",
				typeof(GilpHighResolutionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				10,
				0);
			// PdVarChecksumError is one of three Expert-level events, with AccessLevelAltered and
			// NotSupportedCANopenMsgs.
			PdVarChecksumErrorEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x0D,
				"PdVarChecksumError",
				typeof(GilpHighResolutionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Expert,
				2,
				0);
			AccessLevelAlteredEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x10,
				"AccessLevelAltered",
				typeof(GilpHighResolutionUserIDAccessLevelEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Expert,
				5,
				0);
			// ProgramStateChanged pairs with PumpStateParameter: its record type is built on
			// CANBusElectricPumpPumpState, the item type of that parameter.
			ProgramStateChangedEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x11,
				"ProgramStateChanged",
				typeof(CANBusElectricPumpPumpStateEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				20,
				0);
			// PumpOn and PumpOff use consecutive second values, 0x13 and 0x14, with identical
			// record type, access level and trailing numbers.
			PumpOnEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x13,
				"PumpOn",
				typeof(GilpHighResolutionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				60,
				0);
			PumpOffEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x14,
				"PumpOff",
				typeof(GilpHighResolutionEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				60,
				0);
			// Start and End of fast automatic cycles share Twin3FastAutomaticCyclesEventRecord.
			// They sit beside the FastAutomaticCycles parameters at 0x7D to 0x7F.
			StartFastAutomaticCyclesEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x19,
				"StartFastAutomaticCycles",
				typeof(Twin3FastAutomaticCyclesEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				15,
				0);
			EndFastAutomaticCyclesEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x1A,
				"EndFastAutomaticCycles",
				typeof(Twin3FastAutomaticCyclesEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				15,
				0);
			// Last event; its second value, 0x1B, is the highest in the event group.
			NotSupportedCANopenMsgsEvent = DeviceItem.RegisterEvent(
				0x0B,
				0x1B,
				"NotSupportedCANopenMsgs",
				typeof(Twin3NotSupportedCANopenMsgEventRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Expert,
				40,
				0);
			// Every error uses GilpErrorRecord and is registered at Service, except PumpRetry and
			// LowPressure, which are at Tester.
			BatteryLowError = DeviceItem.RegisterError(
				0x09,
				0x00,
				"BatteryLow",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				10,
				0);
			ClockError = DeviceItem.RegisterError(
				0x09,
				0x01,
				"Clock",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				10,
				0);
			ParameterChecksumError = DeviceItem.RegisterError(
				0x09,
				0x02,
				"ParameterChecksum",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				10,
				0);
			PressureBeforeCycleAError = DeviceItem.RegisterError(
				0x09,
				0x03,
				"PressureBeforeCycleA",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				30,
				0);
			LowPressureAError = DeviceItem.RegisterError(
				0x09,
				0x04,
				"LowPressureA",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				30,
				0);
			// PumpOL continues at 0x06; 0x05 is skipped here and among the error counters.
			PumpOLError = DeviceItem.RegisterError(
				0x09,
				0x06,
				"PumpOL",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				3,
				0);
			PumpOCError = DeviceItem.RegisterError(
				0x09,
				0x07,
				"PumpOC",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				30,
				0);
			LowLevelError = DeviceItem.RegisterError(
				0x09,
				0x08,
				"LowLevel",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				3,
				0);
			// PumpRetry is at Tester, and so is its counter TotalPumpRetryErrors. LowPressure and
			// TotalLowPressureErrors match in the same way.
			PumpRetryError = DeviceItem.RegisterError(
				0x09,
				0x09,
				"PumpRetry",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				3,
				0);
			// LampOC uses 0x0B; 0x0A is skipped in both the error and the counter lists.
			LampOCError = DeviceItem.RegisterError(
				0x09,
				0x0B,
				"LampOC",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				10,
				0);
			BadWiringError = DeviceItem.RegisterError(
				0x09,
				0x0C,
				"BadWiring",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				5,
				0);
			// Jumps from 0x0C to 0x12; the five values in between are absent in both lists.
			TemperatureTooHighError = DeviceItem.RegisterError(
				0x09,
				0x12,
				"TemperatureTooHigh",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				5,
				0);
			TemperatureTooLowError = DeviceItem.RegisterError(
				0x09,
				0x13,
				"TemperatureTooLow",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				5,
				0);
			EmptyReservoirError = DeviceItem.RegisterError(
				0x09,
				0x14,
				"EmptyReservoir",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				40,
				0);
			PumpDisabledError = DeviceItem.RegisterError(
				0x09,
				0x15,
				"PumpDisabled",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				40,
				0);
			LowPressureError = DeviceItem.RegisterError(
				0x09,
				0x16,
				"LowPressure",
				typeof(GilpErrorRecord),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				3,
				0);
			// No command's first value is reused by any parameter, event or error here.
			// RestoreFlash's 0x14, for instance, falls between TestInputState (0x13) and Options
			// (0x15). Commands with a byte argument use the shorter overload, with no pair of
			// argument values.
			RestoreFlashCommand = DeviceItem.RegisterCommand(
				0x14,
				0x00,
				"RestoreFlash",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				true,
				false);
			// Commands with an enum argument pass two enum members after the access level. Here
			// they are Valve1On and PumpOff, placed where enum and numeric parameters pass their
			// pairs.
			SetOutputsCommand = DeviceItem.RegisterCommand(
				0x20,
				0x00,
				"SetOutputs",
				typeof(Twin3SetOutputs),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Twin3SetOutputs.Valve1On,
				Twin3SetOutputs.PumpOff,
				0,
				false,
				false,
				false);
			// ClearFram needs Tester level; TestFram, further down, is registered at Observer.
			ClearFramCommand = DeviceItem.RegisterCommand(
				0x24,
				0x00,
				"ClearFram",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			// The argument type Twin3SetOperatingMode, with the pair Automatic and AutomaticFast,
			// is distinct from Twin3OperatingMode, the item type of OperatingModeParameter.
			SetOperatingModeCommand = DeviceItem.RegisterCommand(
				0x27,
				0x00,
				"SetOperatingMode",
				typeof(Twin3SetOperatingMode),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Twin3SetOperatingMode.Automatic,
				Twin3SetOperatingMode.AutomaticFast,
				0,
				false,
				false,
				false);
			// The field is CommandCommand because the registered name is Command. Its Twin3Command
			// argument pair is ClearErrors and CANbusOff.
			CommandCommand = DeviceItem.RegisterCommand(
				0x2D,
				0x00,
				"Command",
				typeof(Twin3Command),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				Twin3Command.ClearErrors,
				Twin3Command.CANbusOff,
				0,
				false,
				false,
				false);
			TestFramCommand = DeviceItem.RegisterCommand(
				0x47,
				0x00,
				"TestFram",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			// Reset, SaveFactory, RestoreFactory, SaveCustomer and RestoreCustomer use the
			// consecutive first values 0x66 to 0x6A.
			ResetCommand = DeviceItem.RegisterCommand(
				0x66,
				0x00,
				"Reset",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			SaveFactoryCommand = DeviceItem.RegisterCommand(
				0x67,
				0x00,
				"SaveFactory",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				false,
				false,
				false);
			RestoreFactoryCommand = DeviceItem.RegisterCommand(
				0x68,
				0x00,
				"RestoreFactory",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				true,
				false);
			SaveCustomerCommand = DeviceItem.RegisterCommand(
				0x69,
				0x00,
				"SaveCustomer",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				false,
				false);
			RestoreCustomerCommand = DeviceItem.RegisterCommand(
				0x6A,
				0x00,
				"RestoreCustomer",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				true,
				false);
			// ClearDtc's 0x7B falls between the parameters CanJ1939DtcCounters3 (0x7A) and
			// TimerRunning (0x7C), keeping the numbering free of collisions.
			ClearDtcCommand = DeviceItem.RegisterCommand(
				0x7B,
				0x00,
				"ClearDtc",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				false,
				false);
			// Counter parameters use the read-only overload: one access level and then 0, true,
			// false. The writable overload takes two access levels.
			TotalBatteryLowErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x00,
				"TotalBatteryLowErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalClockErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x01,
				"TotalClockErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalParameterChecksumErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x02,
				"TotalParameterChecksumErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalPressureBeforeCycleAErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x03,
				"TotalPressureBeforeCycleAErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalLowPressureAErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x04,
				"TotalLowPressureAErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalPumpOLErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x06,
				"TotalPumpOLErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalPumpOCErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x07,
				"TotalPumpOCErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalLowLevelErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x08,
				"TotalLowLevelErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalPumpRetryErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x09,
				"TotalPumpRetryErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false);
			TotalLampOCErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x0B,
				"TotalLampOCErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalBadWiringErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x0C,
				"TotalBadWiringErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalTemperatureTooHighErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x12,
				"TotalTemperatureTooHighErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalTemperatureTooLowErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x13,
				"TotalTemperatureTooLowErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalEmptyReservoirErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x14,
				"TotalEmptyReservoirErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalPumpDisabledErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x15,
				"TotalPumpDisabledErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalLowPressureErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x07,
				0x16,
				"TotalLowPressureErrors",
				typeof(uint),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false);
			// PumpSerialNumber is writable, with the two levels Service and Expert. A write is
			// verified by comparing the Fixed13ByteAsciiString that is read back with the value
			// written, so the outcome depends on that type's Equals.
			PumpSerialNumberParameter = DeviceItem.RegisterParameter(
				0x0D,
				0x00,
				"PumpSerialNumber",
				typeof(Fixed13ByteAsciiString),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Expert,
				0,
				false,
				false,
				false);
			MachineIDParameter = DeviceItem.RegisterParameter(
				0x0E,
				0x00,
				"MachineID",
				typeof(Fixed13ByteAsciiString),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Expert,
				0,
				false,
				false,
				false);
			// The input states occupy 0x10 to 0x13: two analog inputs (Command, Pressure) and two
			// digital (LowLevel, Test).
			CommandInputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x10,
				0x00,
				"CommandInputState",
				typeof(Twin3AnalogInput),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			PressureInputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x11,
				0x00,
				"PressureInputState",
				typeof(Twin3AnalogInput),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			LowLevelInputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x12,
				0x00,
				"LowLevelInputState",
				typeof(Twin3DigitalInput),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TestInputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x13,
				0x00,
				"TestInputState",
				typeof(Twin3DigitalInput),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// Options is writable with Develop as the second level and has no value pair.
			OptionsParameter = DeviceItem.RegisterParameter(
				0x15,
				0x00,
				"Options",
				typeof(Twin3Options),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				true,
				false);
			// The three duty-time parameters at 0x16 to 0x18 are registered identically apart from
			// name and first value. Their pair, 0 and 10080, fits within UInt16's range of 0 to
			// 65535.
			HeavyDutyTimeParameter = DeviceItem.RegisterParameter(
				0x16,
				0x00,
				"HeavyDutyTime",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				10080,
				0,
				false,
				true,
				false);
			MediumDutyTimeParameter = DeviceItem.RegisterParameter(
				0x17,
				0x00,
				"MediumDutyTime",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				10080,
				0,
				false,
				true,
				false);
			LightDutyTimeParameter = DeviceItem.RegisterParameter(
				0x18,
				0x00,
				"LightDutyTime",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				10080,
				0,
				false,
				true,
				false);
			// MaxPumpTime passes the pair 600 and 36000, both inside UInt16's range of 0 to 65535.
			MaxPumpTimeParameter = DeviceItem.RegisterParameter(
				0x19,
				0x00,
				"MaxPumpTime",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				600,
				36000,
				0,
				false,
				true,
				false);
			// DutyMode passes an enum pair, HeavyDuty and LightDuty, where numeric parameters pass
			// numbers, and uses Service for both access levels.
			DutyModeParameter = DeviceItem.RegisterParameter(
				0x1A,
				0x00,
				"DutyMode",
				typeof(Twin3DutyMode),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Twin3DutyMode.HeavyDuty,
				Twin3DutyMode.LightDuty,
				0,
				false,
				true,
				false);
			// MaxAttempts is a byte with the pair 1 and 125, both within 0 to 255.
			MaxAttemptsParameter = DeviceItem.RegisterParameter(
				0x1C,
				0x00,
				"MaxAttempts",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				1,
				125,
				0,
				false,
				true,
				false);
			// RemainingTime is UInt32 because its pair reaches 604800, above UInt16's limit of
			// 65535. Both of its access levels are Service.
			RemainingTimeParameter = DeviceItem.RegisterParameter(
				0x1D,
				0x00,
				"RemainingTime",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				604800,
				0,
				true,
				false,
				false);
			// LampDutyModeCount is a byte with the pair 1 and 10.
			LampDutyModeCountParameter = DeviceItem.RegisterParameter(
				0x1E,
				0x00,
				"LampDutyModeCount",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				1,
				10,
				0,
				false,
				true,
				false);
			// No parameter uses 0x1F to 0x22; ExtraInputState resumes at 0x23.
			ExtraInputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x23,
				0x00,
				"ExtraInputState",
				typeof(Twin3DigitalInput),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			PumpOutputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x25,
				0x00,
				"PumpOutputState",
				typeof(Twin3Output),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			LampOutputStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x26,
				0x00,
				"LampOutputState",
				typeof(Twin3Output),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// Writable counters such as TotalSingleTest use the writable overload with Observer as
			// the second level, no value pair, and true, false, false at the end.
			TotalSingleTestParameter = DeviceItem.RegisterParameter(
				0x28,
				0x00,
				"TotalSingleTest",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			TotalPumpModeChangeParameter = DeviceItem.RegisterParameter(
				0x2A,
				0x00,
				"TotalPumpModeChange",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			MaxStateTimeParameter = DeviceItem.RegisterParameterReadOnly(
				0x2B,
				0x00,
				"MaxStateTime",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalStartedCyclesAParameter = DeviceItem.RegisterParameter(
				0x2E,
				0x00,
				"TotalStartedCyclesA",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			// TotalFailedCyclesA is UInt16 while TotalStartedCyclesA is UInt32. A value passed to
			// InternalSetParameter must have the same runtime type as what is read back: a boxed
			// uint never equals a boxed UInt16, so such a write would raise IOException.
			TotalFailedCyclesAParameter = DeviceItem.RegisterParameter(
				0x30,
				0x00,
				"TotalFailedCyclesA",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			// PendingErrors has the same Twin3Errors type as ProtectedErrors at 0x49. This one is
			// read-only; that one is writable at Tester.
			PendingErrorsParameter = DeviceItem.RegisterParameterReadOnly(
				0x32,
				0x00,
				"PendingErrors",
				typeof(Twin3Errors),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalOperatingTimeParameter = DeviceItem.RegisterParameter(
				0x33,
				0x00,
				"TotalOperatingTime",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			TotalSucceededCyclesParameter = DeviceItem.RegisterParameter(
				0x34,
				0x00,
				"TotalSucceededCycles",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			PumpTimerParameter = DeviceItem.RegisterParameterReadOnly(
				0x35,
				0x00,
				"PumpTimer",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// PumpState's item type, CANBusElectricPumpPumpState, is what
			// ProgramStateChangedEvent's record type is built on.
			PumpStateParameter = DeviceItem.RegisterParameterReadOnly(
				0x36,
				0x00,
				"PumpState",
				typeof(CANBusElectricPumpPumpState),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			PowerDownFlagsParameter = DeviceItem.RegisterParameterReadOnly(
				0x37,
				0x00,
				"PowerDownFlags",
				typeof(Twin3PowerDownFlags),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			ExtraIOOptionsParameter = DeviceItem.RegisterParameter(
				0x38,
				0x00,
				"ExtraIOOptions",
				typeof(Twin3ExtraIOOptions),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				true,
				false);
			// PartNumber and SerialNumber are 10-byte fixed strings, separate from the 13-byte
			// PumpSerialNumber at 0x0D.
			PartNumberParameter = DeviceItem.RegisterParameter(
				0x39,
				0x00,
				"PartNumber",
				typeof(Fixed10ByteAsciiString),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				false,
				false,
				false);
			SerialNumberParameter = DeviceItem.RegisterParameter(
				0x3A,
				0x00,
				"SerialNumber",
				typeof(Fixed10ByteAsciiString),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				false,
				false,
				false);
			// ParameterVersion is writable with Develop and Tester. HardwareVersion, just below,
			// is read-only at Develop and is the only read-only entry whose trailing flags are
			// false, false.
			ParameterVersionParameter = DeviceItem.RegisterParameter(
				0x3C,
				0x00,
				"ParameterVersion",
				typeof(Fixed5ByteAsciiString),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				false,
				false,
				false);
			HardwareVersionParameter = DeviceItem.RegisterParameterReadOnly(
				0x3D,
				0x00,
				"HardwareVersion",
				typeof(Fixed5ByteAsciiString),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				false);
			// 0x3E to 0x40 are read-only Single measurements: PCB temperature, pump current and
			// the temperature-related current limit.
			PcbTemperatureParameter = DeviceItem.RegisterParameterReadOnly(
				0x3E,
				0x00,
				"PcbTemperature",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			PumpCurrentParameter = DeviceItem.RegisterParameterReadOnly(
				0x3F,
				0x00,
				"PumpCurrent",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			PumpCurrentLimitTempParameter = DeviceItem.RegisterParameterReadOnly(
				0x40,
				0x00,
				"PumpCurrentLimitTemp",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// The pair is given as double literals, 0D and 32.6667D, although the item type is
			// Single. The read-back check compares floats exactly, so a value that reads back
			// different by even one bit raises IOException.
			ExtraInputThresholdParameter = DeviceItem.RegisterParameter(
				0x41,
				0x00,
				"ExtraInputThreshold",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0D,
				32.6667D,
				0,
				false,
				true,
				false);
			// PumpCurrentLimit passes the pair 0D and 18D and is writable up to Develop.
			PumpCurrentLimitParameter = DeviceItem.RegisterParameter(
				0x42,
				0x00,
				"PumpCurrentLimit",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0D,
				18D,
				0,
				false,
				true,
				false);
			// Battery and supply voltages are read-only Singles at 0x44 and 0x45.
			BatteryVoltageParameter = DeviceItem.RegisterParameterReadOnly(
				0x44,
				0x00,
				"BatteryVoltage",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			SupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly(
				0x45,
				0x00,
				"SupplyVoltage",
				typeof(Single),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TotalPumpTimeParameter = DeviceItem.RegisterParameter(
				0x46,
				0x00,
				"TotalPumpTime",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			LampStatusParameter = DeviceItem.RegisterParameterReadOnly(
				0x48,
				0x00,
				"LampStatus",
				typeof(Twin3Lamp),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// ProtectedErrors is one of the writable parameters that use Tester for both access
			// levels.
			ProtectedErrorsParameter = DeviceItem.RegisterParameter(
				0x49,
				0x00,
				"ProtectedErrors",
				typeof(Twin3Errors),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				false,
				false,
				false);
			// MaxTemperature and MinTemperature share the SByte pair -40 and 85, both within
			// SByte's range of -128 to 127.
			MaxTemperatureParameter = DeviceItem.RegisterParameter(
				0x4E,
				0x00,
				"MaxTemperature",
				typeof(SByte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				-40,
				85,
				0,
				false,
				true,
				false);
			MinTemperatureParameter = DeviceItem.RegisterParameter(
				0x4F,
				0x00,
				"MinTemperature",
				typeof(SByte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				-40,
				85,
				0,
				false,
				true,
				false);
			TotalHeavyDutyParameter = DeviceItem.RegisterParameter(
				0x52,
				0x00,
				"TotalHeavyDuty",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			TotalMediumDutyParameter = DeviceItem.RegisterParameter(
				0x53,
				0x00,
				"TotalMediumDuty",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			TotalLightDutyParameter = DeviceItem.RegisterParameter(
				0x54,
				0x00,
				"TotalLightDuty",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			TotalCommandActiveParameter = DeviceItem.RegisterParameter(
				0x55,
				0x00,
				"TotalCommandActive",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			// SupplyDipCount and LowPressureACount are byte counters registered through the
			// writable overload at Service and Observer.
			SupplyDipCountParameter = DeviceItem.RegisterParameter(
				0x56,
				0x00,
				"SupplyDipCount",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			LowPressureACountParameter = DeviceItem.RegisterParameter(
				0x57,
				0x00,
				"LowPressureACount",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
			// RtcDateTime (Twin3Rtc, Tester) is separate from DateTimeParameter at 0x6E, which is
			// a read-only UInt32 at Service.
			RtcDateTimeParameter = DeviceItem.RegisterParameterReadOnly(
				0x59,
				0x00,
				"RtcDateTime",
				typeof(Twin3Rtc),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false);
			// The reset counters at 0x5A to 0x5E are UInt16 and use Tester for both levels;
			// TotalFramAccess at 0x5F uses the same levels with UInt32.
			TotalResetsParameter = DeviceItem.RegisterParameter(
				0x5A,
				0x00,
				"TotalResets",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			TotalPowerOnResetsParameter = DeviceItem.RegisterParameter(
				0x5B,
				0x00,
				"TotalPowerOnResets",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			TotalWatchdogResetsParameter = DeviceItem.RegisterParameter(
				0x5C,
				0x00,
				"TotalWatchdogResets",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			TotalExternalResetsParameter = DeviceItem.RegisterParameter(
				0x5D,
				0x00,
				"TotalExternalResets",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			TotalSoftwareResetsParameter = DeviceItem.RegisterParameter(
				0x5E,
				0x00,
				"TotalSoftwareResets",
				typeof(UInt16),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			TotalFramAccessParameter = DeviceItem.RegisterParameter(
				0x5F,
				0x00,
				"TotalFramAccess",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				Zalrelio.RALVEREL.Security.AccessLevel.Tester,
				0,
				true,
				false,
				false);
			// OperatingMode can only be read here. It is set by SetOperatingModeCommand, not
			// through InternalSetParameter.
			OperatingModeParameter = DeviceItem.RegisterParameterReadOnly(
				0x62,
				0x00,
				"OperatingMode",
				typeof(Twin3OperatingMode),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			LowLevelCountParameter = DeviceItem.RegisterParameterReadOnly(
				0x6B,
				0x00,
				"LowLevelCount",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// LowLevelLimit is a byte with the pair 1 and 50; its counterpart LowLevelCount at
			// 0x6B is read-only.
			LowLevelLimitParameter = DeviceItem.RegisterParameter(
				0x6C,
				0x00,
				"LowLevelLimit",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				1,
				50,
				0,
				false,
				true,
				false);
			// ExtraOutputState is writable with the enum pair On and Off and Service for both
			// levels.
			ExtraOutputStateParameter = DeviceItem.RegisterParameter(
				0x6D,
				0x00,
				"ExtraOutputState",
				typeof(Twin3ExtraOutput),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Twin3ExtraOutput.On,
				Twin3ExtraOutput.Off,
				0,
				true,
				false,
				false);
			DateTimeParameter = DeviceItem.RegisterParameterReadOnly(
				0x6E,
				0x00,
				"DateTime",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// CanMode's enum pair is NotUsed and J1939_250_Extended, with Develop as the second
			// access level.
			CanModeParameter = DeviceItem.RegisterParameter(
				0x71,
				0x00,
				"CanMode",
				typeof(Twin3V10_88CanMode),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				Twin3V10_88CanMode.NotUsed,
				Twin3V10_88CanMode.J1939_250_Extended,
				0,
				false,
				true,
				false);
			// CanJ1939FunctionInstance is a byte with the pair 0 and 31.
			CanJ1939FunctionInstanceParameter = DeviceItem.RegisterParameter(
				0x72,
				0x00,
				"CanJ1939FunctionInstance",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				31,
				0,
				false,
				true,
				false);
			// CanJ1939PreferredSourceAddress uses the overload without a value pair, unlike
			// CanJ1939FunctionInstance above.
			CanJ1939PreferredSourceAddressParameter = DeviceItem.RegisterParameter(
				0x74,
				0x00,
				"CanJ1939PreferredSourceAddress",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Develop,
				0,
				false,
				true,
				false);
			CanJ1939StatusParameter = DeviceItem.RegisterParameterReadOnly(
				0x75,
				0x00,
				"CanJ1939Status",
				typeof(Twin3CanJ1939Status),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			CanJ1939CountersParameter = DeviceItem.RegisterParameterReadOnly(
				0x76,
				0x00,
				"CanJ1939Counters",
				typeof(Twin3CanJ1939Counters),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// ParameterInfo is the only registration here that uses AccessLevel.Administrator.
			ParameterInfoParameter = DeviceItem.RegisterParameter(
				0x77,
				0x00,
				"ParameterInfo",
				typeof(Twin3ParameterInfo),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Administrator,
				0,
				true,
				false,
				false);
			// The three DTC counter parameters, 0x78 to 0x7A, are read-only and each has its own
			// Twin3CanJ1939StcCounters type.
			CanJ1939DtcCounters1Parameter = DeviceItem.RegisterParameterReadOnly(
				0x78,
				0x00,
				"CanJ1939DtcCounters1",
				typeof(Twin3CanJ1939StcCounters1),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			CanJ1939DtcCounters2Parameter = DeviceItem.RegisterParameterReadOnly(
				0x79,
				0x00,
				"CanJ1939DtcCounters2",
				typeof(Twin3CanJ1939StcCounters2),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			CanJ1939DtcCounters3Parameter = DeviceItem.RegisterParameterReadOnly(
				0x7A,
				0x00,
				"CanJ1939DtcCounters3",
				typeof(Twin3CanJ1939StcCounters3),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			TimerRunningParameter = DeviceItem.RegisterParameterReadOnly(
				0x7C,
				0x00,
				"TimerRunning",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// FastAutomaticCycles is writable at Service for both levels.
			// RemainingFastAutomaticCycles is read-only, and the total is a UInt32 counter.
			FastAutomaticCyclesParameter = DeviceItem.RegisterParameter(
				0x7D,
				0x00,
				"FastAutomaticCycles",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				false,
				true,
				false);
			RemainingFastAutomaticCyclesParameter = DeviceItem.RegisterParameterReadOnly(
				0x7E,
				0x00,
				"RemainingFastAutomaticCycles",
				typeof(byte),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				0,
				true,
				false);
			// Last registration. Any new descriptor must be assigned in this constructor, because
			// static readonly fields cannot be set elsewhere.
			TotalFastAutomaticCyclesParameter = DeviceItem.RegisterParameter(
				0x7F,
				0x00,
				"TotalFastAutomaticCycles",
				typeof(UInt32),
				typeof(CANBusElectricPumpDevice),
				Zalrelio.RALVEREL.Security.AccessLevel.Service,
				Zalrelio.RALVEREL.Security.AccessLevel.Observer,
				0,
				true,
				false,
				false);
		}

		/// <summary>
		/// NoInlining keeps this method as its own stack frame, so Assembly.GetCallingAssembly
		/// reports the assembly of the direct caller. If the method were inlined, the reported
		/// caller could be one frame further out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void InternalSetParameter(DeviceParameter parameter, object value, CancellationToken cancellationToken)
		{
			// Only code compiled into this assembly passes the check; a call from any other
			// assembly throws UnauthorizedAccessException before anything is sent to the device.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) { throw new UnauthorizedAccessException(); }

			// The write uses the Communicator's retry count and idle time between retries, and the
			// response timeout that GetResponseTimeout gives for this parameter.
			Communicator.WriteParameter(
				parameter.Index,
				parameter.SubIndex,
				value,
				Communicator.MaxRetries,
				Communicator.RetryIdleTime,
				GetResponseTimeout(parameter),
				cancellationToken);
			// Non-volatile parameters are read back with the device-wide ResponseTimeout and
			// compared with object.Equals. A difference in value or runtime type raises
			// IOException, and the write already sent is not undone. Volatile parameters skip the
			// read-back entirely because of the short-circuit.
			if (!(parameter.IsVolatile || Communicator.ReadParameter(
				parameter.Index,
				parameter.SubIndex,
				parameter.ItemType,
				Communicator.MaxRetries,
				Communicator.RetryIdleTime,
				ResponseTimeout,
				cancellationToken).Equals(value))) { throw new IOException(); }
		}

		/// <summary>
		/// Same NoInlining requirement as InternalSetParameter, so the calling-assembly check sees
		/// the real caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool InternalExecuteCommand(DeviceCommand command, object argument, CancellationToken cancellationToken)
		{
			// Callers from other assemblies get UnauthorizedAccessException and no command is
			// sent.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) { throw new UnauthorizedAccessException(); }

			// The argument is passed through unchanged with the same retry settings as parameter
			// writes; the timeout comes from GetResponseTimeout for this command.
			Communicator.ExecuteCommand(
				command.Index,
				command.SubIndex,
				argument,
				Communicator.MaxRetries,
				Communicator.RetryIdleTime,
				GetResponseTimeout(command),
				cancellationToken);
			// Always true once ExecuteCommand returns; any failure reaches the caller only as an
			// exception thrown by the Communicator.
			return true;
		}

		#region Constructors

		/// <summary>
		/// Internal, and the class is abstract, so only subclasses inside this assembly can
		/// construct it. All arguments go unchanged to the GilpDevice base.
		/// </summary>
		internal CANBusElectricPumpDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}

		#endregion // Constructors
	}
}
