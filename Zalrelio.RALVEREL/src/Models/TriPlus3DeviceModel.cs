/*
 * Declares one device family's descriptor objects: item groups, events, errors, commands and
 * parameters, each in a static readonly field typed by its kind of model. Being static, one copy
 * of each field is shared by this abstract class and all classes derived from it, and is read
 * through the type name with no instance. Being readonly, a field can be assigned only by a field
 * initializer or by this class's static constructor. No field has an initializer here, so each
 * reads null unless it is assigned during type initialization. The error list sets an order of 32
 * error kinds, and the per-error parameter lists repeat that order.
 */
using System.Diagnostics.CodeAnalysis;

namespace Zalrelio.RALVEREL.Models
{
  [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
  public abstract partial class TriPlus3DeviceModel : DeviceModel
  {
    #region Item Groups

    /// <summary>
    /// All item-group fields are peers of one type and carry no parent-child link, so
    /// ParametersIntervalGroup and ParametersIntervalOutlet1Group, for example, are related only by
    /// name. Readonly fixes only the reference held in each field after type initialization. It
    /// does not by itself stop changes made through the referenced object's own members, and the
    /// same holds for every field below.
    /// </summary>
    public static readonly DeviceItemGroupModel ParametersGeneralBlockSwitch1Group;
    public static readonly DeviceItemGroupModel ParametersGeneralBlockSwitch2Group;
    public static readonly DeviceItemGroupModel ParametersGeneralBlockSwitch3Group;
    public static readonly DeviceItemGroupModel ParametersIntervalGroup;
    public static readonly DeviceItemGroupModel ParametersIntervalGeneralGroup;
    /// <summary>
    /// Outlet numbers 1 to 3 are written out field by field here and in the event, error, command
    /// and parameter lists. Nothing in these declarations derives such fields from an outlet count.
    /// </summary>
    public static readonly DeviceItemGroupModel ParametersIntervalOutlet1Group;
    public static readonly DeviceItemGroupModel ParametersIntervalOutlet2Group;
    public static readonly DeviceItemGroupModel ParametersIntervalOutlet3Group;
    /// <summary>
    /// The operating-mode groups are Automatic and Manual, then four test-cycle groups in the order
    /// 1, unnumbered, 2, 3. The same 1, unnumbered, 2, 3 sequence recurs in the start, end and
    /// test-cycle event names and in the succeeded, failed and test cycle totals. The declarations
    /// treat the unnumbered entry as a fourth peer, not as a container for the numbered ones.
    /// </summary>
    public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;
    public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup;
    public static readonly DeviceItemGroupModel DiagnosisOperatingModeTestCycle1Group;
    /// <summary>
    /// No field has an initializer, so the unnumbered TestCycle group's place between TestCycle1
    /// and TestCycle2 decides nothing about when or how it is assigned. The same holds for every
    /// interleaved field below.
    /// </summary>
    public static readonly DeviceItemGroupModel DiagnosisOperatingModeTestCycleGroup;
    public static readonly DeviceItemGroupModel DiagnosisOperatingModeTestCycle2Group;
    public static readonly DeviceItemGroupModel DiagnosisOperatingModeTestCycle3Group;
    /// <summary>
    /// There are five output-control groups: Pump, Lamp, Valve1, Hammer and Valve2. The matching
    /// output-state parameters are declared in another order (pump, valve 1, hammer, valve 2,
    /// lamp). Each group and each parameter is an independent field, with no declared link between
    /// them.
    /// </summary>
    public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpGroup;
    public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup;
    public static readonly DeviceItemGroupModel DiagnosisOutputControlValve1Group;
    public static readonly DeviceItemGroupModel DiagnosisOutputControlHammerGroup;
    public static readonly DeviceItemGroupModel DiagnosisOutputControlValve2Group;
    /// <summary>
    /// There are 24 process-error counter groups here and 8 system-error groups after them. Since
    /// 24 + 8 = 32, the names give one group for each error kind in the error list, though not in
    /// that list's order. The same process and system split appears in
    /// ClearPendingProcessErrorsCommand and ClearPendingSystemErrorsCommand.
    /// </summary>
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsNoPressureDuringGreaseGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsRelieveOutlet1Group;
    /// <summary>
    /// Relieve is the group for RelieveOutletError, which is the unnumbered one among the three
    /// numbered relieve-outlet errors.
    /// </summary>
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsRelieveGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsRelieveOutlet2Group;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsRelieveOutlet3Group;
    /// <summary>
    /// Each block switch has two counter groups, one whose name ends in OL and one without. They
    /// mirror BlockSwitch1OLError and BlockSwitch1Error, and likewise for switches 2 and 3.
    /// </summary>
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitch1OLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitch1Group;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitch2OLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitch2Group;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitch3OLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitch3Group;
    /// <summary>
    /// PowerRelay comes before PumpRevTimeout here, while in the error list PumpRevTimeoutError
    /// comes before PowerRelayError. Group order and error order do not follow each other.
    /// </summary>
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPowerRelayGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpRevTimeoutGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOCGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpSCGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsVavle1OLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsHammerOutputOLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsVavle1SCGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsHammerOutputSCGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsVavle2OLGroup;
    public static readonly DeviceItemGroupModel TotalCountersProcessErrorsVavle2SCGroup;
    /// <summary>
    /// These are the eight system-error groups: BadWiring, LampOL, LampOC, TemperatureTooLow,
    /// TemperatureTooHigh, ParamChecksum, BatteryLow and Clock. Their error fields are spread
    /// through the error list, so position there does not separate system errors from process
    /// errors; only these group names do. TemperatureTooLow precedes TemperatureTooHigh here, the
    /// reverse of the error order.
    /// </summary>
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBadWiringGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOLGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOCGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooLowGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsTemperatureTooHighGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsParamChecksumGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBatteryLowGroup;
    public static readonly DeviceItemGroupModel TotalCountersSystemErrorsClockGroup;

    #endregion

    #region Events

    /// <summary>
    /// There are 35 event fields. The start, end and test-started events each come in four forms,
    /// numbered 1, unnumbered, 2 and 3, for example StartPumpCycle1Event, StartPumpCycleEvent,
    /// StartPumpCycle2Event and StartPumpCycle3Event. No declaration pairs a start event with its
    /// end event.
    /// </summary>
    public static readonly DeviceEventModel PowerOnEvent;
    public static readonly DeviceEventModel PowerOffEvent;
    public static readonly DeviceEventModel CommunicationEvent;
    public static readonly DeviceEventModel AccessLevelAlteredEvent;
    public static readonly DeviceEventModel PdVarChecksumErrorEvent;
    public static readonly DeviceEventModel ParameterChangedEvent;
    public static readonly DeviceEventModel SupplyVoltageAboveLimitEvent;
    public static readonly DeviceEventModel ClockCorrectionChangedEvent;
    public static readonly DeviceEventModel StartPumpCycle1Event;
    public static readonly DeviceEventModel StartPumpCycleEvent;
    public static readonly DeviceEventModel StartPumpCycle2Event;
    /// <summary>
    /// AdditionalCycleHandledEvent sits between the second and third start events, and
    /// FatalErrorEvent sits after the third. Like all interleaving here, this is declaration order
    /// only.
    /// </summary>
    public static readonly DeviceEventModel AdditionalCycleHandledEvent;
    public static readonly DeviceEventModel StartPumpCycle3Event;
    public static readonly DeviceEventModel FatalErrorEvent;
    public static readonly DeviceEventModel EndPumpCycle1Event;
    public static readonly DeviceEventModel EndPumpCycleEvent;
    public static readonly DeviceEventModel EndPumpCycle2Event;
    public static readonly DeviceEventModel EndPumpCycle3Event;
    public static readonly DeviceEventModel TestCycle1StartedEvent;
    public static readonly DeviceEventModel TestCycleStartedEvent;
    public static readonly DeviceEventModel TestCycle2StartedEvent;
    public static readonly DeviceEventModel TestCycle3StartedEvent;
    public static readonly DeviceEventModel AbortedPumpCycleEvent;
    /// <summary>
    /// The block-switch state-change events for switches 1 to 3 have MinimumPressureReachedEvent
    /// between the first and second. The inputs keep the same interleave:
    /// MinPressSwitchInputStateParameter lies between BlockSwitchInput1StateParameter and
    /// BlockSwitchInput2StateParameter.
    /// </summary>
    public static readonly DeviceEventModel BlockSwitch1StateChangeEvent;
    public static readonly DeviceEventModel MinimumPressureReachedEvent;
    public static readonly DeviceEventModel BlockSwitch2StateChangeEvent;
    public static readonly DeviceEventModel BlockSwitch3StateChangeEvent;
    /// <summary>
    /// The enabled and disabled events come in matching sets of four, in the order Outlet1,
    /// Outlet2, HammerOutput, Outlet3. The n-th enabled event and the n-th disabled event therefore
    /// name the same output; the third of each is HammerOutputEnabledEvent and
    /// HammerOutputDisabledEvent.
    /// </summary>
    public static readonly DeviceEventModel Outlet1EnabledEvent;
    public static readonly DeviceEventModel Outlet2EnabledEvent;
    public static readonly DeviceEventModel HammerOutputEnabledEvent;
    public static readonly DeviceEventModel Outlet3EnabledEvent;
    public static readonly DeviceEventModel Outlet1DisabledEvent;
    public static readonly DeviceEventModel Outlet2DisabledEvent;
    public static readonly DeviceEventModel HammerOutputDisabledEvent;
    public static readonly DeviceEventModel Outlet3DisabledEvent;

    #endregion

    #region Errors

    /// <summary>
    /// There are 32 error fields. Their order is repeated by the Current/Largest/LargestTimestamp
    /// triples, by the Total...ErrorsParameter fields and by the Pending...ErrorParameter fields,
    /// so position n names the same error kind in all four lists. For example, the fourth error,
    /// PumpOLError, lines up with the fourth triple (starting at CurrentPumpOLErrorsParameter),
    /// with TotalPumpOLErrorsParameter and with PendingPumpOLErrorParameter.
    /// </summary>
    public static readonly DeviceErrorModel BatteryLowError;
    public static readonly DeviceErrorModel ClockError;
    public static readonly DeviceErrorModel ParamChecksumError;
    public static readonly DeviceErrorModel PumpOLError;
    public static readonly DeviceErrorModel PumpOCError;
    public static readonly DeviceErrorModel PumpSCError;
    /// <summary>
    /// The valve errors interleave with the hammer-output errors: Valve1OL, HammerOutputOL,
    /// Valve1SC, HammerOutputSC, Valve2OL, Valve2SC. Every per-error parameter list keeps this
    /// interleave, which puts the hammer output between the two valves, as in the output-state
    /// parameters.
    /// </summary>
    public static readonly DeviceErrorModel Valve1OLError;
    public static readonly DeviceErrorModel HammerOutputOLError;
    public static readonly DeviceErrorModel Valve1SCError;
    public static readonly DeviceErrorModel HammerOutputSCError;
    public static readonly DeviceErrorModel Valve2OLError;
    public static readonly DeviceErrorModel Valve2SCError;
    public static readonly DeviceErrorModel LampOLError;
    public static readonly DeviceErrorModel LampOCError;
    public static readonly DeviceErrorModel BlockSwitch1OLError;
    public static readonly DeviceErrorModel BlockSwitch2OLError;
    public static readonly DeviceErrorModel BlockSwitch3OLError;
    public static readonly DeviceErrorModel BadWiringError;
    public static readonly DeviceErrorModel LowLevelError;
    public static readonly DeviceErrorModel EmptyReservoirError;
    public static readonly DeviceErrorModel TemperatureTooHighError;
    public static readonly DeviceErrorModel TemperatureTooLowError;
    public static readonly DeviceErrorModel RelieveOutlet1Error;
    /// <summary>
    /// The counterparts of this error use the shorter stem Relieve, for example
    /// CurrentRelieveErrorsParameter and TotalCountersProcessErrorsRelieveGroup. A search on
    /// RelieveOutlet therefore finds only the numbered outlets' counterparts.
    /// </summary>
    public static readonly DeviceErrorModel RelieveOutletError;
    public static readonly DeviceErrorModel RelieveOutlet2Error;
    public static readonly DeviceErrorModel RelieveOutlet3Error;
    /// <summary>
    /// Here too the block-switch errors have NoPressureDuringGreaseError between switch 1 and
    /// switch 2. This matches the block-switch events with MinimumPressureReachedEvent.
    /// </summary>
    public static readonly DeviceErrorModel BlockSwitch1Error;
    public static readonly DeviceErrorModel NoPressureDuringGreaseError;
    public static readonly DeviceErrorModel BlockSwitch2Error;
    public static readonly DeviceErrorModel BlockSwitch3Error;
    public static readonly DeviceErrorModel PumpRevTimeoutError;
    public static readonly DeviceErrorModel PowerRelayError;

    #endregion

    #region Commands

    /// <summary>
    /// There are 20 command fields. They hold command descriptors only; these declarations send
    /// nothing to a device.
    /// </summary>
    public static readonly DeviceCommandModel SetProductionDateCommand;
    public static readonly DeviceCommandModel SyncRtcCommand;
    /// <summary>
    /// The clear commands separate counters and pending errors by system and process, the same
    /// split as the TotalCounters...SystemErrors and ...ProcessErrors groups.
    /// </summary>
    public static readonly DeviceCommandModel ClearSystemCountersCommand;
    public static readonly DeviceCommandModel ClearPendingSystemErrorsCommand;
    public static readonly DeviceCommandModel ClearPendingProcessErrorsCommand;
    /// <summary>
    /// The ClearRemainingPeriod commands run in the order 1, BrakePulsesMinutes, Seconds, 2, 3.
    /// This is the order of Period1Parameter, PeriodBrakePulsesParameter, PeriodSecondsParameter,
    /// Period2Parameter and Period3Parameter. Only the command name contains Minutes, so matching
    /// these lists by name has to allow for that word.
    /// </summary>
    public static readonly DeviceCommandModel ClearRemainingPeriod1Command;
    public static readonly DeviceCommandModel ClearRemainingPeriodBrakePulsesMinutesCommand;
    public static readonly DeviceCommandModel ClearRemainingPeriodSecondsCommand;
    public static readonly DeviceCommandModel ClearRemainingPeriod2Command;
    public static readonly DeviceCommandModel ClearRemainingPeriod3Command;
    /// <summary>
    /// ClearRemainingRevolutionsCommand and RemainingRevolutionsParameter share a name stem. Like
    /// the brake-pulse and seconds pairs, the command and the parameter are separate fields with no
    /// declared link.
    /// </summary>
    public static readonly DeviceCommandModel ClearRemainingRevolutionsCommand;
    public static readonly DeviceCommandModel MasterResetCommand;
    public static readonly DeviceCommandModel SetAutomaticCommand;
    /// <summary>
    /// Save and restore come in Factory and Customer pairs: SaveFactoryCommand with
    /// RestoreFactoryCommand, and SaveCustomerCommand with RestoreCustomerCommand.
    /// RestoreFlashCommand has no Save partner among these fields.
    /// </summary>
    public static readonly DeviceCommandModel SaveFactoryCommand;
    public static readonly DeviceCommandModel SaveCustomerCommand;
    public static readonly DeviceCommandModel RestoreFactoryCommand;
    public static readonly DeviceCommandModel RestoreCustomerCommand;
    public static readonly DeviceCommandModel RestoreFlashCommand;
    public static readonly DeviceCommandModel ClearErrorHistoryCommand;
    public static readonly DeviceCommandModel ClearEventHistoryCommand;

    #endregion

    #region Parameters

    /// <summary>
    /// This starts 32 triples of Current...Errors, Largest...Errors and Largest...Timestamp, giving
    /// 32 × 3 = 96 fields in error order from BatteryLow to PowerRelay. Only the largest value has
    /// a timestamp field.
    /// </summary>
    public static readonly DeviceParameterModel CurrentBatteryLowErrorsParameter;
    public static readonly DeviceParameterModel LargestBatteryLowErrorsParameter;
    public static readonly DeviceParameterModel LargestBatteryLowTimestampParameter;
    public static readonly DeviceParameterModel CurrentClockErrorsParameter;
    public static readonly DeviceParameterModel LargestClockErrorsParameter;
    public static readonly DeviceParameterModel LargestClockTimestampParameter;
    public static readonly DeviceParameterModel CurrentParamChecksumErrorsParameter;
    public static readonly DeviceParameterModel LargestParamChecksumErrorsParameter;
    public static readonly DeviceParameterModel LargestParamChecksumTimestampParameter;
    public static readonly DeviceParameterModel CurrentPumpOLErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpOLErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpOLTimestampParameter;
    public static readonly DeviceParameterModel CurrentPumpOCErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpOCErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpOCTimestampParameter;
    public static readonly DeviceParameterModel CurrentPumpSCErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpSCErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpSCTimestampParameter;
    public static readonly DeviceParameterModel CurrentValve1OLErrorsParameter;
    public static readonly DeviceParameterModel LargestValve1OLErrorsParameter;
    public static readonly DeviceParameterModel LargestValve1OLTimestampParameter;
    public static readonly DeviceParameterModel CurrentHammerOutputOLErrorsParameter;
    public static readonly DeviceParameterModel LargestHammerOutputOLErrorsParameter;
    public static readonly DeviceParameterModel LargestHammerOutputOLTimestampParameter;
    public static readonly DeviceParameterModel CurrentValve1SCErrorsParameter;
    public static readonly DeviceParameterModel LargestValve1SCErrorsParameter;
    public static readonly DeviceParameterModel LargestValve1SCTimestampParameter;
    public static readonly DeviceParameterModel CurrentHammerOutputSCErrorsParameter;
    public static readonly DeviceParameterModel LargestHammerOutputSCErrorsParameter;
    public static readonly DeviceParameterModel LargestHammerOutputSCTimestampParameter;
    public static readonly DeviceParameterModel CurrentValve2OLErrorsParameter;
    public static readonly DeviceParameterModel LargestValve2OLErrorsParameter;
    public static readonly DeviceParameterModel LargestValve2OLTimestampParameter;
    public static readonly DeviceParameterModel CurrentValve2SCErrorsParameter;
    public static readonly DeviceParameterModel LargestValve2SCErrorsParameter;
    public static readonly DeviceParameterModel LargestValve2SCTimestampParameter;
    public static readonly DeviceParameterModel CurrentLampOLErrorsParameter;
    public static readonly DeviceParameterModel LargestLampOLErrorsParameter;
    public static readonly DeviceParameterModel LargestLampOLTimestampParameter;
    public static readonly DeviceParameterModel CurrentLampOCErrorsParameter;
    public static readonly DeviceParameterModel LargestLampOCErrorsParameter;
    public static readonly DeviceParameterModel LargestLampOCTimestampParameter;
    public static readonly DeviceParameterModel CurrentBlockSwitch1OLErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch1OLErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch1OLTimestampParameter;
    public static readonly DeviceParameterModel CurrentBlockSwitch2OLErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch2OLErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch2OLTimestampParameter;
    public static readonly DeviceParameterModel CurrentBlockSwitch3OLErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch3OLErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch3OLTimestampParameter;
    public static readonly DeviceParameterModel CurrentBadWiringErrorsParameter;
    public static readonly DeviceParameterModel LargestBadWiringErrorsParameter;
    public static readonly DeviceParameterModel LargestBadWiringTimestampParameter;
    public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter;
    public static readonly DeviceParameterModel LargestLowLevelErrorsParameter;
    public static readonly DeviceParameterModel LargestLowLevelTimestampParameter;
    public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter;
    public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter;
    public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter;
    public static readonly DeviceParameterModel CurrentTemperatureTooHighErrorsParameter;
    public static readonly DeviceParameterModel LargestTemperatureTooHighErrorsParameter;
    public static readonly DeviceParameterModel LargestTemperatureTooHighTimestampParameter;
    public static readonly DeviceParameterModel CurrentTemperatureTooLowErrorsParameter;
    public static readonly DeviceParameterModel LargestTemperatureTooLowErrorsParameter;
    public static readonly DeviceParameterModel LargestTemperatureTooLowTimestampParameter;
    public static readonly DeviceParameterModel CurrentRelieveOutlet1ErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveOutlet1ErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveOutlet1TimestampParameter;
    /// <summary>
    /// By position this is the 24th triple, and TotalRelieveErrorsParameter and
    /// PendingRelieveErrorParameter are 24th in their lists. All three belong to
    /// RelieveOutletError, the 24th error.
    /// </summary>
    public static readonly DeviceParameterModel CurrentRelieveErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveTimestampParameter;
    public static readonly DeviceParameterModel CurrentRelieveOutlet2ErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveOutlet2ErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveOutlet2TimestampParameter;
    public static readonly DeviceParameterModel CurrentRelieveOutlet3ErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveOutlet3ErrorsParameter;
    public static readonly DeviceParameterModel LargestRelieveOutlet3TimestampParameter;
    public static readonly DeviceParameterModel CurrentBlockSwitch1ErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch1ErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch1TimestampParameter;
    public static readonly DeviceParameterModel CurrentNoPressureDuringGreaseErrorsParameter;
    public static readonly DeviceParameterModel LargestNoPressureDuringGreaseErrorsParameter;
    public static readonly DeviceParameterModel LargestNoPressureDuringGreaseTimestampParameter;
    public static readonly DeviceParameterModel CurrentBlockSwitch2ErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch2ErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch2TimestampParameter;
    public static readonly DeviceParameterModel CurrentBlockSwitch3ErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch3ErrorsParameter;
    public static readonly DeviceParameterModel LargestBlockSwitch3TimestampParameter;
    public static readonly DeviceParameterModel CurrentPumpRevTimeoutErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpRevTimeoutErrorsParameter;
    public static readonly DeviceParameterModel LargestPumpRevTimeoutTimestampParameter;
    public static readonly DeviceParameterModel CurrentPowerRelayErrorsParameter;
    public static readonly DeviceParameterModel LargestPowerRelayErrorsParameter;
    public static readonly DeviceParameterModel LargestPowerRelayTimestampParameter;
    /// <summary>
    /// The 32 totals run in the same error order. With the triples, each error kind has four
    /// parameters here (current, largest, timestamp of largest, total), giving 32 × 4 = 128 fields
    /// from CurrentBatteryLowErrorsParameter to TotalPowerRelayErrorsParameter.
    /// </summary>
    public static readonly DeviceParameterModel TotalBatteryLowErrorsParameter;
    public static readonly DeviceParameterModel TotalClockErrorsParameter;
    public static readonly DeviceParameterModel TotalParamChecksumErrorsParameter;
    public static readonly DeviceParameterModel TotalPumpOLErrorsParameter;
    public static readonly DeviceParameterModel TotalPumpOCErrorsParameter;
    public static readonly DeviceParameterModel TotalPumpSCErrorsParameter;
    public static readonly DeviceParameterModel TotalValve1OLErrorsParameter;
    public static readonly DeviceParameterModel TotalHammerOutputOLErrorsParameter;
    public static readonly DeviceParameterModel TotalValve1SCErrorsParameter;
    public static readonly DeviceParameterModel TotalHammerOutputSCErrorsParameter;
    public static readonly DeviceParameterModel TotalValve2OLErrorsParameter;
    public static readonly DeviceParameterModel TotalValve2SCErrorsParameter;
    public static readonly DeviceParameterModel TotalLampOLErrorsParameter;
    public static readonly DeviceParameterModel TotalLampOCErrorsParameter;
    public static readonly DeviceParameterModel TotalBlockSwitch1OLErrorsParameter;
    public static readonly DeviceParameterModel TotalBlockSwitch2OLErrorsParameter;
    public static readonly DeviceParameterModel TotalBlockSwitch3OLErrorsParameter;
    public static readonly DeviceParameterModel TotalBadWiringErrorsParameter;
    public static readonly DeviceParameterModel TotalLowLevelErrorsParameter;
    public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter;
    public static readonly DeviceParameterModel TotalTemperatureTooHighErrorsParameter;
    public static readonly DeviceParameterModel TotalTemperatureTooLowErrorsParameter;
    public static readonly DeviceParameterModel TotalRelieveOutlet1ErrorsParameter;
    public static readonly DeviceParameterModel TotalRelieveErrorsParameter;
    public static readonly DeviceParameterModel TotalRelieveOutlet2ErrorsParameter;
    public static readonly DeviceParameterModel TotalRelieveOutlet3ErrorsParameter;
    public static readonly DeviceParameterModel TotalBlockSwitch1ErrorsParameter;
    public static readonly DeviceParameterModel TotalNoPressureDuringGreaseErrorsParameter;
    public static readonly DeviceParameterModel TotalBlockSwitch2ErrorsParameter;
    public static readonly DeviceParameterModel TotalBlockSwitch3ErrorsParameter;
    public static readonly DeviceParameterModel TotalPumpRevTimeoutErrorsParameter;
    public static readonly DeviceParameterModel TotalPowerRelayErrorsParameter;
    /// <summary>
    /// ProductionDateParameter and SetProductionDateCommand are separate descriptors, as are
    /// RtcDateTimeParameter and SyncRtcCommand. User ID and timestamp come in two pairs, one for
    /// last access and one for last change.
    /// </summary>
    public static readonly DeviceParameterModel ProductionDateParameter;
    public static readonly DeviceParameterModel LastAccessUserIDParameter;
    public static readonly DeviceParameterModel LastAccessTimestampParameter;
    public static readonly DeviceParameterModel LastChangeUserIDParameter;
    public static readonly DeviceParameterModel LastChangeTimestampParameter;
    public static readonly DeviceParameterModel MachineIDParameter;
    /// <summary>
    /// The pump and the lamp each have an output-state parameter and a control-state parameter. The
    /// two valve outputs and the hammer output have only an output state.
    /// </summary>
    public static readonly DeviceParameterModel PumpOutputStateParameter;
    public static readonly DeviceParameterModel PumpControlStateParameter;
    public static readonly DeviceParameterModel ValveOutput1StateParameter;
    public static readonly DeviceParameterModel HammerOutputStateParameter;
    public static readonly DeviceParameterModel ValveOutput2StateParameter;
    public static readonly DeviceParameterModel LampOutputStateParameter;
    public static readonly DeviceParameterModel LampControlStateParameter;
    /// <summary>
    /// The block-switch inputs keep the 1, minimum-pressure, 2, 3 interleave used by the
    /// block-switch events and errors. Any input listed here is a separate field from the events
    /// that share its name stem.
    /// </summary>
    public static readonly DeviceParameterModel PumpRevolutionInputStateParameter;
    public static readonly DeviceParameterModel BlockSwitchInput1StateParameter;
    public static readonly DeviceParameterModel MinPressSwitchInputStateParameter;
    public static readonly DeviceParameterModel BlockSwitchInput2StateParameter;
    public static readonly DeviceParameterModel BlockSwitchInput3StateParameter;
    public static readonly DeviceParameterModel ControlInputBStateParameter;
    public static readonly DeviceParameterModel TestButtonInputStateParameter;
    public static readonly DeviceParameterModel LowLevelSwitchInputStateParameter;
    public static readonly DeviceParameterModel RelieveValveInputStateParameter;
    public static readonly DeviceParameterModel BrakeInputStateParameter;
    /// <summary>
    /// PumpCurrentParameter, MaxPumpCurrentParameter and MaxPumpCurrentStateParameter are three
    /// unrelated fields. No comparison between a measured value and its limit is expressed in these
    /// declarations.
    /// </summary>
    public static readonly DeviceParameterModel PowerSupplyVoltageParameter;
    public static readonly DeviceParameterModel PowerSupplyBrakeInputVoltageParameter;
    public static readonly DeviceParameterModel PumpSupplyVoltageParameter;
    public static readonly DeviceParameterModel PumpCurrentParameter;
    public static readonly DeviceParameterModel BatteryVoltageParameter;
    public static readonly DeviceParameterModel TemperatureParameter;
    /// <summary>
    /// The power relay has a 12V state, a 24V state and a plain state field. PowerRelayError and
    /// its counters are declared apart from them.
    /// </summary>
    public static readonly DeviceParameterModel PowerRelay12VStateParameter;
    public static readonly DeviceParameterModel PowerRelay24VStateParameter;
    public static readonly DeviceParameterModel PowerRelayStateParameter;
    public static readonly DeviceParameterModel Period1Parameter;
    public static readonly DeviceParameterModel PeriodBrakePulsesParameter;
    public static readonly DeviceParameterModel PeriodSecondsParameter;
    public static readonly DeviceParameterModel Period2Parameter;
    public static readonly DeviceParameterModel Period3Parameter;
    /// <summary>
    /// The three numbered delivery parameters match outlets 1 to 3. The brake-pulse and seconds
    /// periods add two more periods with no outlet number.
    /// </summary>
    public static readonly DeviceParameterModel Delivery1Parameter;
    public static readonly DeviceParameterModel Delivery2Parameter;
    public static readonly DeviceParameterModel Delivery3Parameter;
    public static readonly DeviceParameterModel DeliveryPerRevolutionTruckTrailerParameter;
    public static readonly DeviceParameterModel MaxPumpCurrentParameter;
    /// <summary>
    /// Each switch has an installed flag and a cycle count, in pairs, followed by the three modes.
    /// The NumCyclesSinceLastBlockSwitch...StateChangeParameter fields further down are distinct
    /// fields with a similar stem.
    /// </summary>
    public static readonly DeviceParameterModel BlockSwitch1InstalledParameter;
    public static readonly DeviceParameterModel NumCyclesBlockSwitch1ChangeParameter;
    public static readonly DeviceParameterModel BlockSwitch2InstalledParameter;
    public static readonly DeviceParameterModel NumCyclesBlockSwitch2ChangeParameter;
    public static readonly DeviceParameterModel BlockSwitch3InstalledParameter;
    public static readonly DeviceParameterModel NumCyclesBlockSwitch3ChangeParameter;
    public static readonly DeviceParameterModel BlockSwitch1ModeParameter;
    public static readonly DeviceParameterModel BlockSwitch2ModeParameter;
    public static readonly DeviceParameterModel BlockSwitch3ModeParameter;
    public static readonly DeviceParameterModel NumErrorsBeforeAlarmParameter;
    public static readonly DeviceParameterModel NumErrorsBeforePumpStopParameter;
    /// <summary>
    /// This field uses the stem PumpRevolution, while PumpRevTimeoutError and its counters use
    /// PumpRev. PumpRevolutionTimeoutTimerParameter, declared later, is a separate field.
    /// </summary>
    public static readonly DeviceParameterModel PumpRevolutionTimeoutParameter;
    public static readonly DeviceParameterModel LampEnabledParameter;
    /// <summary>
    /// The BreakAlube stem here recurs in TotalSkippedCyclesBreakAlubeParameter. The two are
    /// independent fields.
    /// </summary>
    public static readonly DeviceParameterModel LampFunctionTruckParameter;
    public static readonly DeviceParameterModel LampFunctionBreakAlubeParameter;
    public static readonly DeviceParameterModel CarFactorParameter;
    public static readonly DeviceParameterModel GreaseLeftAfterLowLevelParameter;
    public static readonly DeviceParameterModel DistanceDecreaseParameter;
    public static readonly DeviceParameterModel MaxSpeedDistanceDecreaseParameter;
    public static readonly DeviceParameterModel MinSpeedDistanceDecreaseParameter;
    public static readonly DeviceParameterModel ApplicationModeStateParameter;
    public static readonly DeviceParameterModel ValvePositionTimeoutParameter;
    public static readonly DeviceParameterModel RelieveValveWatchPeriodParameter;
    /// <summary>
    /// The temperature limits are separate from TemperatureTooHighError and TemperatureTooLowError.
    /// These declarations tie no limit to either error.
    /// </summary>
    public static readonly DeviceParameterModel MaxTemperatureParameter;
    public static readonly DeviceParameterModel MinTemperatureParameter;
    public static readonly DeviceParameterModel MaxPumpCurrentStateParameter;
    public static readonly DeviceParameterModel RtcDateTimeParameter;
    /// <summary>
    /// Started cycles come in six forms (1, Brake, unnumbered, 2, Time, 3), and succeeded, failed
    /// and test cycles in four forms each. That gives 6 + 4 + 4 + 4 = 18 cycle-total fields.
    /// </summary>
    public static readonly DeviceParameterModel TotalStartedCycles1Parameter;
    public static readonly DeviceParameterModel TotalStartedCyclesBrakeParameter;
    public static readonly DeviceParameterModel TotalStartedCyclesParameter;
    public static readonly DeviceParameterModel TotalStartedCycles2Parameter;
    public static readonly DeviceParameterModel TotalStartedCyclesTimeParameter;
    public static readonly DeviceParameterModel TotalStartedCycles3Parameter;
    public static readonly DeviceParameterModel TotalSucceededCycles1Parameter;
    public static readonly DeviceParameterModel TotalSucceededCyclesParameter;
    public static readonly DeviceParameterModel TotalSucceededCycles2Parameter;
    public static readonly DeviceParameterModel TotalSucceededCycles3Parameter;
    public static readonly DeviceParameterModel TotalFailedCycles1Parameter;
    public static readonly DeviceParameterModel TotalFailedCyclesParameter;
    public static readonly DeviceParameterModel TotalFailedCycles2Parameter;
    public static readonly DeviceParameterModel TotalFailedCycles3Parameter;
    public static readonly DeviceParameterModel TotalTestCycles1Parameter;
    public static readonly DeviceParameterModel TotalTestCyclesParameter;
    public static readonly DeviceParameterModel TotalTestCycles2Parameter;
    public static readonly DeviceParameterModel TotalTestCycles3Parameter;
    public static readonly DeviceParameterModel TotalBrakePulsesParameter;
    public static readonly DeviceParameterModel TotalSkippedCyclesBreakAlubeParameter;
    /// <summary>
    /// The hammer-time fields use Current, Longest and Total. Unlike the per-error triples, they
    /// say Longest rather than Largest and have no timestamp field.
    /// </summary>
    public static readonly DeviceParameterModel CurrentHammerTimeWithoutGreaseParameter;
    public static readonly DeviceParameterModel LongestHammerTimeWithoutGreaseParameter;
    public static readonly DeviceParameterModel TotalHammerTimeWithoutGreaseParameter;
    public static readonly DeviceParameterModel TotalSkippedRevolutionsTrailerParameter;
    public static readonly DeviceParameterModel TotalDistanceTravelledParameter;
    /// <summary>
    /// TotalResetsParameter is declared next to four specific reset counts. The declarations hold
    /// no rule that it equals their sum.
    /// </summary>
    public static readonly DeviceParameterModel TotalResetsParameter;
    public static readonly DeviceParameterModel TotalPowerOnParameter;
    public static readonly DeviceParameterModel TotalWatchdogParameter;
    public static readonly DeviceParameterModel TotalExternalResetsParameter;
    public static readonly DeviceParameterModel TotalSoftwareResetsParameter;
    public static readonly DeviceParameterModel TotalFramAccessParameter;
    public static readonly DeviceParameterModel TotalOperatingTimeParameter;
    public static readonly DeviceParameterModel TotalPumpingTimeParameter;
    public static readonly DeviceParameterModel PumpRevolutionTimeoutTimerParameter;
    /// <summary>
    /// The 32 pending-error fields run in the same error order. Their names use the singular Error
    /// (PendingPumpOLErrorParameter), while the counters use Errors (CurrentPumpOLErrorsParameter).
    /// </summary>
    public static readonly DeviceParameterModel PendingBatteryLowErrorParameter;
    public static readonly DeviceParameterModel PendingClockErrorParameter;
    public static readonly DeviceParameterModel PendingParamChecksumErrorParameter;
    public static readonly DeviceParameterModel PendingPumpOLErrorParameter;
    public static readonly DeviceParameterModel PendingPumpOCErrorParameter;
    public static readonly DeviceParameterModel PendingPumpSCErrorParameter;
    public static readonly DeviceParameterModel PendingValve1OLErrorParameter;
    public static readonly DeviceParameterModel PendingHammerOutputOLErrorParameter;
    public static readonly DeviceParameterModel PendingValve1SCErrorParameter;
    public static readonly DeviceParameterModel PendingHammerOutputSCErrorParameter;
    public static readonly DeviceParameterModel PendingValve2OLErrorParameter;
    public static readonly DeviceParameterModel PendingValve2SCErrorParameter;
    public static readonly DeviceParameterModel PendingLampOLErrorParameter;
    public static readonly DeviceParameterModel PendingLampOCErrorParameter;
    public static readonly DeviceParameterModel PendingBlockSwitch1OLErrorParameter;
    public static readonly DeviceParameterModel PendingBlockSwitch2OLErrorParameter;
    public static readonly DeviceParameterModel PendingBlockSwitch3OLErrorParameter;
    public static readonly DeviceParameterModel PendingBadWiringErrorParameter;
    public static readonly DeviceParameterModel PendingLowLevelErrorParameter;
    public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter;
    public static readonly DeviceParameterModel PendingTemperatureTooHighErrorParameter;
    public static readonly DeviceParameterModel PendingTemperatureTooLowErrorParameter;
    public static readonly DeviceParameterModel PendingRelieveOutlet1ErrorParameter;
    public static readonly DeviceParameterModel PendingRelieveErrorParameter;
    public static readonly DeviceParameterModel PendingRelieveOutlet2ErrorParameter;
    public static readonly DeviceParameterModel PendingRelieveOutlet3ErrorParameter;
    public static readonly DeviceParameterModel PendingBlockSwitch1ErrorParameter;
    public static readonly DeviceParameterModel PendingNoPressureDuringGreaseErrorParameter;
    public static readonly DeviceParameterModel PendingBlockSwitch2ErrorParameter;
    public static readonly DeviceParameterModel PendingBlockSwitch3ErrorParameter;
    public static readonly DeviceParameterModel PendingPumpRevTimeoutErrorParameter;
    public static readonly DeviceParameterModel PendingPowerRelayErrorParameter;
    /// <summary>
    /// The Remaining fields cover brake pulses, seconds and revolutions. They are separate from the
    /// matching ClearRemaining commands.
    /// </summary>
    public static readonly DeviceParameterModel RemainingPeriodBrakePulsesParameter;
    public static readonly DeviceParameterModel RemainingPeriodSecondsParameter;
    public static readonly DeviceParameterModel RemainingRevolutionsParameter;
    public static readonly DeviceParameterModel NumCyclesSinceLastBlockSwitch1StateChangeParameter;
    public static readonly DeviceParameterModel NumCyclesSinceLastBlockSwitch2StateChangeParameter;
    public static readonly DeviceParameterModel NumCyclesSinceLastBlockSwitch3StateChangeParameter;
    /// <summary>
    /// PumpRevsToEndRelieveWatchPeriodParameter shares the RelieveWatchPeriod stem with
    /// RelieveValveWatchPeriodParameter. Each is its own field.
    /// </summary>
    public static readonly DeviceParameterModel PumpRevsToEndRelieveWatchPeriodParameter;
    public static readonly DeviceParameterModel PowerSupplyDipCounterParameter;
    public static readonly DeviceParameterModel RemainingC3B7PulsesParameter;
    public static readonly DeviceParameterModel PumpRevsUntilReservoirEmptyParameter;
    public static readonly DeviceParameterModel CurrentlyServedOutletParameter;
    public static readonly DeviceParameterModel LampStateParameter;
    public static readonly DeviceParameterModel LampModeParameter;
    /// <summary>
    /// Part number, serial number, hardware version and layout version close the parameter list.
    /// Like every field here, each is shared across all derived device models.
    /// </summary>
    public static readonly DeviceParameterModel PartNumberParameter;
    public static readonly DeviceParameterModel SerialNumberParameter;
    public static readonly DeviceParameterModel HardwareVersionParameter;
    public static readonly DeviceParameterModel LayoutVersionParameter;

    #endregion
  }
}
