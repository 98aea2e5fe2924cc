/*
 * Declares the item groups, events, errors, commands and parameters of a CAN-bus electric pump as
 * static readonly descriptors, and adds converters that turn raw event-log records into
 * DeviceAbsoluteEventRecord values. Because the descriptors are static on this abstract class,
 * every derived device model shares the same instances. Each converter reads the same three-slot
 * list: slot 0 holds the typed record sequence, slot 1 a boxed uint and slot 2 a boxed int. For
 * each record, slots 1 and 2 and the record's Timestamp are added in minutes onto
 * GilpDevice.ProductionDateBase, the record's Index adds 200 ms steps, and the result is shifted
 * to local time. The converters are lazy iterators, so no cast or arithmetic runs until a caller
 * enumerates the result. They differ only in record type, in filtering and in the detail string
 * they attach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Timers;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
	public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
	{
		#region Item Groups
		/// <summary>
		/// Static readonly fields belong to this abstract type, not to each derived device, so
		/// every subclass sees the same descriptor objects. They can be assigned only by a static
		/// initializer or a static constructor of this class, including its other partial parts.
		/// </summary>
		public static readonly DeviceItemGroupModel ParametersIntervalGroup;
		public static readonly DeviceItemGroupModel ParametersIntervalGeneralGroup;
		/// <summary>
		/// One group for each of the four operating modes. The same four modes recur as the
		/// SetAutomatic through SetFastAutomatic commands and as the AutomaticState through
		/// FastAutomaticState parameters, so these three lists line up name for name.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup;
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeSingleTestCycleGroup;
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeFastAutomaticGroup;
		/// <summary>
		/// The two output-control groups pair by name with TogglePumpOutputCommand and
		/// ToggleLampOutputCommand and with the pump and lamp output-control state parameters
		/// further down.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpGroup;
		public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup;
		public static readonly DeviceItemGroupModel DiagnosisJ1939StatusGroup;
		public static readonly DeviceItemGroupModel DiagnosisPreFailureCountersGroup;
		/// <summary>
		/// DiagnosisDtcGroup is followed by one group per code, named with the code digits exactly
		/// as written.
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisDtcGroup;
		public static readonly DeviceItemGroupModel DiagnosisDtc3597_04Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc0628_12Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc0629_12Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5519_18Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5521_11Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5522_07Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5524_07Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5527_05Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5527_06Group;
		public static readonly DeviceItemGroupModel DiagnosisDtc5531_04Group;
		public static readonly DeviceItemGroupModel DebugCanControllerCountersGroup;
		/// <summary>
		/// The total-counter groups split into process errors and system errors. Between them they
		/// hold one group for each of the 16 error kinds declared under Errors, with the same kind
		/// names.
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowPressureGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowPressureAGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPressureBeforeCycleAGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpDisabledGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOLGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOCGroup;
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpRetryGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBadWiringGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOCGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooLowGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooHighGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsParameterChecksumGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBatteryLowGroup;
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsClockGroup;
		#endregion

		#region Events
		/// <summary>
		/// PowerOnEvent and PowerOffEvent match by name the converters ConvertPowerOnEvent and
		/// ConvertPowerOffEvent, which split a single power-record stream by its On flag.
		/// </summary>
		public static readonly DeviceEventModel PressureSwitchChangedEvent;
		public static readonly DeviceEventModel PowerOnEvent;
		public static readonly DeviceEventModel PowerOffEvent;
		public static readonly DeviceEventModel CommunicationEvent;
		public static readonly DeviceEventModel StartPumpCycleAEvent;
		public static readonly DeviceEventModel ParameterChangedEvent;
		public static readonly DeviceEventModel SupplyVoltageAboveLimitEvent;
		public static readonly DeviceEventModel ClockCorrectionChangedEvent;
		public static readonly DeviceEventModel TestCycleStartedEvent;
		public static readonly DeviceEventModel PdVarChecksumErrorEvent;
		public static readonly DeviceEventModel AccessLevelAlteredEvent;
		public static readonly DeviceEventModel ProgramStateChangedEvent;
		public static readonly DeviceEventModel PumpOnEvent;
		public static readonly DeviceEventModel PumpOffEvent;
		public static readonly DeviceEventModel StartFastAutomaticCyclesEvent;
		public static readonly DeviceEventModel EndFastAutomaticCyclesEvent;
		#endregion

		#region Errors
		/// <summary>
		/// Each error kind here is mirrored below by a Current, Largest, LargestTimestamp and
		/// Pending parameter, and most kinds also by a Total parameter. A new error kind therefore
		/// needs a field in each of those sets to stay in line.
		/// </summary>
		public static readonly DeviceErrorModel BatteryLowError;
		public static readonly DeviceErrorModel ClockError;
		public static readonly DeviceErrorModel ParameterChecksumError;
		public static readonly DeviceErrorModel PressureBeforeCycleAError;
		public static readonly DeviceErrorModel LowPressureAError;
		public static readonly DeviceErrorModel PumpOLError;
		public static readonly DeviceErrorModel PumpOCError;
		public static readonly DeviceErrorModel LowLevelError;
		public static readonly DeviceErrorModel PumpRetryError;
		public static readonly DeviceErrorModel LampOCError;
		public static readonly DeviceErrorModel BadWiringError;
		public static readonly DeviceErrorModel TemperatureTooHighError;
		public static readonly DeviceErrorModel TemperatureTooLowError;
		public static readonly DeviceErrorModel EmptyReservoirError;
		public static readonly DeviceErrorModel PumpDisabledError;
		public static readonly DeviceErrorModel LowPressureError;
		#endregion

		#region Commands
		public static readonly DeviceCommandModel SetProductionDateCommand;
		public static readonly DeviceCommandModel SyncRtcCommand;
		public static readonly DeviceCommandModel RestoreFlashCommand;
		public static readonly DeviceCommandModel ClearRemainingTimeCommand;
		/// <summary>
		/// The pump and lamp toggles line up with the two output-control groups and with the state
		/// and control-state parameters of each output.
		/// </summary>
		public static readonly DeviceCommandModel TogglePumpOutputCommand;
		public static readonly DeviceCommandModel ToggleLampOutputCommand;
		public static readonly DeviceCommandModel MasterResetCommand;
		/// <summary>
		/// These four mode commands follow the same order as the operating-mode groups and the
		/// state parameters: automatic, manual, single test cycle, fast automatic.
		/// </summary>
		public static readonly DeviceCommandModel SetAutomaticCommand;
		public static readonly DeviceCommandModel SetManualCommand;
		public static readonly DeviceCommandModel SetSingleTestCycleCommand;
		public static readonly DeviceCommandModel SetFastAutomaticCommand;
		public static readonly DeviceCommandModel ClearErrorHistoryCommand;
		public static readonly DeviceCommandModel ClearEventHistoryCommand;
		/// <summary>
		/// Save and restore come in factory and customer pairs, separate from RestoreFlashCommand
		/// above.
		/// </summary>
		public static readonly DeviceCommandModel SaveFactoryCommand;
		public static readonly DeviceCommandModel RestoreFactoryCommand;
		public static readonly DeviceCommandModel SaveCustomerCommand;
		public static readonly DeviceCommandModel RestoreCustomerCommand;
		public static readonly DeviceCommandModel ClearSystemCountersCommand;
		#endregion

		#region Parameters
		// Parameters
		// - Expert Adjust
		// - - totals
		public static readonly DeviceParameterModel CurrentBatteryLowErrorsParameter;
		/// <summary>
		/// Together with CurrentBatteryLowErrorsParameter above, these complete the first
		/// Current/Largest/LargestTimestamp triplet. The same three-field pattern repeats for every
		/// error kind down to LowPressure, in the order of the Errors region.
		/// </summary>
		public static readonly DeviceParameterModel LargestBatteryLowErrorsParameter;
		public static readonly DeviceParameterModel LargestBatteryLowTimestampParameter;

		public static readonly DeviceParameterModel CurrentClockErrorsParameter;
		public static readonly DeviceParameterModel LargestClockErrorsParameter;
		public static readonly DeviceParameterModel LargestClockTimestampParameter;

		public static readonly DeviceParameterModel CurrentParameterChecksumErrorsParameter;
		public static readonly DeviceParameterModel LargestParameterChecksumErrorsParameter;
		public static readonly DeviceParameterModel LargestParameterChecksumTimestampParameter;

		public static readonly DeviceParameterModel CurrentPressureBeforeCycleAErrorsParameter;
		public static readonly DeviceParameterModel LargestPressureBeforeCycleAErrorsParameter;
		public static readonly DeviceParameterModel LargestPressureBeforeCycleATimestampParameter;

		public static readonly DeviceParameterModel CurrentLowPressureAErrorsParameter;
		public static readonly DeviceParameterModel LargestLowPressureAErrorsParameter;
		public static readonly DeviceParameterModel LargestLowPressureATimestampParameter;

		public static readonly DeviceParameterModel CurrentPumpOLErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpOLErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpOLTimestampParameter;

		public static readonly DeviceParameterModel CurrentPumpOCErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpOCErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpOCTimestampParameter;

		public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter;
		public static readonly DeviceParameterModel LargestLowLevelErrorsParameter;
		public static readonly DeviceParameterModel LargestLowLevelTimestampParameter;

		public static readonly DeviceParameterModel CurrentPumpRetryErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpRetryErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpRetryTimestampParameter;

		public static readonly DeviceParameterModel CurrentLampOCErrorsParameter;
		public static readonly DeviceParameterModel LargestLampOCErrorsParameter;
		public static readonly DeviceParameterModel LargestLampOCTimestampParameter;

		public static readonly DeviceParameterModel CurrentBadWiringErrorsParameter;
		public static readonly DeviceParameterModel LargestBadWiringErrorsParameter;
		public static readonly DeviceParameterModel LargestBadWiringTimestampParameter;
		
		public static readonly DeviceParameterModel CurrentTemperatureTooHighErrorsParameter;
		public static readonly DeviceParameterModel LargestTemperatureTooHighErrorsParameter;
		public static readonly DeviceParameterModel LargestTemperatureTooHighTimestampParameter;

		public static readonly DeviceParameterModel CurrentTemperatureTooLowErrorsParameter;
		public static readonly DeviceParameterModel LargestTemperatureTooLowErrorsParameter;
		public static readonly DeviceParameterModel LargestTemperatureTooLowTimestampParameter;

		public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter;
		public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter;
		public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter;

		public static readonly DeviceParameterModel CurrentPumpDisabledErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpDisabledErrorsParameter;
		public static readonly DeviceParameterModel LargestPumpDisabledTimestampParameter;
		
		public static readonly DeviceParameterModel CurrentLowPressureErrorsParameter;
		public static readonly DeviceParameterModel LargestLowPressureErrorsParameter;
		public static readonly DeviceParameterModel LargestLowPressureTimestampParameter;
		

		/// <summary>
		/// The totals keep the error order of the triplets above, with one field per kind.
		/// </summary>
		public static readonly DeviceParameterModel TotalBatteryLowErrorsParameter;

		public static readonly DeviceParameterModel TotalClockErrorsParameter;

		public static readonly DeviceParameterModel TotalParameterChecksumErrorsParameter;

		public static readonly DeviceParameterModel TotalPressureBeforeCycleAErrorsParameter;

		public static readonly DeviceParameterModel TotalLowPressureAErrorsParameter;

		public static readonly DeviceParameterModel TotalPumpOLErrorsParameter;

		public static readonly DeviceParameterModel TotalPumpOCErrorsParameter;

		public static readonly DeviceParameterModel TotalLowLevelErrorsParameter;

		public static readonly DeviceParameterModel TotalPumpRetryErrorsParameter;

		public static readonly DeviceParameterModel TotalLampOCErrorsParameter;

		public static readonly DeviceParameterModel TotalBadWiringErrorsParameter;

		public static readonly DeviceParameterModel TotalTemperatureTooHighErrorsParameter;

		public static readonly DeviceParameterModel TotalTemperatureTooLowErrorsParameter;

		public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter;

		public static readonly DeviceParameterModel TotalPumpDisabledErrorsParameter;
		
		// - - User
		public static readonly DeviceParameterModel ProductionDateParameter;
		/// <summary>
		/// Access and change each get their own user-ID field and timestamp field.
		/// </summary>
		public static readonly DeviceParameterModel LastAccessUserIDParameter;
		public static readonly DeviceParameterModel LastAccessTimestampParameter;
		public static readonly DeviceParameterModel LastChangeUserIDParameter;
		public static readonly DeviceParameterModel LastChangeTimestampParameter;

		// - - Diagnosis
		public static readonly DeviceParameterModel PumpSerialNumberParameter;
		public static readonly DeviceParameterModel MachineIDParameter;
		public static readonly DeviceParameterModel CommandInputStateParameter;
		public static readonly DeviceParameterModel LowLevelInputStateParameter;
		public static readonly DeviceParameterModel TestInputStateParameter;
		public static readonly DeviceParameterModel LampInvertedParameter;
		public static readonly DeviceParameterModel CommandInputTypeParameter;
		public static readonly DeviceParameterModel CommandInputActionParameter;
		public static readonly DeviceParameterModel EnableLampShowLowLevelOnlyParameter;
		public static readonly DeviceParameterModel EnableLampHandlingParameter;
		public static readonly DeviceParameterModel PumpRelayParameter;
		public static readonly DeviceParameterModel EnableDutyModeSelectParameter;
		public static readonly DeviceParameterModel EnablePumpLowLevelStopParameter;
		public static readonly DeviceParameterModel EnableOperatingModeSelectParameter;
		/// <summary>
		/// The three duty times go with DutyModeParameter. The same three levels return as
		/// TotalHeavyDuty, TotalMediumDuty and TotalLightDuty under the operating-mode states.
		/// </summary>
		public static readonly DeviceParameterModel HeavyDutyTimeParameter;
		public static readonly DeviceParameterModel MediumDutyTimeParameter;
		public static readonly DeviceParameterModel LightDutyTimeParameter;
		public static readonly DeviceParameterModel MaxPumpTimeParameter;
		public static readonly DeviceParameterModel DutyModeParameter;
		public static readonly DeviceParameterModel MaxAttemptsParameter;
		public static readonly DeviceParameterModel RemainingTimeParameter;
		public static readonly DeviceParameterModel LampDutyModeCountParameter;
		public static readonly DeviceParameterModel ExtraInputStateParameter;
		/// <summary>
		/// Pump and lamp each have a state field and a separate control-state field, which matches
		/// the two toggle commands.
		/// </summary>
		public static readonly DeviceParameterModel PumpOutputStateParameter;
		public static readonly DeviceParameterModel PumpOutputControlStateParameter;
		public static readonly DeviceParameterModel PumpOCCountParameter;
		public static readonly DeviceParameterModel LampOutputStateParameter;
		public static readonly DeviceParameterModel LampOutputControlStateParameter;
		public static readonly DeviceParameterModel TotalSingleTestParameter;
		public static readonly DeviceParameterModel TotalPumpModeChangeParameter;

		/// <summary>
		/// Started and failed A-cycle counts sit beside the A-cycle errors PressureBeforeCycleA and
		/// LowPressureA and beside StartPumpCycleAEvent.
		/// </summary>
		public static readonly DeviceParameterModel TotalStartedCyclesAParameter;
		public static readonly DeviceParameterModel TotalFailedCyclesAParameter;

		/// <summary>
		/// The pending fields follow the same error order as the triplets, one per error kind
		/// including LowPressure.
		/// </summary>
		public static readonly DeviceParameterModel PendingBatteryLowErrorParameter;

		public static readonly DeviceParameterModel PendingClockErrorParameter;

		public static readonly DeviceParameterModel PendingParameterChecksumErrorParameter;

		public static readonly DeviceParameterModel PendingPressureBeforeCycleAErrorParameter;

		public static readonly DeviceParameterModel PendingLowPressureAErrorParameter;

		public static readonly DeviceParameterModel PendingPumpOLErrorParameter;

		public static readonly DeviceParameterModel PendingPumpOCErrorParameter;

		public static readonly DeviceParameterModel PendingLowLevelErrorParameter;

		public static readonly DeviceParameterModel PendingPumpRetryErrorParameter;

		public static readonly DeviceParameterModel PendingLampOCErrorParameter;

		public static readonly DeviceParameterModel PendingBadWiringErrorParameter;
		
		public static readonly DeviceParameterModel PendingTemperatureTooHighErrorParameter;

		public static readonly DeviceParameterModel PendingTemperatureTooLowErrorParameter;

		public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter;

		public static readonly DeviceParameterModel PendingPumpDisabledErrorParameter;

		public static readonly DeviceParameterModel PendingLowPressureErrorParameter;

		public static readonly DeviceParameterModel TotalOperatingTimeParameter;

		public static readonly DeviceParameterModel TotalSucceededCyclesParameter;

		public static readonly DeviceParameterModel RemainingStateTimeParameter;
		public static readonly DeviceParameterModel PumpStateParameter;
		public static readonly DeviceParameterModel PartNumberParameter;
		public static readonly DeviceParameterModel SerialNumberParameter;
		public static readonly DeviceParameterModel PcbTemperatureParameter;
		public static readonly DeviceParameterModel PumpCurrentParameter;
		/// <summary>
		/// The pump current limit is declared three ways, as PumpCurrentLimitTemp, PumpCurrentLimit
		/// and PumpCurrentLimitAuto. These are separate descriptors, and none is derived from
		/// another in this class.
		/// </summary>
		public static readonly DeviceParameterModel PumpCurrentLimitTempParameter;
		public static readonly DeviceParameterModel ExtraInputThresholdParameter;
		public static readonly DeviceParameterModel PumpCurrentLimitParameter;
		public static readonly DeviceParameterModel PumpCurrentLimitAutoParameter;
		public static readonly DeviceParameterModel BatteryVoltageParameter;
		public static readonly DeviceParameterModel SupplyVoltageParameter;
		public static readonly DeviceParameterModel TotalPumpTimeParameter;

		// - - Program Control
		public static readonly DeviceParameterModel LampStateParameter;
		public static readonly DeviceParameterModel LampActionParameter;
		public static readonly DeviceParameterModel LampTimerParameter;

		// - Interval settings general
		public static readonly DeviceParameterModel MaxTemperatureParameter;
		public static readonly DeviceParameterModel MinTemperatureParameter;

		// States
		// - Operating Mode
		public static readonly DeviceParameterModel TotalHeavyDutyParameter;
		public static readonly DeviceParameterModel TotalMediumDutyParameter;
		public static readonly DeviceParameterModel TotalLightDutyParameter;
		public static readonly DeviceParameterModel TotalCommandActiveParameter;
		public static readonly DeviceParameterModel SupplyDipCountParameter;
		public static readonly DeviceParameterModel LowPressureACountParameter;

		// - Testing The Machine
		public static readonly DeviceParameterModel TotalResetsParameter;

		/// <summary>
		/// The per-source reset counters follow TotalResetsParameter. The watchdog, external and
		/// software counters match by name the three reset flags that ConvertPowerOnEvent keeps
		/// from a record's Cause.
		/// </summary>
		public static readonly DeviceParameterModel TotalPowerOnResetsParameter;

		public static readonly DeviceParameterModel TotalWatchdogResetsParameter;
		
		public static readonly DeviceParameterModel TotalExternalResetsParameter;
		
		public static readonly DeviceParameterModel TotalSoftwareResetsParameter;

		public static readonly DeviceParameterModel TotalFramAccessParameter;
		
		// - - Operating Mode
		public static readonly DeviceParameterModel AutomaticStateParameter;
		/// <summary>
		/// Mode state fields keep the same order as the mode groups and the Set commands.
		/// </summary>
		public static readonly DeviceParameterModel ManualStateParameter;
		public static readonly DeviceParameterModel SingleTestCycleStateParameter;
		public static readonly DeviceParameterModel FastAutomaticStateParameter;
		public static readonly DeviceParameterModel LowLevelCountParameter;
		public static readonly DeviceParameterModel ExtraOutputStateParameter;
		
		// - Events
		public static readonly DeviceParameterModel DateTimeParameter;
		public static readonly DeviceParameterModel ParameterStateParameter;
		public static readonly DeviceParameterModel ParameterNameParameter;
		public static readonly DeviceParameterModel TimerRunningParameter;
		public static readonly DeviceParameterModel FastAutomaticCyclesParameter;
		/// <summary>
		/// Listed under the general diagnosis group.
		/// </summary>
		public static readonly DeviceParameterModel RemainingFastAutomaticCyclesParameter;
		/// <summary>
		/// This completes a fast-automatic trio with FastAutomaticCyclesParameter and
		/// RemainingFastAutomaticCyclesParameter. A remaining count also appears as the detail text
		/// of ConvertFastAutomaticCyclesEvent.
		/// </summary>
		public static readonly DeviceParameterModel TotalFastAutomaticCyclesParameter;
		#endregion

		#region Event Converters
		/// <summary>
		/// Emits one output record per input record, with no detail text. The time is the
		/// production-date base plus (slot 1 + Timestamp + slot 2) minutes plus Index × 200 ms,
		/// converted to local time. Example: slot 1 = 1000, Timestamp = 10, slot 2 = −5 and Index =
		/// 3 give the base plus 1005 minutes and 600 ms. A Timestamp of 0 always yields
		/// DateTimeOffset.MinValue instead, whatever the other slots hold, so it is never turned
		/// into a time near the base.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertEvent(DeviceItemModel item, IList underlyingValues)
		{
			// Slot 0 is cast and slots 1 and 2 are unboxed only when the caller enumerates, and
			// slots 1 and 2 are read again for each record. They must hold exactly a boxed uint
			// and a boxed int: any other boxed type, even one with an equal value, throws
			// InvalidCastException at that point. C# adds a uint and an int in long, so a negative
			// slot 2 moves the time back rather than wrapping.
			foreach (var e in (IEnumerable<GilpHighResolutionEventRecord>)underlyingValues[0])
				yield return new DeviceAbsoluteEventRecord
				(
					e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
					null
				);
		}

		/// <summary>
		/// Uses the same time rule as ConvertEvent. The detail is the record's UserID passed
		/// through an explicit cast to string.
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
		/// The detail joins UserID and AccessLevel with a comma and a space, and each is rendered
		/// by string interpolation. The time follows the rule in ConvertEvent.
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
		/// ClockCorrection is read as minutes and shown as a TimeSpan, so 90 becomes "01:30:00" and
		/// −30 becomes "-00:30:00". It only changes the detail text. The computed time still uses
		/// slots 1 and 2 and the Timestamp alone.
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
		/// Keeps only records whose Cause has the On flag set. ConvertPowerOffEvent reads the same
		/// record type and keeps exactly the records this method skips, so each record is emitted
		/// by one of the two and never by both.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOnEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3PowerEventRecord>)underlyingValues[0])
			{
				if (e.Cause.HasFlag(Twin3PowerReason.On))
				{
					// Masks Cause down to the three reset flags, which drops On and any other bits
					// from the text. A power-on record with none of these flags gets the enum's
					// rendering of zero as its detail.
					var c = e.Cause & (Twin3PowerReason.SoftwareReset | Twin3PowerReason.ExternalReset | Twin3PowerReason.WatchdogReset);
					yield return new DeviceAbsoluteEventRecord
					(
						e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
						$"{c}"
					);
				}
			}
		}

		/// <summary>
		/// The complement of ConvertPowerOnEvent: only records without the On flag pass, and they
		/// use the same time rule.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOffEvent(DeviceItemModel item, IList underlyingValues)
		{
			foreach (var e in (IEnumerable<Twin3PowerEventRecord>)underlyingValues[0])
			{
				if (!e.Cause.HasFlag(Twin3PowerReason.On))
				{
					// ShutdownMask keeps only the shutdown bits, and the cast reinterprets them as
					// Twin3ShutdownReason so the detail shows that enum's names. The text is right
					// only while both enums give those bits the same values.
					Twin3ShutdownReason c = (Twin3ShutdownReason)(e.Cause & Twin3PowerReason.ShutdownMask);
					yield return new DeviceAbsoluteEventRecord
					(
						e.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + e.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(e.Index * 200)).ToLocalTime(),
						$"{c}"
					);
				}
			}
		}

		/// <summary>
		/// The detail is the record's Remaining count. The time follows the rule in ConvertEvent.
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
		/// The detail is the record's State rendered as text. A slot 0 that holds another record
		/// type throws when the result is enumerated, not when this method is called.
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
		/// Same shape as ConvertAnalogInputEvent, but typed for Twin3SprocketSessionEventRecord.
		/// The detail is again the record's State.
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
		/// Serves ProgramStateChangedEvent. The detail is the record State.
		/// </summary>
		private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPumpStateEvent(DeviceItemModel item, IList underlyingValues)
		{
			// The cast to the pump-state record type fails on enumeration if slot 0 holds another
			// record type. The time follows the same rule as ConvertEvent.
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
