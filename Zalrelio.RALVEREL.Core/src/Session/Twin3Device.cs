/*
 * Declares the shared base for one kind of device: a fixed catalogue of events, errors, commands
 * and parameters, each created once by a DeviceItem registration call, plus two overrides that
 * carry parameter writes and commands to the device through the inherited Communicator. The static
 * constructor assigns every catalogue field before the type is first used. A parameter write is
 * refused unless called from this assembly, then sent, and for non-volatile items read back and
 * compared. A command gets the same guard and is sent with no read-back. Instances come only from
 * subclasses that call the internal constructor.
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
	/// Adds no instance state of its own. Every field is static readonly, so all instances and all
	/// subclasses share one set of item descriptors. Apart from the forwarding constructor, the
	/// only per-instance behaviour is the two overrides below.
	/// </summary>
	public abstract class Twin3Device : GilpDevice
	{
		/// <summary>
		/// Event descriptors, 25 in all, each assigned once in the static constructor. A new event
		/// needs both a field here and a RegisterEvent line there; a static readonly field that is
		/// never assigned stays null for the life of the program.
		/// </summary>
		public static readonly DeviceEvent PowerEvent;
		public static readonly DeviceEvent CommunicationEvent;
		public static readonly DeviceEvent StartPumpCycleAEvent;
		public static readonly DeviceEvent PressureSwitchChangedEvent;
		public static readonly DeviceEvent ParameterChangedEvent;
		public static readonly DeviceEvent StartPumpCycleBEvent;
		public static readonly DeviceEvent EndPumpCycleEvent;
		public static readonly DeviceEvent SupplyVoltageAboveLimitEvent;
		public static readonly DeviceEvent SprocketSessionStateChangedEvent;
		public static readonly DeviceEvent ClockCorrectionChangedEvent;
		public static readonly DeviceEvent TestCycleStartedEvent;
		public static readonly DeviceEvent PowerOffAfterCurrentTimeEvent;
		public static readonly DeviceEvent PdVarChecksumErrorEvent;
		public static readonly DeviceEvent AccessLevelAlteredEvent;
		public static readonly DeviceEvent ProgramStateChangedEvent;
		public static readonly DeviceEvent LastPumpingDurationEvent;
		public static readonly DeviceEvent PumpOnEvent;
		public static readonly DeviceEvent PumpOffEvent;
		public static readonly DeviceEvent Valve1OnEvent;
		public static readonly DeviceEvent Valve1OffEvent;
		public static readonly DeviceEvent Valve2OnEvent;
		public static readonly DeviceEvent Valve2OffEvent;
		public static readonly DeviceEvent StartFastAutomaticCyclesEvent;
		public static readonly DeviceEvent EndFastAutomaticCyclesEvent;
		public static readonly DeviceEvent NotSupportedCANopenMsgsEvent;
		/// <summary>
		/// Error descriptors, 23 in all, assigned from RegisterError. Each has a counter among the
		/// parameters that begin at TotalBatteryLowErrorsParameter, registered with the same second
		/// number. For example, PumpRetryError is registered as (9, 9) and
		/// TotalPumpRetryErrorsParameter as (7, 9).
		/// </summary>
		public static readonly DeviceError BatteryLowError;
		public static readonly DeviceError ClockError;
		public static readonly DeviceError ParameterChecksumError;
		public static readonly DeviceError PressureBeforeCycleAError;
		public static readonly DeviceError LowPressureAError;
		public static readonly DeviceError LowPressureBError;
		public static readonly DeviceError PumpOLError;
		public static readonly DeviceError PumpOCError;
		public static readonly DeviceError LowLevelError;
		public static readonly DeviceError PumpRetryError;
		public static readonly DeviceError LampOCError;
		public static readonly DeviceError BadWiringError;
		public static readonly DeviceError Valve1OLError;
		public static readonly DeviceError Valve1OCError;
		public static readonly DeviceError Valve2OLError;
		public static readonly DeviceError Valve2OCError;
		public static readonly DeviceError TemperatureTooHighError;
		public static readonly DeviceError TemperatureTooLowError;
		public static readonly DeviceError EmptyReservoirError;
		public static readonly DeviceError PumpDisabledError;
		public static readonly DeviceError LowPressureError;
		public static readonly DeviceError PressureSensorError;
		public static readonly DeviceError PressureBeforeCycleBError;
		/// <summary>
		/// Command descriptors, 12 in all, assigned from RegisterCommand. DeviceCommand values of
		/// this kind are what InternalExecuteCommand receives, and it addresses the device with
		/// their Index and SubIndex.
		/// </summary>
		public static readonly DeviceCommand RestoreFlashCommand;
		public static readonly DeviceCommand SetOutputsCommand;
		public static readonly DeviceCommand ClearFramCommand;
		public static readonly DeviceCommand SetOperatingModeCommand;
		public static readonly DeviceCommand CommandCommand;
		public static readonly DeviceCommand TestFramCommand;
		public static readonly DeviceCommand ResetCommand;
		public static readonly DeviceCommand SaveFactoryCommand;
		public static readonly DeviceCommand RestoreFactoryCommand;
		public static readonly DeviceCommand SaveCustomerCommand;
		public static readonly DeviceCommand RestoreCustomerCommand;
		public static readonly DeviceCommand ClearDtcCommand;
		/// <summary>
		/// Parameter descriptors. The first 23 are the per-error counters, registered read-only.
		/// The rest mix read-only state with writable settings and totals. Whether
		/// InternalSetParameter confirms a write by reading it back depends only on each
		/// descriptor's IsVolatile flag, not on where the field sits in this list.
		/// </summary>
		public static readonly DeviceParameter TotalBatteryLowErrorsParameter;
		public static readonly DeviceParameter TotalClockErrorsParameter;
		public static readonly DeviceParameter TotalParameterChecksumErrorsParameter;
		public static readonly DeviceParameter TotalPressureBeforeCycleAErrorsParameter;
		public static readonly DeviceParameter TotalLowPressureAErrorsParameter;
		public static readonly DeviceParameter TotalLowPressureBErrorsParameter;
		public static readonly DeviceParameter TotalPumpOLErrorsParameter;
		public static readonly DeviceParameter TotalPumpOCErrorsParameter;
		public static readonly DeviceParameter TotalLowLevelErrorsParameter;
		public static readonly DeviceParameter TotalPumpRetryErrorsParameter;
		public static readonly DeviceParameter TotalLampOCErrorsParameter;
		public static readonly DeviceParameter TotalBadWiringErrorsParameter;
		public static readonly DeviceParameter TotalValve1OLErrorsParameter;
		public static readonly DeviceParameter TotalValve1OCErrorsParameter;
		public static readonly DeviceParameter TotalValve2OLErrorsParameter;
		public static readonly DeviceParameter TotalValve2OCErrorsParameter;
		public static readonly DeviceParameter TotalTemperatureTooHighErrorsParameter;
		public static readonly DeviceParameter TotalTemperatureTooLowErrorsParameter;
		public static readonly DeviceParameter TotalEmptyReservoirErrorsParameter;
		public static readonly DeviceParameter TotalPumpDisabledErrorsParameter;
		public static readonly DeviceParameter TotalLowPressureErrorsParameter;
		public static readonly DeviceParameter TotalPressureSensorErrorsParameter;
		public static readonly DeviceParameter TotalPressureBeforeCycleBErrorsParameter;
		public static readonly DeviceParameter PumpSerialNumberParameter;
		public static readonly DeviceParameter MachineIDParameter;
		public static readonly DeviceParameter CommandInputStateParameter;
		public static readonly DeviceParameter PressureInputStateParameter;
		public static readonly DeviceParameter LowLevelInputStateParameter;
		public static readonly DeviceParameter TestInputStateParameter;
		public static readonly DeviceParameter OptionsParameter;
		public static readonly DeviceParameter HeavyDutyTimeParameter;
		public static readonly DeviceParameter MediumDutyTimeParameter;
		public static readonly DeviceParameter LightDutyTimeParameter;
		public static readonly DeviceParameter MaxPumpTimeParameter;
		public static readonly DeviceParameter DutyModeParameter;
		public static readonly DeviceParameter VentFactorParameter;
		public static readonly DeviceParameter MaxAttemptsParameter;
		public static readonly DeviceParameter RemainingTimeParameter;
		public static readonly DeviceParameter LampDutyModeCountParameter;
		public static readonly DeviceParameter LastPumpTimeParameter;
		public static readonly DeviceParameter Valve1OutputStateParameter;
		public static readonly DeviceParameter Valve2OutputStateParameter;
		public static readonly DeviceParameter ExtraInputStateParameter;
		public static readonly DeviceParameter PumpOutputStateParameter;
		public static readonly DeviceParameter LampOutputStateParameter;
		public static readonly DeviceParameter TotalSingleTestParameter;
		public static readonly DeviceParameter TotalMultipleTestParameter;
		public static readonly DeviceParameter TotalPumpModeChangeParameter;
		public static readonly DeviceParameter MaxStateTimeParameter;
		public static readonly DeviceParameter TotalStartedCyclesAParameter;
		public static readonly DeviceParameter TotalStartedCyclesBParameter;
		public static readonly DeviceParameter TotalFailedCyclesAParameter;
		public static readonly DeviceParameter TotalFailedCyclesBParameter;
		public static readonly DeviceParameter PendingErrorsParameter;
		public static readonly DeviceParameter TotalOperatingTimeParameter;
		public static readonly DeviceParameter TotalSucceededCyclesParameter;
		public static readonly DeviceParameter PumpTimerParameter;
		public static readonly DeviceParameter PumpStateParameter;
		public static readonly DeviceParameter PowerDownFlagsParameter;
		public static readonly DeviceParameter ExtraIOOptionsParameter;
		public static readonly DeviceParameter PartNumberParameter;
		public static readonly DeviceParameter SerialNumberParameter;
		public static readonly DeviceParameter ParameterVersionParameter;
		public static readonly DeviceParameter HardwareVersionParameter;
		public static readonly DeviceParameter PcbTemperatureParameter;
		public static readonly DeviceParameter PumpCurrentParameter;
		public static readonly DeviceParameter PumpCurrentLimitTempParameter;
		public static readonly DeviceParameter ExtraInputThresholdParameter;
		public static readonly DeviceParameter PumpCurrentLimitParameter;
		public static readonly DeviceParameter BatteryVoltageParameter;
		public static readonly DeviceParameter SupplyVoltageParameter;
		public static readonly DeviceParameter TotalPumpTimeParameter;
		public static readonly DeviceParameter LampStatusParameter;
		public static readonly DeviceParameter ProtectedErrorsParameter;
		public static readonly DeviceParameter MaxTemperatureParameter;
		public static readonly DeviceParameter MinTemperatureParameter;
		public static readonly DeviceParameter TotalHeavyDutyParameter;
		public static readonly DeviceParameter TotalMediumDutyParameter;
		public static readonly DeviceParameter TotalLightDutyParameter;
		public static readonly DeviceParameter TotalCommandActiveParameter;
		public static readonly DeviceParameter SupplyDipCountParameter;
		public static readonly DeviceParameter LowPressureACountParameter;
		public static readonly DeviceParameter LowPressureBCountParameter;
		public static readonly DeviceParameter RtcDateTimeParameter;
		public static readonly DeviceParameter TotalResetsParameter;
		public static readonly DeviceParameter TotalPowerOnResetsParameter;
		public static readonly DeviceParameter TotalWatchdogResetsParameter;
		public static readonly DeviceParameter TotalExternalResetsParameter;
		public static readonly DeviceParameter TotalSoftwareResetsParameter;
		public static readonly DeviceParameter TotalFramAccessParameter;
		public static readonly DeviceParameter OperatingModeParameter;
		public static readonly DeviceParameter LowLevelCountParameter;
		public static readonly DeviceParameter ExtraOutputStateParameter;
		public static readonly DeviceParameter DateTimeParameter;
		public static readonly DeviceParameter TotalSprocketSessionsParameter;
		public static readonly DeviceParameter TotalSprocketSessionTimeParameter;
		public static readonly DeviceParameter CanJ1939PreferredSourceAddressParameter;
		public static readonly DeviceParameter CanJ1939CountersParameter;
		public static readonly DeviceParameter ParameterInfoParameter;
		public static readonly DeviceParameter CanJ1939DtcCounters1Parameter;
		public static readonly DeviceParameter CanJ1939DtcCounters2Parameter;
		public static readonly DeviceParameter CanJ1939DtcCounters3Parameter;
		public static readonly DeviceParameter TimerRunningParameter;
		public static readonly DeviceParameter FastAutomaticCyclesParameter;
		public static readonly DeviceParameter RemainingFastAutomaticCyclesParameter;
		public static readonly DeviceParameter TotalFastAutomaticCyclesParameter;

		/// <summary>
		/// Runs for every parameter write. The assembly check comes first, so a refused call throws
		/// UnauthorizedAccessException before anything reaches the device. NoInlining matters
		/// because Assembly.GetCallingAssembly reports the assembly of whichever method invoked the
		/// current one. If the JIT folded this override into its caller, the check would look one
		/// frame further up and judge the wrong code. The check passes only when the immediate
		/// caller lives in the same assembly as Twin3Device.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void InternalSetParameter(DeviceParameter parameter, object value, CancellationToken cancellationToken)
		{
			// Check this method hasn't been compromised.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
				throw new UnauthorizedAccessException();
			// Sends the value to the item's index and sub-index, using the communicator's own
			// retry count and idle time and a per-item timeout from GetResponseTimeout. If this
			// call throws, the exception leaves the method and no read-back happens. Non-volatile
			// items are then read back as their ItemType, using the device-wide ResponseTimeout,
			// and compared through the read result's Equals. If the read yields a boxed ushort 5
			// and the caller passed a boxed int 5, Equals is false and IOException is thrown,
			// although the write call has already completed.
			Communicator.WriteParameter(parameter.Index, parameter.SubIndex, value, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(parameter), cancellationToken);
			// If parameter is not volatile (i.e. it retains its value after a power off), check it was really written.
			if (!parameter.IsVolatile && !Communicator.ReadParameter(parameter.Index, parameter.SubIndex, parameter.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken).Equals(value))
				throw new IOException();
		}

		/// <summary>
		/// Uses the same calling-assembly guard as InternalSetParameter, with NoInlining for the
		/// same reason. The command is sent with its own index, sub-index and per-command timeout,
		/// and nothing is read back. Whatever ExecuteCommand returns is ignored: the method returns
		/// true whenever that call completes without throwing, so this override never yields false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool InternalExecuteCommand(DeviceCommand command, object argument, CancellationToken cancellationToken)
		{
			// Check this method hasn't been compromised.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
				throw new UnauthorizedAccessException();
			// The argument is forwarded as received. This method does no checking of its own
			// against the enum members or other values given to RegisterCommand for the command.
			Communicator.ExecuteCommand(command.Index, command.SubIndex, argument, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(command), cancellationToken);

			return true;
		}

		/// <summary>
		/// Runs once, before any static field is read or any instance is created. It is the only
		/// place where the readonly fields can be assigned. Registration runs in four blocks
		/// (events, errors, commands, then parameters), and every call passes typeof(Twin3Device)
		/// as the owning type. If any Register call throws, the runtime wraps the failure in
		/// TypeInitializationException, and every later use of Twin3Device fails the same way.
		/// </summary>
		static Twin3Device()
		{
			// Every event uses 11 as its first number. The second numbers are distinct, run from 0
			// to 27 and leave 1, 14 and 15 unused. Each call also passes a record type, an access
			// level and two trailing numbers that differ from event to event. Power, Communication
			// and ParameterChanged are the only events registered at AccessLevel.ASM.
			PowerEvent = DeviceItem.RegisterEvent(11, 0, "Power", typeof(Twin3PowerEventRecord), typeof(Twin3Device), AccessLevel.ASM, 60, 0);
			// Communication and ParameterChanged share GilpHighResolutionUserIDEventRecord.
			// ClockCorrectionChanged and AccessLevelAltered further down use their own Gilp record
			// types, and the Twin3-named record types are used by the remaining device-specific
			// events.
			CommunicationEvent = DeviceItem.RegisterEvent(11, 2, "Communication", typeof(GilpHighResolutionUserIDEventRecord), typeof(Twin3Device), AccessLevel.ASM, 2, 0);
			StartPumpCycleAEvent = DeviceItem.RegisterEvent(11, 3, "StartPumpCycleA", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 70, 0);
			PressureSwitchChangedEvent = DeviceItem.RegisterEvent(11, 4, "PressureSwitchChanged", typeof(Twin3AnalogInputEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 70, 0);
			ParameterChangedEvent = DeviceItem.RegisterEvent(11, 5, "ParameterChanged", typeof(GilpHighResolutionUserIDEventRecord), typeof(Twin3Device), AccessLevel.ASM, 20, 0);
			StartPumpCycleBEvent = DeviceItem.RegisterEvent(11, 6, "StartPumpCycleB", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 70, 0);
			// EndPumpCycle has its own record type, Twin3EndPumpCycleEventRecord, while both start
			// events (cycle A and cycle B) use the plain GilpHighResolutionEventRecord.
			EndPumpCycleEvent = DeviceItem.RegisterEvent(11, 7, "EndPumpCycle", typeof(Twin3EndPumpCycleEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 70, 0);
			SupplyVoltageAboveLimitEvent = DeviceItem.RegisterEvent(11, 8, "SupplyVoltageAboveLimit", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			SprocketSessionStateChangedEvent = DeviceItem.RegisterEvent(11, 9, "SprocketSessionStateChanged", typeof(Twin3SprocketSessionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			ClockCorrectionChangedEvent = DeviceItem.RegisterEvent(11, 10, "ClockCorrectionChanged", typeof(GilpHighResolutionUserIDClockCorrectionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 5, 0);
			TestCycleStartedEvent = DeviceItem.RegisterEvent(11, 11, "TestCycleStarted", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			// PowerOffAfterCurrentTime is the only event registered at AccessLevel.HO.
			// PdVarChecksumError, AccessLevelAltered and NotSupportedCANopenMsgs are the only ones
			// at Distributor, and every event not named here uses HOServer.
			PowerOffAfterCurrentTimeEvent = DeviceItem.RegisterEvent(11, 12, "PowerOffAfterCurrentTime", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HO, 2, 0);
			PdVarChecksumErrorEvent = DeviceItem.RegisterEvent(11, 13, "PdVarChecksumError", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.Distributor, 2, 0);
			AccessLevelAlteredEvent = DeviceItem.RegisterEvent(11, 16, "AccessLevelAltered", typeof(GilpHighResolutionUserIDAccessLevelEventRecord), typeof(Twin3Device), AccessLevel.Distributor, 5, 0);
			ProgramStateChangedEvent = DeviceItem.RegisterEvent(11, 17, "ProgramStateChanged", typeof(Twin3PumpStateEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 20, 0);
			LastPumpingDurationEvent = DeviceItem.RegisterEvent(11, 18, "LastPumpingDuration", typeof(Twin3PumpDurationEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 70, 0);
			// PumpOn through Valve2Off are six consecutive second numbers (19 to 24). All of them
			// use the same record type, access level and trailing numbers, so an event added to
			// this group would follow the same pattern.
			PumpOnEvent = DeviceItem.RegisterEvent(11, 19, "PumpOn", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 60, 0);
			PumpOffEvent = DeviceItem.RegisterEvent(11, 20, "PumpOff", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 60, 0);
			Valve1OnEvent = DeviceItem.RegisterEvent(11, 21, "Valve1On", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 60, 0);
			Valve1OffEvent = DeviceItem.RegisterEvent(11, 22, "Valve1Off", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 60, 0);
			Valve2OnEvent = DeviceItem.RegisterEvent(11, 23, "Valve2On", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 60, 0);
			Valve2OffEvent = DeviceItem.RegisterEvent(11, 24, "Valve2Off", typeof(GilpHighResolutionEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 60, 0);
			// The start and end events for fast automatic cycles share
			// Twin3FastAutomaticCyclesEventRecord, and both pass 15 where most neighbouring events
			// pass 60 or 70.
			StartFastAutomaticCyclesEvent = DeviceItem.RegisterEvent(11, 25, "StartFastAutomaticCycles", typeof(Twin3FastAutomaticCyclesEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 15, 0);
			EndFastAutomaticCyclesEvent = DeviceItem.RegisterEvent(11, 26, "EndFastAutomaticCycles", typeof(Twin3FastAutomaticCyclesEventRecord), typeof(Twin3Device), AccessLevel.HOServer, 15, 0);
			NotSupportedCANopenMsgsEvent = DeviceItem.RegisterEvent(11, 27, "NotSupportedCANopenMsgs", typeof(Twin3NotSupportedCANopenMsgEventRecord), typeof(Twin3Device), AccessLevel.Distributor, 40, 0);

			// Every error uses 9 as its first number and GilpErrorRecord as its record type. The
			// second numbers run from 0 to 27, with gaps at 10, 13 and 23 to 25. The counter
			// parameters registered under first number 7 repeat exactly this set of second
			// numbers.
			BatteryLowError = DeviceItem.RegisterError(9, 0, "BatteryLow", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			ClockError = DeviceItem.RegisterError(9, 1, "Clock", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			ParameterChecksumError = DeviceItem.RegisterError(9, 2, "ParameterChecksum", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			PressureBeforeCycleAError = DeviceItem.RegisterError(9, 3, "PressureBeforeCycleA", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 30, 0);
			LowPressureAError = DeviceItem.RegisterError(9, 4, "LowPressureA", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 30, 0);
			LowPressureBError = DeviceItem.RegisterError(9, 5, "LowPressureB", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 30, 0);
			PumpOLError = DeviceItem.RegisterError(9, 6, "PumpOL", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 3, 0);
			PumpOCError = DeviceItem.RegisterError(9, 7, "PumpOC", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 30, 0);
			LowLevelError = DeviceItem.RegisterError(9, 8, "LowLevel", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 3, 0);
			// PumpRetry and LowPressure are the only errors registered at AccessLevel.HO instead
			// of HOServer. Their counter parameters, TotalPumpRetryErrors and
			// TotalLowPressureErrors, use HO as well.
			PumpRetryError = DeviceItem.RegisterError(9, 9, "PumpRetry", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HO, 3, 0);
			LampOCError = DeviceItem.RegisterError(9, 11, "LampOC", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			BadWiringError = DeviceItem.RegisterError(9, 12, "BadWiring", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 5, 0);
			Valve1OLError = DeviceItem.RegisterError(9, 14, "Valve1OL", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			Valve1OCError = DeviceItem.RegisterError(9, 15, "Valve1OC", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 20, 0);
			Valve2OLError = DeviceItem.RegisterError(9, 16, "Valve2OL", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			Valve2OCError = DeviceItem.RegisterError(9, 17, "Valve2OC", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 20, 0);
			TemperatureTooHighError = DeviceItem.RegisterError(9, 18, "TemperatureTooHigh", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 5, 0);
			TemperatureTooLowError = DeviceItem.RegisterError(9, 19, "TemperatureTooLow", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 5, 0);
			EmptyReservoirError = DeviceItem.RegisterError(9, 20, "EmptyReservoir", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 40, 0);
			PumpDisabledError = DeviceItem.RegisterError(9, 21, "PumpDisabled", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 40, 0);
			LowPressureError = DeviceItem.RegisterError(9, 22, "LowPressure", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HO, 3, 0);
			PressureSensorError = DeviceItem.RegisterError(9, 26, "PressureSensor", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 10, 0);
			PressureBeforeCycleBError = DeviceItem.RegisterError(9, 27, "PressureBeforeCycleB", typeof(GilpErrorRecord), typeof(Twin3Device), AccessLevel.HOServer, 30, 0);

			// Every command uses 0 as its second number. The first numbers (20, 32, 36, 39, 45,
			// 71, 102 to 106 and 123) all fall in gaps of the parameter numbering below, so no
			// command shares a number pair with a parameter. The three Restore commands are all
			// OEM and end with 0, false, true.
			RestoreFlashCommand = DeviceItem.RegisterCommand(20, 0, "RestoreFlash", typeof(byte), typeof(Twin3Device), AccessLevel.OEM, 0, false, true);
			// SetOutputs, SetOperatingMode and Command are the only enum-typed commands. Each
			// passes two members of its own enum before the trailing 0, false, false. The
			// byte-typed commands pass no such pair.
			SetOutputsCommand = DeviceItem.RegisterCommand(32, 0, "SetOutputs", typeof(Twin3SetOutputs), typeof(Twin3Device), AccessLevel.HOServer, Twin3SetOutputs.Valve1On, Twin3SetOutputs.PumpOff, 0, false, false);
			// ClearFram, TestFram and Reset end with 0, true. SaveFactory, SaveCustomer and
			// ClearDtc pass only 0 after the access level, so different commands use different
			// RegisterCommand overloads.
			ClearFramCommand = DeviceItem.RegisterCommand(36, 0, "ClearFram", typeof(byte), typeof(Twin3Device), AccessLevel.HO, 0, true);
			SetOperatingModeCommand = DeviceItem.RegisterCommand(39, 0, "SetOperatingMode", typeof(Twin3SetOperatingMode), typeof(Twin3Device), AccessLevel.HOServer, Twin3SetOperatingMode.Automatic, Twin3SetOperatingMode.AutomaticFast, 0, false, false);
			CommandCommand = DeviceItem.RegisterCommand(45, 0, "Command", typeof(Twin3Command), typeof(Twin3Device), AccessLevel.HOClient, Twin3Command.ClearErrors, Twin3Command.CANbusOff, 0, false, false);
			TestFramCommand = DeviceItem.RegisterCommand(71, 0, "TestFram", typeof(byte), typeof(Twin3Device), AccessLevel.HOClient, 0, true);
			ResetCommand = DeviceItem.RegisterCommand(102, 0, "Reset", typeof(byte), typeof(Twin3Device), AccessLevel.HO, 0, true);
			SaveFactoryCommand = DeviceItem.RegisterCommand(103, 0, "SaveFactory", typeof(byte), typeof(Twin3Device), AccessLevel.HOClient, 0);
			RestoreFactoryCommand = DeviceItem.RegisterCommand(104, 0, "RestoreFactory", typeof(byte), typeof(Twin3Device), AccessLevel.OEM, 0, false, true);
			SaveCustomerCommand = DeviceItem.RegisterCommand(105, 0, "SaveCustomer", typeof(byte), typeof(Twin3Device), AccessLevel.OEM, 0);
			RestoreCustomerCommand = DeviceItem.RegisterCommand(106, 0, "RestoreCustomer", typeof(byte), typeof(Twin3Device), AccessLevel.OEM, 0, false, true);
			ClearDtcCommand = DeviceItem.RegisterCommand(123, 0, "ClearDtc", typeof(byte), typeof(Twin3Device), AccessLevel.OEM, 0);

			// Error counters are read-only uint items under first number 7. Each pairs with the
			// error of the same second number above, and the HO access level of the PumpRetry and
			// LowPressure counters mirrors their errors, so the two blocks should be changed
			// together.
			TotalBatteryLowErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 0, "TotalBatteryLowErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalClockErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 1, "TotalClockErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalParameterChecksumErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 2, "TotalParameterChecksumErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPressureBeforeCycleAErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 3, "TotalPressureBeforeCycleAErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalLowPressureAErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 4, "TotalLowPressureAErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalLowPressureBErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 5, "TotalLowPressureBErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPumpOLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 6, "TotalPumpOLErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPumpOCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 7, "TotalPumpOCErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalLowLevelErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 8, "TotalLowLevelErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPumpRetryErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 9, "TotalPumpRetryErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HO, 0, true);
			TotalLampOCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 11, "TotalLampOCErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalBadWiringErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 12, "TotalBadWiringErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalValve1OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 14, "TotalValve1OLErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalValve1OCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 15, "TotalValve1OCErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalValve2OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 16, "TotalValve2OLErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalValve2OCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 17, "TotalValve2OCErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalTemperatureTooHighErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 18, "TotalTemperatureTooHighErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalTemperatureTooLowErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 19, "TotalTemperatureTooLowErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalEmptyReservoirErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 20, "TotalEmptyReservoirErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPumpDisabledErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 21, "TotalPumpDisabledErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalLowPressureErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 22, "TotalLowPressureErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HO, 0, true);
			TotalPressureSensorErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 26, "TotalPressureSensorErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPressureBeforeCycleBErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 27, "TotalPressureBeforeCycleBErrors", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// These are the first writable registrations. RegisterParameter takes two access
			// levels, here HOServer and Distributor, where RegisterParameterReadOnly takes one.
			// The item type is a fixed 13-byte ASCII string, so if this descriptor is
			// non-volatile, the read-back in InternalSetParameter compares values of that type
			// through its Equals.
			PumpSerialNumberParameter = DeviceItem.RegisterParameter(13, 0, "PumpSerialNumber", typeof(Fixed13ByteAsciiString), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.Distributor, 0);
			MachineIDParameter = DeviceItem.RegisterParameter(14, 0, "MachineID", typeof(Fixed13ByteAsciiString), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.Distributor, 0);
			CommandInputStateParameter = DeviceItem.RegisterParameterReadOnly(16, 0, "CommandInputState", typeof(Twin3AnalogInput), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			PressureInputStateParameter = DeviceItem.RegisterParameterReadOnly(17, 0, "PressureInputState", typeof(Twin3AnalogInput), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			LowLevelInputStateParameter = DeviceItem.RegisterParameterReadOnly(18, 0, "LowLevelInputState", typeof(Twin3DigitalInput), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TestInputStateParameter = DeviceItem.RegisterParameterReadOnly(19, 0, "TestInputState", typeof(Twin3DigitalInput), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// Options, ExtraIOOptions, CanJ1939PreferredSourceAddress and FastAutomaticCycles are
			// writable but pass no value pair. They end with 0, false, true, like most writable
			// settings that do pass one.
			OptionsParameter = DeviceItem.RegisterParameter(21, 0, "Options", typeof(Twin3Options), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0, false, true);
			// Writable numeric settings pass two values before the trailing arguments: 0 and 10080
			// for each duty time, 600 and 36000 for MaxPumpTime, and 1 and 100 for VentFactor.
			// DutyMode passes two Twin3DutyMode members in the same position.
			HeavyDutyTimeParameter = DeviceItem.RegisterParameter(22, 0, "HeavyDutyTime", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0, 10080, 0, false, true);
			MediumDutyTimeParameter = DeviceItem.RegisterParameter(23, 0, "MediumDutyTime", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0, 10080, 0, false, true);
			LightDutyTimeParameter = DeviceItem.RegisterParameter(24, 0, "LightDutyTime", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0, 10080, 0, false, true);
			MaxPumpTimeParameter = DeviceItem.RegisterParameter(25, 0, "MaxPumpTime", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 600, 36000, 0, false, true);
			// DutyMode is the only setting in this group registered with HOServer as both access
			// levels. Its neighbours use OEM as the second level.
			DutyModeParameter = DeviceItem.RegisterParameter(26, 0, "DutyMode", typeof(Twin3DutyMode), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOServer, Twin3DutyMode.HeavyDuty, Twin3DutyMode.LightDuty, 0, false, true);
			VentFactorParameter = DeviceItem.RegisterParameter(27, 0, "VentFactor", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 1, 100, 0, false, true);
			MaxAttemptsParameter = DeviceItem.RegisterParameter(28, 0, "MaxAttempts", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 1, 125, 0, false, true);
			// RemainingTime also uses HOServer for both levels and passes 0 and 604800 as its
			// pair. It ends with 0, true, whereas the settings around it end with 0, false, true.
			RemainingTimeParameter = DeviceItem.RegisterParameter(29, 0, "RemainingTime", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOServer, 0, 604800, 0, true);
			LampDutyModeCountParameter = DeviceItem.RegisterParameter(30, 0, "LampDutyModeCount", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 1, 10, 0, false, true);
			LastPumpTimeParameter = DeviceItem.RegisterParameterReadOnly(31, 0, "LastPumpTime", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			Valve1OutputStateParameter = DeviceItem.RegisterParameterReadOnly(33, 0, "Valve1OutputState", typeof(Twin3Output), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			Valve2OutputStateParameter = DeviceItem.RegisterParameterReadOnly(34, 0, "Valve2OutputState", typeof(Twin3Output), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			ExtraInputStateParameter = DeviceItem.RegisterParameterReadOnly(35, 0, "ExtraInputState", typeof(Twin3DigitalInput), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			PumpOutputStateParameter = DeviceItem.RegisterParameterReadOnly(37, 0, "PumpOutputState", typeof(Twin3Output), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			LampOutputStateParameter = DeviceItem.RegisterParameterReadOnly(38, 0, "LampOutputState", typeof(Twin3Output), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// From here on, cumulative totals are registered as writable, with HOClient as the
			// second access level and 0, true at the end. The same shape recurs for the started,
			// failed and succeeded cycle totals, operating and pump time, the duty totals, the
			// three small count totals, the session totals and TotalFastAutomaticCycles.
			TotalSingleTestParameter = DeviceItem.RegisterParameter(40, 0, "TotalSingleTest", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalMultipleTestParameter = DeviceItem.RegisterParameter(41, 0, "TotalMultipleTest", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalPumpModeChangeParameter = DeviceItem.RegisterParameter(42, 0, "TotalPumpModeChange", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			MaxStateTimeParameter = DeviceItem.RegisterParameterReadOnly(43, 0, "MaxStateTime", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalStartedCyclesAParameter = DeviceItem.RegisterParameter(46, 0, "TotalStartedCyclesA", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalStartedCyclesBParameter = DeviceItem.RegisterParameter(47, 0, "TotalStartedCyclesB", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			// Failed-cycle totals are ushort, while started-cycle totals are uint. If a
			// non-volatile total is written through InternalSetParameter, the value must be boxed
			// as the same type the read-back returns, or Equals reports a mismatch.
			TotalFailedCyclesAParameter = DeviceItem.RegisterParameter(48, 0, "TotalFailedCyclesA", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalFailedCyclesBParameter = DeviceItem.RegisterParameter(49, 0, "TotalFailedCyclesB", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			// PendingErrors and ProtectedErrors (73) share the Twin3Errors type. PendingErrors is
			// read-only at HOServer, while ProtectedErrors is writable with HO for both levels.
			PendingErrorsParameter = DeviceItem.RegisterParameterReadOnly(50, 0, "PendingErrors", typeof(Twin3Errors), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalOperatingTimeParameter = DeviceItem.RegisterParameter(51, 0, "TotalOperatingTime", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalSucceededCyclesParameter = DeviceItem.RegisterParameter(52, 0, "TotalSucceededCycles", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			PumpTimerParameter = DeviceItem.RegisterParameterReadOnly(53, 0, "PumpTimer", typeof(ushort), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			PumpStateParameter = DeviceItem.RegisterParameterReadOnly(54, 0, "PumpState", typeof(Twin3PumpState), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			PowerDownFlagsParameter = DeviceItem.RegisterParameterReadOnly(55, 0, "PowerDownFlags", typeof(Twin3PowerDownFlags), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			ExtraIOOptionsParameter = DeviceItem.RegisterParameter(56, 0, "ExtraIOOptions", typeof(Twin3ExtraIOOptions), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0, false, true);
			PartNumberParameter = DeviceItem.RegisterParameter(57, 0, "PartNumber", typeof(Fixed10ByteAsciiString), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HO, 0);
			SerialNumberParameter = DeviceItem.RegisterParameter(58, 0, "SerialNumber", typeof(Fixed10ByteAsciiString), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HO, 0);
			ParameterVersionParameter = DeviceItem.RegisterParameter(60, 0, "ParameterVersion", typeof(Fixed5ByteAsciiString), typeof(Twin3Device), AccessLevel.OEM, AccessLevel.HO, 0);
			// HardwareVersion is the only read-only registration whose single access level is OEM,
			// and the only one that ends with false rather than true.
			HardwareVersionParameter = DeviceItem.RegisterParameterReadOnly(61, 0, "HardwareVersion", typeof(Fixed5ByteAsciiString), typeof(Twin3Device), AccessLevel.OEM, 0, false);
			PcbTemperatureParameter = DeviceItem.RegisterParameterReadOnly(62, 0, "PcbTemperature", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			PumpCurrentParameter = DeviceItem.RegisterParameterReadOnly(63, 0, "PumpCurrent", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			PumpCurrentLimitTempParameter = DeviceItem.RegisterParameterReadOnly(64, 0, "PumpCurrentLimitTemp", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// The pair for ExtraInputThreshold, and for PumpCurrentLimit below, is given as double
			// literals (0d and 32.6667; 0d and 18d), although both item types are float. If these
			// descriptors are read back, the float comparison is exact, so any rounding between
			// the written value and the value read back makes InternalSetParameter throw
			// IOException.
			ExtraInputThresholdParameter = DeviceItem.RegisterParameter(65, 0, "ExtraInputThreshold", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0d, 32.6667, 0, false, true);
			PumpCurrentLimitParameter = DeviceItem.RegisterParameter(66, 0, "PumpCurrentLimit", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0d, 18d, 0, false, true);
			BatteryVoltageParameter = DeviceItem.RegisterParameterReadOnly(68, 0, "BatteryVoltage", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			SupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly(69, 0, "SupplyVoltage", typeof(float), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalPumpTimeParameter = DeviceItem.RegisterParameter(70, 0, "TotalPumpTime", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			LampStatusParameter = DeviceItem.RegisterParameterReadOnly(72, 0, "LampStatus", typeof(Twin3Lamp), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			ProtectedErrorsParameter = DeviceItem.RegisterParameter(73, 0, "ProtectedErrors", typeof(Twin3Errors), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0);
			// MaxTemperature and MinTemperature are the only sbyte items. Both pass the same pair,
			// -40 and 85, which lies within sbyte's range of -128 to 127.
			MaxTemperatureParameter = DeviceItem.RegisterParameter(78, 0, "MaxTemperature", typeof(sbyte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, -40, 85, 0, false, true);
			MinTemperatureParameter = DeviceItem.RegisterParameter(79, 0, "MinTemperature", typeof(sbyte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, -40, 85, 0, false, true);
			TotalHeavyDutyParameter = DeviceItem.RegisterParameter(82, 0, "TotalHeavyDuty", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalMediumDutyParameter = DeviceItem.RegisterParameter(83, 0, "TotalMediumDuty", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalLightDutyParameter = DeviceItem.RegisterParameter(84, 0, "TotalLightDuty", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalCommandActiveParameter = DeviceItem.RegisterParameter(85, 0, "TotalCommandActive", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			SupplyDipCountParameter = DeviceItem.RegisterParameter(86, 0, "SupplyDipCount", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			LowPressureACountParameter = DeviceItem.RegisterParameter(87, 0, "LowPressureACount", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			LowPressureBCountParameter = DeviceItem.RegisterParameter(88, 0, "LowPressureBCount", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			// RtcDateTime is read-only at HO. The reset and FRAM-access totals that follow are
			// writable with HO for both levels, while DateTime at 110 is a separate read-only uint
			// at HOServer.
			RtcDateTimeParameter = DeviceItem.RegisterParameterReadOnly(89, 0, "RtcDateTime", typeof(Twin3Rtc), typeof(Twin3Device), AccessLevel.HO, 0, true);
			TotalResetsParameter = DeviceItem.RegisterParameter(90, 0, "TotalResets", typeof(ushort), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0, true);
			TotalPowerOnResetsParameter = DeviceItem.RegisterParameter(91, 0, "TotalPowerOnResets", typeof(ushort), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0, true);
			TotalWatchdogResetsParameter = DeviceItem.RegisterParameter(92, 0, "TotalWatchdogResets", typeof(ushort), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0, true);
			TotalExternalResetsParameter = DeviceItem.RegisterParameter(93, 0, "TotalExternalResets", typeof(ushort), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0, true);
			TotalSoftwareResetsParameter = DeviceItem.RegisterParameter(94, 0, "TotalSoftwareResets", typeof(ushort), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0, true);
			TotalFramAccessParameter = DeviceItem.RegisterParameter(95, 0, "TotalFramAccess", typeof(uint), typeof(Twin3Device), AccessLevel.HO, AccessLevel.HO, 0, true);
			OperatingModeParameter = DeviceItem.RegisterParameterReadOnly(98, 0, "OperatingMode", typeof(Twin3OperatingMode), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			LowLevelCountParameter = DeviceItem.RegisterParameterReadOnly(107, 0, "LowLevelCount", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// ExtraOutputState is the only writable parameter whose pair is enum members, On and
			// Off, together with HOServer for both levels and a trailing 0, true.
			ExtraOutputStateParameter = DeviceItem.RegisterParameter(109, 0, "ExtraOutputState", typeof(Twin3ExtraOutput), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOServer, Twin3ExtraOutput.On, Twin3ExtraOutput.Off, 0, true);
			DateTimeParameter = DeviceItem.RegisterParameterReadOnly(110, 0, "DateTime", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalSprocketSessionsParameter = DeviceItem.RegisterParameter(111, 0, "TotalSprocketSessions", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			TotalSprocketSessionTimeParameter = DeviceItem.RegisterParameter(112, 0, "TotalSprocketSessionTime", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
			CanJ1939PreferredSourceAddressParameter = DeviceItem.RegisterParameter(116, 0, "CanJ1939PreferredSourceAddress", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.OEM, 0, false, true);
			CanJ1939CountersParameter = DeviceItem.RegisterParameterReadOnly(118, 0, "CanJ1939Counters", typeof(Twin3CanJ1939Counters), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// ParameterInfo is the only registration that uses AccessLevel.Manager.
			ParameterInfoParameter = DeviceItem.RegisterParameter(119, 0, "ParameterInfo", typeof(Twin3ParameterInfo), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.Manager, 0, true);
			// The three CanJ1939DtcCounters items take consecutive first numbers (120 to 122),
			// each with its own item type, and all are read-only at HOServer.
			CanJ1939DtcCounters1Parameter = DeviceItem.RegisterParameterReadOnly(120, 0, "CanJ1939DtcCounters1", typeof(Twin3CanJ1939StcCounters1), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			CanJ1939DtcCounters2Parameter = DeviceItem.RegisterParameterReadOnly(121, 0, "CanJ1939DtcCounters2", typeof(Twin3CanJ1939StcCounters2), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			CanJ1939DtcCounters3Parameter = DeviceItem.RegisterParameterReadOnly(122, 0, "CanJ1939DtcCounters3", typeof(Twin3CanJ1939StcCounters3), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TimerRunningParameter = DeviceItem.RegisterParameterReadOnly(124, 0, "TimerRunning", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			// FastAutomaticCycles, RemainingFastAutomaticCycles and TotalFastAutomaticCycles take
			// consecutive first numbers (125 to 127). They are registered in three different
			// shapes: a writable byte setting, a read-only byte, and a writable uint total.
			FastAutomaticCyclesParameter = DeviceItem.RegisterParameter(125, 0, "FastAutomaticCycles", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOServer, 0, false, true);
			RemainingFastAutomaticCyclesParameter = DeviceItem.RegisterParameterReadOnly(126, 0, "RemainingFastAutomaticCycles", typeof(byte), typeof(Twin3Device), AccessLevel.HOServer, 0, true);
			TotalFastAutomaticCyclesParameter = DeviceItem.RegisterParameter(127, 0, "TotalFastAutomaticCycles", typeof(uint), typeof(Twin3Device), AccessLevel.HOServer, AccessLevel.HOClient, 0, true);
		}

		/// <summary>
		/// Forwards every connection detail to GilpDevice unchanged and adds no state. Because the
		/// constructor is internal on an abstract class, only types that can see this assembly's
		/// internal members can derive from Twin3Device.
		/// </summary>
		internal Twin3Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}
	}
}
