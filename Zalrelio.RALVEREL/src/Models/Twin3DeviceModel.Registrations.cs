/*
 * Builds the static catalogue of the Twin3 device model in a single static constructor: display
 * groups first, then history events and errors, then commands, then read-only and writable
 * parameters. Every registration call returns a model object that is stored in a static field, and
 * later calls read those fields back as parents, targets or dependencies. So the order of
 * statements matters: a group must be assigned before any call that names it. Each item names the
 * device-level items it depends on and the callbacks that convert, validate, enable or act on
 * their values. The callbacks are named without qualification, through the static import of
 * SharedCallbacks, or through ItemCallbacks.Instance.
 */
using System;
using Zalrelio.RALVEREL.Security;
using static Zalrelio.RALVEREL.Models.Twin3DeviceModel.SharedCallbacks;

namespace Zalrelio.RALVEREL.Models;

public abstract partial class Twin3DeviceModel : DeviceModel
{
    /// <summary>
    /// The runtime runs this once, before the first access to a static member of Twin3DeviceModel
    /// or the first construction of a derived instance. Its statements run strictly top to bottom,
    /// so a static field read here holds a value only if an earlier statement has already assigned
    /// it. That is why every RegisterGroup call comes before the events, commands and parameters
    /// that pass those groups as targets.
    /// </summary>
    static Twin3DeviceModel() {
        // Registers the interval group under ParametersGroup at position 1. It has to stay above
        // the ParametersIntervalGeneral registration, which passes this field as its parent; below
        // it, that call would read the field while still unassigned.
        ParametersIntervalGroup = DeviceItemGroupModel.RegisterGroup("ParametersInterval", typeof(Twin3DeviceModel), ParametersGroup, 1);
        // Child of the interval group at position 0. HeavyDutyTime, MediumDutyTime, LightDutyTime
        // and DutyMode register into it further down, at displayIndex 0 to 3, so it too has to
        // stay above them.
        ParametersIntervalGeneralGroup = DeviceItemGroupModel.RegisterGroup("ParametersIntervalGeneral", typeof(Twin3DeviceModel), ParametersIntervalGroup, 0);
        // The five operating-mode groups share DiagnosisOperatingModeGroup as parent and take
        // positions 0 to 4 in declaration order. Each group later receives one mode command and
        // one read-only mode flag at displayIndex 1.
        DiagnosisOperatingModeAutomaticGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeAutomatic", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 0);
        // Position 1. SetManualCommand and ManualStateParameter land here. The flag tests
        // IsOperatingMode2, one more than this position; the other four mode groups keep the same
        // offset, from Automatic at 0 testing mode 1 to FastAutomatic at 4 testing mode 5.
        DiagnosisOperatingModeManualGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeManual", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 1);
        // Position 2. It holds SetSingleTestCycleCommand, whose dependency list adds
        // PumpStateParameter and PendingErrorsParameter to the operating-mode items.
        DiagnosisOperatingModeSingleTestCycleGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeSingleTestCycle", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 2);
        // Position 3. It holds SetMultipleTestCyclesCommand, registered with the same four-item
        // list and write level as the single-cycle command.
        DiagnosisOperatingModeMultipleTestCyclesGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeMultipleTestCycles", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 3);
        // Position 4, the last mode group. Its flag tests IsOperatingMode5 and its command is
        // SetFastAutomaticCommand, which uses the single-item overload.
        DiagnosisOperatingModeFastAutomaticGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeFastAutomatic", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 4);
        // The output-control groups hang under DiagnosisOutputControlGroup at positions 0 to 4:
        // pump, valve 1, valve 2, lamp, extra. Each receives a toggle command without a
        // displayIndex and a control-state flag at displayIndex 1.
        DiagnosisOutputControlPumpGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlPump", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 0);
        // Position 1. It is the target of ToggleValve1OutputCommand and
        // Valve1OutputControlStateParameter; both read Valve1OutputStateParameter.
        DiagnosisOutputControlValve1Group = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlValve1", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 1);
        // Position 2. The valve 2 panel is wired like the valve 1 panel, but to
        // Valve2OutputStateParameter and ConvertValve2ToggleCommandValue.
        DiagnosisOutputControlValve2Group = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlValve2", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 2);
        // Position 3. It holds ToggleLampOutputCommand and LampOutputControlStateParameter, both
        // built on LampOutputStateParameter.
        DiagnosisOutputControlLampGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlLamp", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 3);
        // Position 4, the extra-output panel. Its toggle command is the only one of the five that
        // does not list SetOutputsCommand, and it takes its write level from
        // ExtraOutputStateParameter.
        DiagnosisOutputControlExtraGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlExtra", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 4);
        // Positions under DiagnosisGroup are sparse in this constructor: 7 here, 50 for the
        // pre-failure counters and 110 for the DTC group.
        DiagnosisJ1939StatusGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisJ1939Status", typeof(Twin3DeviceModel), DiagnosisGroup, 7);
        // Position 50 under DiagnosisGroup. Five read-only items land here: PumpOCCount at 0,
        // SupplyDipCount at 1, LowLevelCount at 2, LowPressureACount at 3 and LowPressureBCount at
        // 4.
        DiagnosisPreFailureCountersGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisPreFailureCounters", typeof(Twin3DeviceModel), DiagnosisGroup, 50);
        // Position 110 under DiagnosisGroup. It has to be assigned before the seventeen DTC groups
        // that follow, since each of them passes this field as its parent.
        DiagnosisDtcGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc", typeof(Twin3DeviceModel), DiagnosisGroup, 110);
        // The DTC groups are declared in a different order from their positions: 5, 3, 4, 9, 10,
        // 16, 12, 13, 14, 15, 1, 7, 6, 21, 22, 20, 23. Positions 0, 2, 8, 11, 17, 18 and 19 are
        // not taken by any DTC group here. When adding one, check the position number, not the
        // line order.
        DiagnosisDtc5524_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5524_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 5);
        // Declared second but given position 3, below the 5 of the group above it.
        DiagnosisDtc5522_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5522_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 3);
        DiagnosisDtc5523_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5523_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 4);
        // Position 9 follows 4 directly in the declaration; positions 6 and 7 appear further down
        // and 8 is not used.
        DiagnosisDtc5527_05Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5527_05", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 9);
        DiagnosisDtc5527_06Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5527_06", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 10);
        // Position 16 is declared before positions 12 to 15, which follow it.
        DiagnosisDtc3597_04Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc3597_04", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 16);
        DiagnosisDtc5528_05Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5528_05", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 12);
        DiagnosisDtc5528_06Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5528_06", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 13);
        DiagnosisDtc5529_05Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5529_05", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 14);
        DiagnosisDtc5529_06Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5529_06", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 15);
        // Position 1 is the lowest DTC position used, though this group is declared eleventh.
        DiagnosisDtc5519_18Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5519_18", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 1);
        DiagnosisDtc5526_11Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5526_11", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 7);
        DiagnosisDtc5525_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5525_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 6);
        // Positions 21, 22 and 20 are declared in that order, so the last three groups do not
        // follow a rising sequence either.
        DiagnosisDtc5531_04Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5531_04", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 21);
        DiagnosisDtc0629_12Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc0629_12", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 22);
        DiagnosisDtc0628_12Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc0628_12", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 20);
        // Position 23 is the highest DTC position and the last declared.
        DiagnosisDtc5521_11Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5521_11", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 23);
        // Position 0 under DebugGroup, the only group this constructor registers under DebugGroup.
        DebugCanControllerCountersGroup = DeviceItemGroupModel.RegisterGroup("DebugCanControllerCounters", typeof(Twin3DeviceModel), DebugGroup, 0);
        // The sixteen process-error counter groups take positions 0 to 15 under
        // TotalCountersProcessErrorsGroup. The order matches the displayIndex values 0 to 15 of
        // the matching error records and of the pending flags in
        // DiagnosisPendingProcessErrorsGroup. A new process error needs a slot in all three
        // sequences to keep them aligned.
        TotalCountersProcessErrorsLowLevelGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowLevel", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 0);
        // Each error-counter group receives four items: the current count at displayIndex 2, the
        // largest count at 3, the timestamp of the largest at 4, and a Total item registered
        // without a displayIndex.
        TotalCountersProcessErrorsEmptyReservoirGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsEmptyReservoir", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 1);
        // Position 2 holds the LowPressure counters. The error record also uses displayIndex 2,
        // and the pending flag reads HasError22 at displayIndex 2.
        TotalCountersProcessErrorsLowPressureGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressure", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 2);
        // Position 3. The LowPressureA counters here are separate from the pre-failure
        // LowPressureACount, which reads its own device item in DiagnosisPreFailureCountersGroup.
        TotalCountersProcessErrorsLowPressureAGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressureA", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 3);
        TotalCountersProcessErrorsLowPressureBGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressureB", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 4);
        // Positions 5 and 6 hold the pressure-before-cycle pair for A and B; their error records
        // carry the same displayIndex values.
        TotalCountersProcessErrorsPressureBeforeCycleAGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureBeforeCycleA", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 5);
        TotalCountersProcessErrorsPressureBeforeCycleBGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureBeforeCycleB", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 6);
        // Position 7. The pressure-sensor pending flag reads HasError26, one of the two highest
        // bit numbers used by the pending flags.
        TotalCountersProcessErrorsPressureSensorGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureSensor", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 7);
        // Position 8. The pump-disabled pending flag reads HasError21.
        TotalCountersProcessErrorsPumpDisabledGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpDisabled", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 8);
        // The pump OL and OC groups at positions 9 and 10 are followed by PumpRetry at 11. The
        // retry error is declared under the note about stricter levels.
        TotalCountersProcessErrorsPumpOLGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpOL", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 9);
        TotalCountersProcessErrorsPumpOCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpOC", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 10);
        TotalCountersProcessErrorsPumpRetryGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpRetry", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 11);
        // Positions 12 to 15 hold valve 1 OL, valve 1 OC, valve 2 OL and valve 2 OC. The same four
        // take error displayIndex 12 to 15 and read pending bits 14 to 17.
        TotalCountersProcessErrorsValve1OLGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve1OL", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 12);
        TotalCountersProcessErrorsValve1OCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve1OC", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 13);
        TotalCountersProcessErrorsValve2OLGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve2OL", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 14);
        TotalCountersProcessErrorsValve2OCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve2OC", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 15);
        // The seven system-error counter groups take positions 0 to 6 under
        // TotalCountersSystemErrorsGroup. Their error records carry displayIndex 16 to 22 in the
        // same order, and their pending flags carry 0 to 6. For example, BadWiring is 0 here, 16
        // as an error and 0 as a pending flag.
        TotalCountersSystemErrorsBadWiringGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsBadWiring", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 0);
        // Position 1, LampOC. The error displayIndex is 17 = 16 + 1 and the pending flag reads
        // HasError11.
        TotalCountersSystemErrorsLampOCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLampOC", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 1);
        // Positions 2 and 3 hold temperature too low and too high, the reverse of the order in
        // which their errors are declared.
        TotalCountersSystemErrorsTemperatureTooLowGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsTemperatureTooLow", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 2);
        TotalCountersSystemErrorsTemperatureTooHighGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsTemperatureTooHigh", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 3);
        // Position 4, the parameter checksum. Its error record is registered with displayIndex 20.
        TotalCountersSystemErrorsParameterChecksumGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsParameterChecksum", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 4);
        // Position 5, BatteryLow. Its error record has displayIndex 21 and its pending flag reads
        // HasError0.
        TotalCountersSystemErrorsBatteryLowGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsBatteryLow", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 5);
        // Position 6, Clock, the last system group. It matches error displayIndex 22 and pending
        // flag displayIndex 6.
        TotalCountersSystemErrorsClockGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsClock", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 6);
        // Registers a history event into HistoryDataGroup as a DeviceAbsoluteEventRecord. Its
        // dependency list names the device's own event item first, then ProductionDateParameter
        // and ClockCorrectionParameter of GilpDevice. Every event and error in this constructor
        // repeats those two items. PowerOn uses its own converter and is readable from
        // FactoryAgent level.
        PowerOnEvent = DeviceItemModel.RegisterEvent(
            "PowerOn",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PowerEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertPowerOnEvent,
            accessLevelRead: AccessLevel.FactoryAgent,
            isVisibleCallback: null, displayIndex: 50);
        // Shares the device item Twin3Device.PowerEvent with PowerOn. The two registrations differ
        // only in name, converter (ConvertPowerOffEvent) and displayIndex (51 against 50).
        PowerOffEvent = DeviceItemModel.RegisterEvent(
            "PowerOff",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PowerEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertPowerOffEvent,
            accessLevelRead: AccessLevel.FactoryAgent,
            isVisibleCallback: null, displayIndex: 51);
        // Communication and ParameterChanged share ConvertUserIDEvent and the FactoryAgent read
        // level. The Communication device item is also the only dependency of
        // LastAccessUserIDParameter and the first of LastAccessTimestampParameter.
        CommunicationEvent = DeviceItemModel.RegisterEvent(
            "Communication",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.CommunicationEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertUserIDEvent,
            accessLevelRead: AccessLevel.FactoryAgent,
            isVisibleCallback: null, displayIndex: 52);
        // No accessLevelRead is passed here. The only events in this constructor that pass
        // FactoryAgent are PowerOn, PowerOff, Communication, ParameterChanged and
        // AccessLevelAltered.
        StartPumpCycleAEvent = DeviceItemModel.RegisterEvent(
            "StartPumpCycleA",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.StartPumpCycleAEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 56);
        // Its displayIndex 53 falls between Communication (52) and AccessLevelAltered (54),
        // although it is declared between the two StartPumpCycle events. The ParameterChanged
        // device item also feeds LastChangeUserID and LastChangeTimestamp.
        ParameterChangedEvent = DeviceItemModel.RegisterEvent(
            "ParameterChanged",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChangedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertUserIDEvent,
            accessLevelRead: AccessLevel.FactoryAgent,
            isVisibleCallback: null, displayIndex: 53);
        // Pairs with StartPumpCycleA: same converter, ConvertEvent, and the next displayIndex, 57.
        StartPumpCycleBEvent = DeviceItemModel.RegisterEvent(
            "StartPumpCycleB",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.StartPumpCycleBEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 57);
        // Uses ConvertEndPumpCycleEvent, not the plain ConvertEvent of the two start events. Its
        // displayIndex 58 follows the start pair at 56 and 57.
        EndPumpCycleEvent = DeviceItemModel.RegisterEvent(
            "EndPumpCycle",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.EndPumpCycleEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEndPumpCycleEvent,
            isVisibleCallback: null, displayIndex: 58);
        // displayIndex 72. With SprocketSessionStateChanged (71), PdVarChecksumError (73) and
        // PowerOffAfterCurrentTime (74) it fills the top of the 50 to 74 event range, in which 70
        // is not taken by any event.
        SupplyVoltageAboveLimitEvent = DeviceItemModel.RegisterEvent(
            "SupplyVoltageAboveLimit",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SupplyVoltageAboveLimitEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 72);
        // ConvertSprocketSessionEvent is bound to this event alone in this constructor.
        SprocketSessionStateChangedEvent = DeviceItemModel.RegisterEvent(
            "SprocketSessionStateChanged",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SprocketSessionStateChangedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertSprocketSessionEvent,
            isVisibleCallback: null, displayIndex: 71);
        // ConvertUserIDClockCorrectionEvent is one of three user-ID converters used here, along
        // with ConvertUserIDEvent and ConvertUserIDAccessLevelEvent. This one passes no access
        // level, unlike the other two events that use a user-ID converter.
        ClockCorrectionChangedEvent = DeviceItemModel.RegisterEvent(
            "ClockCorrectionChanged",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockCorrectionChangedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertUserIDClockCorrectionEvent,
            isVisibleCallback: null, displayIndex: 55);
        // displayIndex 60 comes just before StartFastAutomaticCycles (61) and
        // EndFastAutomaticCycles (62). The 24 events use 50 to 69 and 71 to 74 once each.
        TestCycleStartedEvent = DeviceItemModel.RegisterEvent(
            "TestCycleStarted",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TestCycleStartedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 60);
        // This event keeps the level of its device item.
        PowerOffAfterCurrentTimeEvent = DeviceItemModel.RegisterEvent(
            "PowerOffAfterCurrentTime",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PowerOffAfterCurrentTimeEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 74);
        // This event keeps the level of its device item.
        PdVarChecksumErrorEvent = DeviceItemModel.RegisterEvent(
            "PdVarChecksumError",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PdVarChecksumErrorEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 73);
        // Readable from FactoryAgent level and converted with ConvertUserIDAccessLevelEvent. Its
        // displayIndex 54 keeps it among the four user-related events at 52 to 55.
        AccessLevelAlteredEvent = DeviceItemModel.RegisterEvent(
            "AccessLevelAltered",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.AccessLevelAlteredEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertUserIDAccessLevelEvent,
            accessLevelRead: AccessLevel.FactoryAgent,
            isVisibleCallback: null, displayIndex: 54);
        // ProgramStateChanged uses ConvertPumpStateEvent; the converter's name does not follow the
        // event's name, so look for the converter when changing how this record is read.
        ProgramStateChangedEvent = DeviceItemModel.RegisterEvent(
            "ProgramStateChanged",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ProgramStateChangedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertPumpStateEvent,
            isVisibleCallback: null, displayIndex: 63);
        // ConvertPumpDurationEvent is used by this event alone. Its displayIndex 59 sits right
        // after EndPumpCycle at 58.
        LastPumpingDurationEvent = DeviceItemModel.RegisterEvent(
            "LastPumpingDuration",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LastPumpingDurationEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertPumpDurationEvent,
            isVisibleCallback: null, displayIndex: 59);
        // The pump, valve 1 and valve 2 on/off events take displayIndex 64 to 69 in on/off pairs,
        // and all six use ConvertEvent.
        PumpOnEvent = DeviceItemModel.RegisterEvent(
            "PumpOn",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOnEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 64);
        // Off partner of PumpOn, at the next displayIndex, 65.
        PumpOffEvent = DeviceItemModel.RegisterEvent(
            "PumpOff",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOffEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 65);
        // Valve 1 on and off take 66 and 67, between the pump pair and the valve 2 pair.
        Valve1OnEvent = DeviceItemModel.RegisterEvent(
            "Valve1On",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OnEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 66);
        // Off partner of Valve1On, with the same converter and dependency layout.
        Valve1OffEvent = DeviceItemModel.RegisterEvent(
            "Valve1Off",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OffEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 67);
        // Valve 2 on and off take 68 and 69, the last of the six output events.
        Valve2OnEvent = DeviceItemModel.RegisterEvent(
            "Valve2On",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OnEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 68);
        // Off partner of Valve2On. 70, the next index, is not used by any event.
        Valve2OffEvent = DeviceItemModel.RegisterEvent(
            "Valve2Off",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OffEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertEvent,
            isVisibleCallback: null, displayIndex: 69);
        // The start and end fast-automatic events bind the same converter,
        // ConvertFastAutomaticCyclesEvent, and differ in their device item and displayIndex.
        StartFastAutomaticCyclesEvent = DeviceItemModel.RegisterEvent(
            "StartFastAutomaticCycles",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.StartFastAutomaticCyclesEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertFastAutomaticCyclesEvent,
            isVisibleCallback: null, displayIndex: 61);
        // End of the fast-automatic pair at displayIndex 62; the last event registration before
        // the errors.
        EndFastAutomaticCyclesEvent = DeviceItemModel.RegisterEvent(
            "EndFastAutomaticCycles",
            HistoryDataGroup,
            typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.EndFastAutomaticCyclesEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertFastAutomaticCyclesEvent,
            isVisibleCallback: null, displayIndex: 62);
        // All error records use ConvertErrorError. Their display indexes (0 to 22) fix the order in
        // the error history, independent of the order of declaration here.
        BatteryLowError = DeviceItemModel.RegisterError(
            "BatteryLow",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryLowError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 21);
        // Registered as DeviceAbsoluteErrorRecord in HistoryDataGroup, like the other 22 errors.
        // displayIndex 22 is the highest error index, and Clock is also the last system error in
        // the counter and pending groups.
        ClockError = DeviceItemModel.RegisterError(
            "Clock",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 22);
        // Error index 20. Its counter group sits at position 4 and its pending flag at
        // displayIndex 4 under the system errors, that is 20 − 16.
        ParameterChecksumError = DeviceItemModel.RegisterError(
            "ParameterChecksum",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChecksumError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 20);
        // Process error with index 5, the same number as its counter group position and its
        // pending flag's displayIndex. Its pending bit is HasError3.
        PressureBeforeCycleAError = DeviceItemModel.RegisterError(
            "PressureBeforeCycleA",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleAError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 5);
        // Index 3, matching the counter group position and the pending displayIndex. Its pending
        // bit is HasError4.
        LowPressureAError = DeviceItemModel.RegisterError(
            "LowPressureA",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureAError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 3);
        // Index 4, the B counterpart of LowPressureA. Its pending bit is HasError5.
        LowPressureBError = DeviceItemModel.RegisterError(
            "LowPressureB",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 4);
        // Index 9. Its pending bit is HasError6, so bit numbers and display indexes do not follow
        // each other here.
        PumpOLError = DeviceItemModel.RegisterError(
            "PumpOL",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOLError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 9);
        // Index 10, right after PumpOL. Its pending bit is HasError7.
        PumpOCError = DeviceItemModel.RegisterError(
            "PumpOC",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 10);
        // Index 0, the first process error by displayIndex. Its pending flag reads HasError8 and
        // passes a FactoryAgent read level.
        LowLevelError = DeviceItemModel.RegisterError(
            "LowLevel",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 0);
        // PumpRetry and LowPressure errors and their counter items below keep the stricter level of
        // their device items.
        PumpRetryError = DeviceItemModel.RegisterError(
            "PumpRetry",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpRetryError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 11);
        // System error at index 17. Its pending bit is HasError11.
        LampOCError = DeviceItemModel.RegisterError(
            "LampOC",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 17);
        // Index 16, the first system error by displayIndex. Its pending bit is HasError12.
        BadWiringError = DeviceItemModel.RegisterError(
            "BadWiring",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.BadWiringError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 16);
        // Index 12, the first of the four valve errors at 12 to 15. Its pending bit is HasError14.
        Valve1OLError = DeviceItemModel.RegisterError(
            "Valve1OL",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OLError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 12);
        // Index 13. Its pending bit is HasError15.
        Valve1OCError = DeviceItemModel.RegisterError(
            "Valve1OC",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 13);
        // Index 14. Its pending bit is HasError16.
        Valve2OLError = DeviceItemModel.RegisterError(
            "Valve2OL",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OLError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 14);
        // Index 15, the last process error by displayIndex. Its pending bit is HasError17.
        Valve2OCError = DeviceItemModel.RegisterError(
            "Valve2OC",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 15);
        // Index 19. Its pending bit is HasError18, so the too-high and too-low errors swap order
        // between display index and bit number.
        TemperatureTooHighError = DeviceItemModel.RegisterError(
            "TemperatureTooHigh",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooHighError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 19);
        // Index 18. Its pending bit is HasError19.
        TemperatureTooLowError = DeviceItemModel.RegisterError(
            "TemperatureTooLow",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooLowError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 18);
        // Index 1. Its pending bit is HasError20.
        EmptyReservoirError = DeviceItemModel.RegisterError(
            "EmptyReservoir",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.EmptyReservoirError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 1);
        // Index 8. Its pending bit is HasError21.
        PumpDisabledError = DeviceItemModel.RegisterError(
            "PumpDisabled",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpDisabledError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 8);
        // Index 2. Its pending flag reads HasError22 and passes FactoryAgent as read level, as the
        // LowLevel and PumpRetry flags do.
        LowPressureError = DeviceItemModel.RegisterError(
            "LowPressure",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 2);
        // Index 7. Its pending bit is HasError26.
        PressureSensorError = DeviceItemModel.RegisterError(
            "PressureSensor",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureSensorError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 7);
        // Index 6, the last error declared. Its pending bit is HasError27, the highest bit tested
        // by any pending flag here.
        PressureBeforeCycleBError = DeviceItemModel.RegisterError(
            "PressureBeforeCycleB",
            HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleBError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertErrorError,
            isVisibleCallback: null, displayIndex: 6);
        // SetProductionDate stores the current time as the production date and resets the clock
        // correction. Writing requires FactoryAgent level.
        SetProductionDateCommand = DeviceItemModel.RegisterCommand(
            "SetProductionDate",
            InfoDeviceGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            SetProductionDateToNow, null, null,
            accessLevelWrite: AccessLevel.FactoryAgent,
            displayIndex: 21);
        // SyncRtc sets the clock correction so that the device date/time reads the current time.
        SyncRtcCommand = DeviceItemModel.RegisterCommand(
            "SyncRtc",
            InfoDeviceGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.DateTimeParameter
            ],
            UpdateClockDeviation, null, null,
            accessLevelWrite: AccessLevel.FactoryAgent,
            displayIndex: 23);
        // Sends Twin3Device.RestoreFlashCommand through SetTrigger. Of the three restore commands
        // in this group, only RestoreFactory and RestoreCustomer pass confirm: true.
        RestoreFlashCommand = DeviceItemModel.RegisterCommand(
            "RestoreFlash",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.RestoreFlashCommand ],
            SetTrigger,
            displayIndex: 6);
        // Binds RemainingTimeParameter with ClearValue as action and IsValueSet as the next
        // callback. displayIndex 3 puts it right after the RemainingTime read-out at 2 in
        // DiagnosisGeneralGroup.
        ClearRemainingTimeCommand = DeviceItemModel.RegisterCommand(
            "ClearRemainingTime",
            DiagnosisGeneralGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingTimeParameter
            ],
            ClearValue,
            IsValueSet,
            displayIndex: 3);
        // Lists SetOutputsCommand, the pump state and the operating mode.
        // ConvertPumpToggleCommandValue builds the command value; IsInManualMode is the callback
        // after it, the same one the valve and lamp toggles pass. The write level is read from
        // SetOutputsCommand.AccessLevelWrite, so it follows that device item.
        TogglePumpOutputCommand = DeviceItemModel.RegisterCommand(
            "TogglePumpOutput",
            DiagnosisOutputControlPumpGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            ConvertPumpToggleCommandValue,
            IsInManualMode, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        // Same layout as the pump toggle, with Valve1OutputStateParameter and
        // ConvertValve1ToggleCommandValue.
        ToggleValve1OutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleValve1Output",
            DiagnosisOutputControlValve1Group,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            ConvertValve1ToggleCommandValue,
            IsInManualMode, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        // Same layout again, for valve 2 and ConvertValve2ToggleCommandValue.
        ToggleValve2OutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleValve2Output",
            DiagnosisOutputControlValve2Group,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            ConvertValve2ToggleCommandValue,
            IsInManualMode, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        // The last of the four toggles that go through SetOutputsCommand; it uses
        // LampOutputStateParameter and ConvertLampToggleCommandValue.
        ToggleLampOutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleLampOutput",
            DiagnosisOutputControlLampGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            ConvertLampToggleCommandValue,
            IsInManualMode, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        // Passes Twin3Device.ClearFramCommand to SetTrigger. displayIndex 100 is far above the
        // other InfoDeviceGroup indexes (0, 1 and 20 to 23). No confirm argument is passed.
        MasterResetCommand = DeviceItemModel.RegisterCommand(
            "MasterReset",
            InfoDeviceGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.ClearFramCommand,
            SetTrigger,
            displayIndex: 100);
        // The mode commands send a Twin3SetOperatingMode value as the command argument.
        SetAutomaticCommand = DeviceItemModel.RegisterCommand(
            "SetAutomatic",
            DiagnosisOperatingModeAutomaticGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
            SetAutomaticMode);
        // Single-item overload: only SetOperatingModeCommand and the action SetManualMode. No
        // enabling callback is passed, unlike the two test-cycle commands.
        SetManualCommand = DeviceItemModel.RegisterCommand(
            "SetManual",
            DiagnosisOperatingModeManualGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
            SetManualMode);
        // Besides the command, it lists the operating mode, pump state and pending errors, the
        // items CanSetSingleTestCycleMode is registered alongside. The write level is taken from
        // SetOperatingModeCommand.AccessLevelWrite.
        SetSingleTestCycleCommand = DeviceItemModel.RegisterCommand(
            "SetSingleTestCycle",
            DiagnosisOperatingModeSingleTestCycleGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter
            ],
            SetSingleTestCycleMode,
            CanSetSingleTestCycleMode, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand.AccessLevelWrite);
        // Mirrors the single-cycle command, with SetMultipleTestCyclesMode as action and
        // CanSetMultipleTestCyclesMode as the callback after it.
        SetMultipleTestCyclesCommand = DeviceItemModel.RegisterCommand(
            "SetMultipleTestCycles",
            DiagnosisOperatingModeMultipleTestCyclesGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter
            ],
            SetMultipleTestCyclesMode,
            CanSetMultipleTestCyclesMode, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand.AccessLevelWrite);
        // Single-item form like SetAutomatic and SetManual; SetFastAutomaticMode supplies the
        // argument.
        SetFastAutomaticCommand = DeviceItemModel.RegisterCommand(
            "SetFastAutomatic",
            DiagnosisOperatingModeFastAutomaticGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
            SetFastAutomaticMode);
        // The history-clearing commands go through the generic CommandCommand with Twin3Command
        // codes.
        ClearErrorHistoryCommand = DeviceItemModel.RegisterCommand(
            "ClearErrorHistory",
            HistoryCommandsGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.CommandCommand,
            SendClearErrorsCommand);
        // Same device command as ClearErrorHistory but with the action SendClearEventsCommand.
        // displayIndex 1 follows ClearErrorHistory, which passes none.
        ClearEventHistoryCommand = DeviceItemModel.RegisterCommand(
            "ClearEventHistory",
            HistoryCommandsGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.CommandCommand,
            SendClearEventsCommand,
            displayIndex: 1);
        // SaveFactory at 4 and RestoreFactory at 5 sit between the customer pair (2, 3) and
        // RestoreFlash (6); the ParameterState and ParameterName read-outs take 0 and 1 of this
        // group.
        SaveFactoryCommand = DeviceItemModel.RegisterCommand(
            "SaveFactory",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SaveFactoryCommand,
            SetTrigger,
            displayIndex: 4);
        // Carries confirm: true, as RestoreCustomer does.
        RestoreFactoryCommand = DeviceItemModel.RegisterCommand(
            "RestoreFactory",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RestoreFactoryCommand,
            SetTrigger,
            confirm: true,
            displayIndex: 5);
        // Lowest-numbered command in the load/save group, at displayIndex 2.
        SaveCustomerCommand = DeviceItemModel.RegisterCommand(
            "SaveCustomer",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SaveCustomerCommand,
            SetTrigger,
            displayIndex: 2);
        // The customer restore counterpart, also with confirm: true.
        RestoreCustomerCommand = DeviceItemModel.RegisterCommand(
            "RestoreCustomer",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RestoreCustomerCommand,
            SetTrigger,
            confirm: true,
            displayIndex: 3);
        // Not routed through SetOutputsCommand. Its list is the extra output state, the operating
        // mode and ExtraIOOptionsParameter, and CanToggleExtraOutput takes the place
        // IsInManualMode has in the other toggles.
        ToggleExtraOutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleExtraOutput",
            DiagnosisOutputControlExtraGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            ToggleExtraOutput,
            CanToggleExtraOutput, null,
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter.AccessLevelWrite);
        // Hands ResetCounters a list of 17 totals. TotalTestCycles is not in the list; it is
        // derived through GetSum from TotalSingleTest and TotalMultipleTest, which are. The five
        // reset counters and TotalFramAccess in the same group are not in the list. displayIndex
        // 27 lies above the 0 to 23 used by the counters.
        ClearSystemCountersCommand = DeviceItemModel.RegisterCommand(
            "ClearSystemCounters",
            TotalCountersSystemCountersGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSingleTestParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMultipleTestParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpModeChangeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalStartedCyclesAParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalStartedCyclesBParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFailedCyclesAParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFailedCyclesBParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalOperatingTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSucceededCyclesParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalHeavyDutyParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMediumDutyParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLightDutyParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalCommandActiveParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSprocketSessionsParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSprocketSessionTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFastAutomaticCyclesParameter
            ],
            ResetCounters,
            displayIndex: 27);
        // Current error count, typed int. It depends on the error item alone, with no clock items,
        // and uses ConvertCurrentXErrorsParameter, the converter that every Current…Errors item
        // here shares.
        CurrentBatteryLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentBatteryLowErrors",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryLowError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest error count, typed int, from the same single error item through
        // ConvertLargestXErrorsParameter.
        LargestBatteryLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestBatteryLowErrors",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryLowError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Timestamp of the largest count. Unlike the two counts, it adds ProductionDateParameter
        // and ClockCorrectionParameter, the same pair the history records list, and returns a
        // DateTimeOffset.
        LargestBatteryLowTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestBatteryLowTimestamp",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryLowError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // The Clock error's current count, in the Clock counter group at position 6.
        CurrentClockErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentClockErrors",
            TotalCountersSystemErrorsClockGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest Clock count, at displayIndex 3 like every other Largest…Errors item.
        LargestClockErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestClockErrors",
            TotalCountersSystemErrorsClockGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Timestamp for the Clock error, again depending on the error item and both clock items.
        LargestClockTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestClockTimestamp",
            TotalCountersSystemErrorsClockGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // The current count for the parameter checksum error uses the same converter as the other
        // error counters.
        CurrentParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentParameterChecksumErrors",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChecksumError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest parameter checksum count.
        LargestParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestParameterChecksumErrors",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChecksumError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Timestamp of the largest parameter checksum count.
        LargestParameterChecksumTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestParameterChecksumTimestamp",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChecksumError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // The first process-error counter block declared, although its group sits at position 5.
        CurrentPressureBeforeCycleAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPressureBeforeCycleAErrors",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleAError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest count for the pressure-before-cycle A error.
        LargestPressureBeforeCycleAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureBeforeCycleAErrors",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleAError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Its timestamp, with the two clock items after the error item.
        LargestPressureBeforeCycleATimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureBeforeCycleATimestamp",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleAError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // LowPressureA counters, separate from the pre-failure LowPressureACount device item.
        CurrentLowPressureAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowPressureAErrors",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureAError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest LowPressureA count.
        LargestLowPressureAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureAErrors",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureAError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // LowPressureA timestamp.
        LargestLowPressureATimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureATimestamp",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureAError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // LowPressureB counters, built the same way as those for A.
        CurrentLowPressureBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowPressureBErrors",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest LowPressureB count.
        LargestLowPressureBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureBErrors",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // LowPressureB timestamp.
        LargestLowPressureBTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureBTimestamp",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Pump OL current count. The pending flag for the same error reads HasError6.
        CurrentPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpOLErrors",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOLError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest pump OL count.
        LargestPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpOLErrors",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOLError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Pump OL timestamp.
        LargestPumpOLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpOLTimestamp",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOLError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Pump OC current count. It is distinct from PumpOCCount, which reads
        // PumpOutputStateParameter, not the error item.
        CurrentPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpOCErrors",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOCError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest pump OC count.
        LargestPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpOCErrors",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOCError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Pump OC timestamp.
        LargestPumpOCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpOCTimestamp",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // LowLevel current count. It differs from LowLevelCount in the pre-failure group, which
        // reads its own device item.
        CurrentLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowLevelErrors",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest LowLevel count.
        LargestLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowLevelErrors",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // LowLevel timestamp.
        LargestLowLevelTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowLevelTimestamp",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // PumpRetry current count, for the error that the earlier note ties to its device item's
        // level.
        CurrentPumpRetryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpRetryErrors",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpRetryError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest PumpRetry count.
        LargestPumpRetryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpRetryErrors",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpRetryError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // PumpRetry timestamp.
        LargestPumpRetryTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpRetryTimestamp",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpRetryError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // LampOC current count, in the system counters at position 1.
        CurrentLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLampOCErrors",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOCError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest LampOC count.
        LargestLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLampOCErrors",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOCError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // LampOC timestamp.
        LargestLampOCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLampOCTimestamp",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // BadWiring current count, at position 0 of the system counters.
        CurrentBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentBadWiringErrors",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BadWiringError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest BadWiring count.
        LargestBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestBadWiringErrors",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BadWiringError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // BadWiring timestamp.
        LargestBadWiringTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestBadWiringTimestamp",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.BadWiringError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Valve 1 OL current count; the four valve blocks follow in OL/OC order for valve 1, then
        // valve 2.
        CurrentValve1OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve1OLErrors",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OLError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest valve 1 OL count.
        LargestValve1OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve1OLErrors",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OLError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Valve 1 OL timestamp.
        LargestValve1OLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve1OLTimestamp",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OLError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Valve 1 OC current count.
        CurrentValve1OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve1OCErrors",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OCError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest valve 1 OC count.
        LargestValve1OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve1OCErrors",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OCError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Valve 1 OC timestamp.
        LargestValve1OCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve1OCTimestamp",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Valve 2 OL current count.
        CurrentValve2OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve2OLErrors",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OLError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest valve 2 OL count.
        LargestValve2OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve2OLErrors",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OLError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Valve 2 OL timestamp.
        LargestValve2OLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve2OLTimestamp",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OLError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Valve 2 OC current count.
        CurrentValve2OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve2OCErrors",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OCError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest valve 2 OC count.
        LargestValve2OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve2OCErrors",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OCError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Valve 2 OC timestamp.
        LargestValve2OCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve2OCTimestamp",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OCError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Temperature-too-high current count, at system counter position 3.
        CurrentTemperatureTooHighErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentTemperatureTooHighErrors",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooHighError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest temperature-too-high count.
        LargestTemperatureTooHighErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestTemperatureTooHighErrors",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooHighError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Temperature-too-high timestamp.
        LargestTemperatureTooHighTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestTemperatureTooHighTimestamp",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooHighError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Temperature-too-low current count, at system counter position 2.
        CurrentTemperatureTooLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentTemperatureTooLowErrors",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooLowError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest temperature-too-low count.
        LargestTemperatureTooLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestTemperatureTooLowErrors",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooLowError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Temperature-too-low timestamp.
        LargestTemperatureTooLowTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestTemperatureTooLowTimestamp",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooLowError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Empty reservoir current count, at process counter position 1.
        CurrentEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentEmptyReservoirErrors",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.EmptyReservoirError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest empty reservoir count.
        LargestEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestEmptyReservoirErrors",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.EmptyReservoirError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Empty reservoir timestamp.
        LargestEmptyReservoirTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestEmptyReservoirTimestamp",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.EmptyReservoirError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Pump disabled current count.
        CurrentPumpDisabledErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpDisabledErrors",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpDisabledError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest pump disabled count.
        LargestPumpDisabledErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpDisabledErrors",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpDisabledError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Pump disabled timestamp.
        LargestPumpDisabledTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpDisabledTimestamp",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpDisabledError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // LowPressure current count, whose counter block, like its error, falls under the note on
        // stricter levels.
        CurrentLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowPressureErrors",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest LowPressure count.
        LargestLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureErrors",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // LowPressure timestamp.
        LargestLowPressureTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureTimestamp",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Pressure sensor current count.
        CurrentPressureSensorErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPressureSensorErrors",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureSensorError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest pressure sensor count.
        LargestPressureSensorErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureSensorErrors",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureSensorError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Pressure sensor timestamp.
        LargestPressureSensorTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureSensorTimestamp",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureSensorError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // Pressure-before-cycle B current count, the last counter block.
        CurrentPressureBeforeCycleBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPressureBeforeCycleBErrors",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleBError ],
            ConvertCurrentXErrorsParameter,
            isVisibleCallback: null, displayIndex: 2);
        // Largest pressure-before-cycle B count.
        LargestPressureBeforeCycleBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureBeforeCycleBErrors",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleBError ],
            ConvertLargestXErrorsParameter,
            isVisibleCallback: null, displayIndex: 3);
        // Pressure-before-cycle B timestamp, ending the 69 Current, Largest and timestamp items
        // (three for each of the 23 errors).
        LargestPressureBeforeCycleBTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureBeforeCycleBTimestamp",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleBError,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLargestXTimestampParameter,
            isVisibleCallback: null, displayIndex: 4);
        // The Total items use the five-argument overload: a long type, a single device item, and
        // no converter, access level or displayIndex. The Current and Largest counts beside them
        // are typed int.
        TotalBatteryLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalBatteryLowErrors",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalBatteryLowErrorsParameter);
        // Clock total, read from its own device item, not from ClockError.
        TotalClockErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalClockErrors",
            TotalCountersSystemErrorsClockGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalClockErrorsParameter);
        // Parameter checksum total.
        TotalParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalParameterChecksumErrors",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalParameterChecksumErrorsParameter);
        // Pressure-before-cycle A total.
        TotalPressureBeforeCycleAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPressureBeforeCycleAErrors",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPressureBeforeCycleAErrorsParameter);
        // LowPressureA total.
        TotalLowPressureAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowPressureAErrors",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowPressureAErrorsParameter);
        // LowPressureB total.
        TotalLowPressureBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowPressureBErrors",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowPressureBErrorsParameter);
        // Pump OL total.
        TotalPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpOLErrors",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpOLErrorsParameter);
        // Pump OC total.
        TotalPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpOCErrors",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpOCErrorsParameter);
        // LowLevel total.
        TotalLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowLevelErrors",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowLevelErrorsParameter);
        // PumpRetry total.
        TotalPumpRetryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpRetryErrors",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpRetryErrorsParameter);
        // LampOC total.
        TotalLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLampOCErrors",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLampOCErrorsParameter);
        // BadWiring total.
        TotalBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalBadWiringErrors",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalBadWiringErrorsParameter);
        // Valve 1 OL total.
        TotalValve1OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve1OLErrors",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve1OLErrorsParameter);
        // Valve 1 OC total.
        TotalValve1OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve1OCErrors",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve1OCErrorsParameter);
        // Valve 2 OL total.
        TotalValve2OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve2OLErrors",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve2OLErrorsParameter);
        // Valve 2 OC total.
        TotalValve2OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve2OCErrors",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve2OCErrorsParameter);
        // Temperature-too-high total.
        TotalTemperatureTooHighErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalTemperatureTooHighErrors",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalTemperatureTooHighErrorsParameter);
        // Temperature-too-low total.
        TotalTemperatureTooLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalTemperatureTooLowErrors",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalTemperatureTooLowErrorsParameter);
        // Empty reservoir total.
        TotalEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalEmptyReservoirErrors",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalEmptyReservoirErrorsParameter);
        // Pump disabled total.
        TotalPumpDisabledErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpDisabledErrors",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpDisabledErrorsParameter);
        // LowPressure total.
        TotalLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowPressureErrors",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowPressureErrorsParameter);
        // Pressure sensor total.
        TotalPressureSensorErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPressureSensorErrors",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPressureSensorErrorsParameter);
        // Pressure-before-cycle B total, the last of the 23 Total items.
        TotalPressureBeforeCycleBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPressureBeforeCycleBErrors",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPressureBeforeCycleBErrorsParameter);
        // The production date is readable from FactoryAgent level.
        ProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ProductionDate",
            InfoDeviceGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
            GetProductionDate,
            accessLevelRead: AccessLevel.FactoryAgent,
            displayIndex: 20);
        // Last access is derived from the Communication event before the newest, last change from
        // the newest ParameterChanged event; neither is read from a parameter.
        LastAccessUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastAccessUserID",
            InfoConnectionGroup,
            typeof(string), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.CommunicationEvent ],
            GetPreviousUserID, null);
        // Lists the Communication event plus the two clock items, the same set the Communication
        // history record uses, and reads through GetPreviousConnectTime. It takes displayIndex 1,
        // while the user-ID twin above passes none.
        LastAccessTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastAccessTimestamp",
            InfoConnectionGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.CommunicationEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            GetPreviousConnectTime, null,
            displayIndex: 1);
        // Reads the ParameterChanged device item alone through GetLastUserID; null takes the
        // callback slot after the converter.
        LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastChangeUserID",
            InfoConnectionGroup,
            typeof(string), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChangedEvent ],
            GetLastUserID, null,
            displayIndex: 2);
        // Timestamp counterpart of LastChangeUserID, adding the two clock items as the history
        // records do.
        LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastChangeTimestamp",
            InfoConnectionGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChangedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            GetLastConnectTime, null,
            displayIndex: 3);
        // Uses Fixed13ByteAsciiString as the generic argument of the read, write-back and
        // can-convert callbacks; change the three together. No displayIndex is passed.
        PumpSerialNumberParameter = DeviceItemModel.RegisterParameter(
            "PumpSerialNumber",
            InfoLocationGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpSerialNumberParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>, null, null, null);
        // Same 13-byte string layout as PumpSerialNumber, at displayIndex 5 of InfoLocationGroup.
        MachineIDParameter = DeviceItemModel.RegisterParameter(
            "MachineID",
            InfoLocationGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.MachineIDParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>, null, null, null,
            displayIndex: 5);
        // Lists OptionsParameter along with the input state and uses its own converter. The
        // low-level and test inputs use ConvertInputStateParameter on their own device item alone.
        CommandInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CommandInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.CommandInputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter
            ],
            ConvertCommandInputStateParameter, null,
            displayIndex: 1);
        // displayIndex 8; the test input takes 10, and 9 is not used in DiagnosisIOStatusGroup.
        LowLevelInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowLevelInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelInputStateParameter,
            ConvertInputStateParameter,
            displayIndex: 8);
        // Same converter as the low-level input, at displayIndex 10.
        TestInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TestInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TestInputStateParameter,
            ConvertInputStateParameter,
            displayIndex: 10);
        // The boolean options below are enable/disable pairs of flags inside the shared
        // OptionsParameter. Changing one rewrites that shared value.
        EnableVentAfterPowerDownParameter = DeviceItemModel.RegisterParameter(
            "EnableVentAfterPowerDown",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            GetEnableVentAfterPowerDown,
            SetEnableVentAfterPowerDown,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.FactoryAgent,
            minValue: null, maxValue: null,
            displayIndex: 23);
        // DualValve reads and writes OptionsParameter through GetDualValve and SetDualValve, yet
        // sits in ParametersSystemGeneralGroup, not in the general options group.
        DualValveParameter = DeviceItemModel.RegisterParameter(
            "DualValve",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            GetDualValve,
            SetDualValve,
            null, null,
            displayIndex: 3);
        // Uses the list overload so that IsLampHandlingEnabled can be passed after the two nulls;
        // the single-item registrations above pass no such callback.
        LampInvertedParameter = DeviceItemModel.RegisterParameter(
            "LampInverted",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter ],
            GetLampInverted,
            SetLampInverted,
            null, null,
            IsLampHandlingEnabled, null,
            null, null,
            displayIndex: 1);
        // Typed as the Twin3InputType enum, though stored in OptionsParameter, with GetInputType
        // and SetInputType mapping between the two.
        CommandInputTypeParameter = DeviceItemModel.RegisterParameter(
            "CommandInputType",
            ParametersGeneralGeneralGroup,
            typeof(Twin3InputType), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            GetInputType,
            SetInputType,
            null, null,
            displayIndex: 13);
        // Typed as the Twin3InputAction enum, at displayIndex 14 right after the input type at 13.
        CommandInputActionParameter = DeviceItemModel.RegisterParameter(
            "CommandInputAction",
            ParametersGeneralGeneralGroup,
            typeof(Twin3InputAction), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            GetInputAction,
            SetInputAction,
            null, null,
            displayIndex: 14);
        // Like LampInverted, it uses the list overload, here for
        // IsLampHandlingEnabledForLowLevelOnly.
        EnableLampShowLowLevelOnlyParameter = DeviceItemModel.RegisterParameter(
            "EnableLampShowLowLevelOnly",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter ],
            GetLampShowLowLevelOnly,
            SetLampShowLowLevelOnly,
            null, null,
            IsLampHandlingEnabledForLowLevelOnly, null,
            null, null,
            displayIndex: 2);
        // Second system option in OptionsParameter, at displayIndex 4 of
        // ParametersSystemGeneralGroup.
        PressureSwitchLegacyParameter = DeviceItemModel.RegisterParameter(
            "PressureSwitchLegacy",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            GetPressureSwitchLegacy,
            SetPressureSwitchLegacy,
            null, null,
            displayIndex: 4);
        // Takes displayIndex 0 of ParametersGeneralGeneralGroup, ahead of LampInverted (1) and
        // EnableLampShowLowLevelOnly (2), whose callbacks are named after lamp handling.
        EnableLampHandlingParameter = DeviceItemModel.RegisterParameter(
            "EnableLampHandling",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            GetLampHandling,
            SetLampHandling,
            null, null,
            displayIndex: 0);
        // Binds the option-9 getter and setter of ItemCallbacks.Instance; the next four option
        // items use numbers 10, 11, 12 and 15.
        EnableFastMultipleTestParameter = DeviceItemModel.RegisterParameter(
            "EnableFastMultipleTest",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            ItemCallbacks.Instance.GetOption9Enabled,
            ItemCallbacks.Instance.SetOption9Enabled,
            null, null,
            displayIndex: 11);
        // PumpRelay uses option 10 and sits in ParametersSystemGeneralGroup at displayIndex 2,
        // between the two pump-current-limit items and DualValve.
        PumpRelayParameter = DeviceItemModel.RegisterParameter(
            "PumpRelay",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            ItemCallbacks.Instance.GetOption10Enabled,
            ItemCallbacks.Instance.SetOption10Enabled,
            null, null,
            displayIndex: 2);
        // Enabled unless the extra I/O runs in mode 3. The same condition governs DutyMode.
        EnableDutyModeSelectParameter = DeviceItemModel.RegisterParameter(
            "EnableDutyModeSelect",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            ItemCallbacks.Instance.GetOption11Enabled,
            ItemCallbacks.Instance.SetOption11Enabled,
            null, null,
            ItemCallbacks.Instance.IsNotExtraIOMode3A, null,
            null, null,
            displayIndex: 9);
        // Option 12, displayIndex 5.
        EnablePumpLowLevelStopParameter = DeviceItemModel.RegisterParameter(
            "EnablePumpLowLevelStop",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            ItemCallbacks.Instance.GetOption12Enabled,
            ItemCallbacks.Instance.SetOption12Enabled,
            null, null,
            displayIndex: 5);
        // Option 15, displayIndex 10, right after EnableDutyModeSelect at 9.
        EnableOperatingModeSelectParameter = DeviceItemModel.RegisterParameter(
            "EnableOperatingModeSelect",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            ItemCallbacks.Instance.GetOption15Enabled,
            ItemCallbacks.Instance.SetOption15Enabled,
            null, null,
            displayIndex: 10);
        // The duty times are whole minutes. The bounds 0 to 10080 minutes equal 7 × 24 × 60, one
        // week. Heavy may not exceed medium, and light may not fall below it.
        HeavyDutyTimeParameter = DeviceItemModel.RegisterParameter(
            "HeavyDutyTime",
            ParametersIntervalGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.HeavyDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.MediumDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            ItemCallbacks.Instance.GetUShortValueA,
            ItemCallbacks.Instance.SetUShortValueA,
            null,
            ItemCallbacks.Instance.ValidateMaximumA,
            ItemCallbacks.Instance.IsNotExtraIOMode3B,
            null,
            0,
            10080,
            displayIndex: 0);
        // MediumDutyTime lists both HeavyDutyTime and LightDutyTime besides itself and
        // ExtraIOOptionsParameter, and validates through ValidateRangeB. HeavyDutyTime and
        // LightDutyTime each list only MediumDutyTime as a neighbour.
        MediumDutyTimeParameter = DeviceItemModel.RegisterParameter(
            "MediumDutyTime",
            ParametersIntervalGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.MediumDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.HeavyDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LightDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            ItemCallbacks.Instance.GetUShortValueB,
            ItemCallbacks.Instance.SetUShortValueB,
            null,
            ItemCallbacks.Instance.ValidateRangeB,
            ItemCallbacks.Instance.IsNotExtraIOMode3C,
            null,
            0,
            10080,
            displayIndex: 1);
        // LightDutyTime validates through ValidateMinimumC against MediumDutyTime, the only other
        // duty time in its list.
        LightDutyTimeParameter = DeviceItemModel.RegisterParameter(
            "LightDutyTime",
            ParametersIntervalGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LightDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.MediumDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            ItemCallbacks.Instance.GetUShortValueC,
            ItemCallbacks.Instance.SetUShortValueC,
            null,
            ItemCallbacks.Instance.ValidateMinimumC,
            ItemCallbacks.Instance.IsNotExtraIOMode3D,
            null,
            0,
            10080,
            displayIndex: 2);
        // Stored in tenths of a second and shown in minutes, in half-minute steps. The range is 1
        // to 60.
        MaxPumpTimeParameter = DeviceItemModel.RegisterParameter(
            "MaxPumpTime",
            ParametersGeneralGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxPumpTimeParameter,
            ItemCallbacks.Instance.GetTenthSecondsAsMinutes,
            ItemCallbacks.Instance.SetMinutesAsTenthSeconds,
            ItemCallbacks.Instance.ValidateHalfStep,
            null,
            1d,
            60d,
            displayIndex: 7);
        // The enum range runs from HeavyDuty to LightDuty.
        DutyModeParameter = DeviceItemModel.RegisterParameter(
            "DutyMode",
            ParametersIntervalGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3DutyMode), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.DutyModeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            ItemCallbacks.Instance.GetDutyMode,
            ItemCallbacks.Instance.SetDutyMode,
            null,
            null,
            ItemCallbacks.Instance.IsNotExtraIOMode3E,
            null,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.FactoryAgent,
            minValue: Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.HeavyDuty,
            maxValue: Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.LightDuty,
            displayIndex: 3);
        // Range 0.1 to 10, stored in tenths.
        VentFactorParameter = DeviceItemModel.RegisterParameter(
            "VentFactor",
            ParametersGeneralGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.VentFactorParameter,
            ItemCallbacks.Instance.GetTenthsValue,
            ItemCallbacks.Instance.SetTenthsValue,
            ItemCallbacks.Instance.ValidateTenthStepA,
            null,
            0.1,
            10d,
            displayIndex: 8);
        // Passes no callbacks, range or access levels: only the device item and displayIndex 4.
        MaxAttemptsParameter = DeviceItemModel.RegisterParameter(
            "MaxAttempts",
            ParametersGeneralGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxAttemptsParameter,
            displayIndex: 4);
        // The raw value is taken as seconds. For example, 90 becomes 1 min 30 s.
        RemainingTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "RemainingTime",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingTimeParameter,
            ItemCallbacks.Instance.GetSecondsA,
            displayIndex: 2);
        // Range 1 to 10, read and written through GetByteValue and SetByteValue. OptionsParameter
        // is listed next to the count item, and IsOption8Set is the callback after the two nulls.
        LampDutyModeCountParameter = DeviceItemModel.RegisterParameter(
            "LampDutyModeCount",
            ParametersGeneralGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LampDutyModeCountParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter ],
            ItemCallbacks.Instance.GetByteValue,
            ItemCallbacks.Instance.SetByteValue,
            null,
            null,
            ItemCallbacks.Instance.IsOption8Set,
            null,
            1,
            10,
            displayIndex: 3);
        // The raw value is taken as seconds.
        LastPumpTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastPumpTime",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LastPumpTimeParameter,
            ItemCallbacks.Instance.GetShortSeconds,
            displayIndex: 6);
        // Each output has two read-only items on the same device state: one in the IO status
        // group shows the measured level, one in its output-control panel the level asked for.
        Valve1OutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve1OutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OutputStateParameter,
            ConvertOutputStateParameter,
            displayIndex: 5);
        // Same device item as Valve1OutputState, read through ConvertOutputControlStateParameter
        // for the valve 1 panel.
        Valve1OutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve1OutputControlState",
            DiagnosisOutputControlValve1Group,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OutputStateParameter,
            ConvertOutputControlStateParameter,
            displayIndex: 1);
        // Valve 2 IO-status view at displayIndex 6, next to valve 1 at 5.
        Valve2OutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve2OutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OutputStateParameter,
            ConvertOutputStateParameter,
            displayIndex: 6);
        // Valve 2 panel view, paired with the IO-status item above as the existing note describes.
        Valve2OutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve2OutputControlState",
            DiagnosisOutputControlValve2Group,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OutputStateParameter,
            ConvertOutputControlStateParameter,
            displayIndex: 1);
        // Lists ExtraIOOptionsParameter next to the input state and passes IsExtraIOMode1Or4A
        // after the converter. It shares displayIndex 11 of the IO status group with
        // ExtraOutputState.
        ExtraInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ExtraInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraInputStateParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            ConvertInputStateParameter,
            ItemCallbacks.Instance.IsExtraIOMode1Or4A,
            displayIndex: 11);
        // Pump IO-status view at displayIndex 2. The same device item also feeds the pump panel
        // flag and PumpOCCount.
        PumpOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpOutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
            ConvertOutputStateParameter,
            displayIndex: 2);
        // Pump panel view at displayIndex 1 of the pump output-control group.
        PumpOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpOutputControlState",
            DiagnosisOutputControlPumpGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
            ConvertOutputControlStateParameter,
            displayIndex: 1);
        // Not a true count: 1 while the pump output reports an overcurrent, otherwise 0.
        PumpOCCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpOCCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
            ConvertPumpOCCountParameter,
            displayIndex: 0);
        // Lamp IO-status view at displayIndex 7.
        LampOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampOutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOutputStateParameter,
            ConvertOutputStateParameter,
            displayIndex: 7);
        // Lamp panel view.
        LampOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampOutputControlState",
            DiagnosisOutputControlLampGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOutputStateParameter,
            ConvertOutputControlStateParameter,
            displayIndex: 1);
        // TotalSingleTest and TotalMultipleTest are readable from FactoryAgent level, while
        // TotalTestCycles, derived from both, passes no accessLevelRead.
        TotalSingleTestParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSingleTest",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSingleTestParameter,
            displayIndex: 9,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Multiple-test total, at displayIndex 10.
        TotalMultipleTestParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalMultipleTest",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMultipleTestParameter,
            displayIndex: 10,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Sums the single and multiple test totals through GetSum; null fills the slot after it.
        TotalTestCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalTestCycles",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSingleTestParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMultipleTestParameter
            ],
            ItemCallbacks.Instance.GetSum, null,
            displayIndex: 11);
        // Pump mode change total, FactoryAgent-readable.
        TotalPumpModeChangeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpModeChange",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpModeChangeParameter,
            displayIndex: 12,
            accessLevelRead: AccessLevel.FactoryAgent);
        // The started-cycle totals are typed long, while the failed-cycle totals at 7 and 8 are
        // typed int.
        TotalStartedCyclesAParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalStartedCyclesA",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalStartedCyclesAParameter,
            displayIndex: 4,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Started cycles B, at displayIndex 5.
        TotalStartedCyclesBParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalStartedCyclesB",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalStartedCyclesBParameter,
            displayIndex: 5,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Failed cycles A, typed int.
        TotalFailedCyclesAParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFailedCyclesA",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFailedCyclesAParameter,
            displayIndex: 7,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Failed cycles B, typed int.
        TotalFailedCyclesBParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFailedCyclesB",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFailedCyclesBParameter,
            displayIndex: 8,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Each pending flag tests one bit of PendingErrorsParameter.
        PendingBatteryLowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingBatteryLowError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError0,
            displayIndex: 5);
        // HasError1. The pending flags in this constructor use bits 0 to 9, 11, 12, 14 to 22, 26
        // and 27; no flag here reads 10, 13 or 23 to 25.
        PendingClockErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingClockError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError1,
            displayIndex: 6);
        // HasError2, displayIndex 4 of the system group.
        PendingParameterChecksumErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingParameterChecksumError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError2,
            displayIndex: 4);
        // HasError3, in the process group at displayIndex 5.
        PendingPressureBeforeCycleAErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPressureBeforeCycleAError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError3,
            displayIndex: 5);
        // HasError4.
        PendingLowPressureAErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowPressureAError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError4,
            displayIndex: 3);
        // HasError5.
        PendingLowPressureBErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowPressureBError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError5,
            displayIndex: 4);
        // HasError6.
        PendingPumpOLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpOLError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError6,
            displayIndex: 9);
        // HasError7.
        PendingPumpOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpOCError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError7,
            displayIndex: 10);
        // HasError8, readable from FactoryAgent level.
        PendingLowLevelErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowLevelError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError8,
            accessLevelRead: AccessLevel.FactoryAgent,
            displayIndex: 0);
        // HasError9, also readable from FactoryAgent level.
        PendingPumpRetryErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpRetryError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError9,
            accessLevelRead: AccessLevel.FactoryAgent,
            displayIndex: 11);
        // HasError11, system group displayIndex 1.
        PendingLampOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLampOCError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError11,
            displayIndex: 1);
        // HasError12, system group displayIndex 0.
        PendingBadWiringErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingBadWiringError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError12,
            displayIndex: 0);
        // HasError14, first of the four valve bits 14 to 17.
        PendingValve1OLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve1OLError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError14,
            displayIndex: 12);
        // HasError15.
        PendingValve1OCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve1OCError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError15,
            displayIndex: 13);
        // HasError16.
        PendingValve2OLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve2OLError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError16,
            displayIndex: 14);
        // HasError17.
        PendingValve2OCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve2OCError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError17,
            displayIndex: 15);
        // HasError18, for the high-temperature flag at system displayIndex 3.
        PendingTemperatureTooHighErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingTemperatureTooHighError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError18,
            displayIndex: 3);
        // HasError19, for the low-temperature flag at system displayIndex 2.
        PendingTemperatureTooLowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingTemperatureTooLowError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError19,
            displayIndex: 2);
        // HasError20.
        PendingEmptyReservoirErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingEmptyReservoirError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError20,
            displayIndex: 1);
        // HasError21.
        PendingPumpDisabledErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpDisabledError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError21,
            displayIndex: 8);
        // HasError22, the third pending flag with a FactoryAgent read level.
        PendingLowPressureErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowPressureError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError22,
            accessLevelRead: AccessLevel.FactoryAgent,
            displayIndex: 2);
        // HasError26.
        PendingPressureSensorErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPressureSensorError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError26,
            displayIndex: 7);
        // HasError27, the last pending flag.
        PendingPressureBeforeCycleBErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPressureBeforeCycleBError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            ItemCallbacks.Instance.HasError27,
            displayIndex: 6);
        // Taken as seconds.
        TotalOperatingTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalOperatingTime",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalOperatingTimeParameter,
            ItemCallbacks.Instance.GetSecondsB,
            displayIndex: 19);
        // Typed long with no converter, at displayIndex 6 between the started and failed cycle
        // totals.
        TotalSucceededCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSucceededCycles",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSucceededCyclesParameter,
            displayIndex: 6);
        // The value is computed from the four dependencies.
        RemainingStateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "RemainingStateTime",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxStateTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpTimerParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpStateParameter
            ],
            ItemCallbacks.Instance.GetPumpStateTime, null,
            displayIndex: 1);
        // Exposes the device item typed as the Twin3PumpState enum, with no converter or
        // displayIndex. The same device item is also a dependency of RemainingStateTime and of
        // both test-cycle commands.
        PumpStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpState",
            DiagnosisGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3PumpState), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpStateParameter);
        // Reads and writes ExtraIOOptionsParameter, the item that the other extra-I/O entries also
        // list, and passes IsExtraIOMode2Or5 after three nulls.
        ExtraIOInvertedParameter = DeviceItemModel.RegisterParameter(
            "ExtraIOInverted",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            ItemCallbacks.Instance.GetExtraIOOption6Enabled,
            ItemCallbacks.Instance.SetExtraIOOption6Enabled,
            null, null, null,
            ItemCallbacks.Instance.IsExtraIOMode2Or5,
            null, null,
            displayIndex: 18);
        // The part and serial numbers use the 10-byte ASCII field and the levels of their device
        // items.
        PartNumberParameter = DeviceItemModel.RegisterParameter(
            "PartNumber",
            InfoDeviceGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PartNumberParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>, null, null, null,
            displayIndex: 0);
        // Same 10-byte ASCII layout as PartNumber, at displayIndex 1.
        SerialNumberParameter = DeviceItemModel.RegisterParameter(
            "SerialNumber",
            InfoDeviceGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SerialNumberParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>, null, null, null,
            displayIndex: 1);
        // The six rounded read-outs bind GetRoundedTenthA to F, one letter per item: A here, B for
        // pump current, C for the temperature current limit, D as the PumpCurrentLimit getter, E
        // for battery voltage and F for supply voltage.
        PcbTemperatureParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PcbTemperature",
            DiagnosisGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PcbTemperatureParameter,
            ItemCallbacks.Instance.GetRoundedTenthA,
            displayIndex: 11);
        // GetRoundedTenthB, at IO status displayIndex 4.
        PumpCurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpCurrent",
            DiagnosisIOStatusGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentParameter,
            ItemCallbacks.Instance.GetRoundedTenthB,
            displayIndex: 4);
        // GetRoundedTenthC, at IO status displayIndex 3.
        PumpCurrentLimitTempParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpCurrentLimitTemp",
            DiagnosisIOStatusGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentLimitTempParameter,
            ItemCallbacks.Instance.GetRoundedTenthC,
            displayIndex: 3);
        // Visible only while the extra I/O is an input (modes 1 and 4). The range is 0 to 32.6667.
        ExtraInputThresholdParameter = DeviceItemModel.RegisterParameter(
            "ExtraInputThreshold",
            ParametersGeneralGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraInputThresholdParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            ItemCallbacks.Instance.GetRoundedThousandth,
            ItemCallbacks.Instance.SetRoundedThousandth,
            ItemCallbacks.Instance.ValidateThousandthStep,
            null,
            null,
            ItemCallbacks.Instance.IsExtraIOMode1Or4B,
            0d,
            32.6667,
            displayIndex: 16);
        // Range 5 to 15 with ValidateTenthStepB and IsPositive as further callbacks. It shares its
        // device item with PumpCurrentLimitAuto below, so a write through either item changes the
        // value the other reads.
        PumpCurrentLimitParameter = DeviceItemModel.RegisterParameter(
            "PumpCurrentLimit",
            ParametersSystemGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentLimitParameter ],
            ItemCallbacks.Instance.GetRoundedTenthD,
            ItemCallbacks.Instance.SetRoundedTenth,
            ItemCallbacks.Instance.ValidateTenthStepB,
            null,
            null,
            ItemCallbacks.Instance.IsPositive,
            5d,
            15d,
            displayIndex: 1);
        // Reads and writes PumpCurrentLimitParameter as a bool through GetIsZero and SetIsZero, at
        // displayIndex 0 ahead of the numeric limit at 1.
        PumpCurrentLimitAutoParameter = DeviceItemModel.RegisterParameter(
            "PumpCurrentLimitAuto",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentLimitParameter,
            ItemCallbacks.Instance.GetIsZero,
            ItemCallbacks.Instance.SetIsZero,
            null, null,
            displayIndex: 0);
        // GetRoundedTenthE, DiagnosisGeneralGroup displayIndex 10.
        BatteryVoltageParameter = DeviceItemModel.RegisterParameterReadOnly(
            "BatteryVoltage",
            DiagnosisGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryVoltageParameter,
            ItemCallbacks.Instance.GetRoundedTenthE,
            displayIndex: 10);
        // GetRoundedTenthF, at the top of the IO status group (displayIndex 0).
        SupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly(
            "SupplyVoltage",
            DiagnosisIOStatusGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SupplyVoltageParameter,
            ItemCallbacks.Instance.GetRoundedTenthF,
            displayIndex: 0);
        // GetSecondsC; the other seconds read-outs use A, B and D, plus GetShortSeconds for
        // LastPumpTime.
        TotalPumpTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpTime",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpTimeParameter,
            ItemCallbacks.Instance.GetSecondsC,
            displayIndex: 21);
        // LampState, LampAction and LampTimer are three views of the single LampStatusParameter,
        // each with its own converter.
        LampStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampState",
            DiagnosisGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3LampState), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampStatusParameter,
            ConvertLampStateParameter,
            displayIndex: 7);
        // Typed as the Twin3LampAction enum, at displayIndex 8 between state and timer.
        LampActionParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampAction",
            DiagnosisGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3LampAction), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampStatusParameter,
            ConvertLampActionParameter,
            displayIndex: 8);
        // The lamp status carries the lamp timer in seconds.
        LampTimerParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampTimer",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampStatusParameter,
            ConvertLampTimerParameter,
            displayIndex: 9);
        // The temperatures are signed whole degrees in the range −40 to 85. The maximum may not
        // fall below the minimum.
        MaxTemperatureParameter = DeviceItemModel.RegisterParameter(
            "MaxTemperature",
            ParametersSystemGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxTemperatureParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.MinTemperatureParameter ],
            ItemCallbacks.Instance.GetSByteValueA,
            ItemCallbacks.Instance.SetSByteValueA,
            null,
            ItemCallbacks.Instance.ValidateSByteMinimum,
            null,
            null,
            -40,
            85,
            displayIndex: 6);
        // MinTemperature sits at 5 and MaxTemperature at 6; each lists the other as its second
        // dependency. The minimum validates through ValidateSByteMaximum and the maximum through
        // ValidateSByteMinimum.
        MinTemperatureParameter = DeviceItemModel.RegisterParameter(
            "MinTemperature",
            ParametersSystemGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.MinTemperatureParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxTemperatureParameter ],
            ItemCallbacks.Instance.GetSByteValueB,
            ItemCallbacks.Instance.SetSByteValueB,
            null,
            ItemCallbacks.Instance.ValidateSByteMaximum,
            null,
            null,
            -40,
            85,
            displayIndex: 5);
        // The duty totals take displayIndex 0 to 2 of the system counters, typed long, with no
        // converter.
        TotalHeavyDutyParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalHeavyDuty",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalHeavyDutyParameter,
            displayIndex: 0);
        // Medium duty total.
        TotalMediumDutyParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalMediumDuty",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMediumDutyParameter,
            displayIndex: 1);
        // Light duty total.
        TotalLightDutyParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLightDuty",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLightDutyParameter,
            displayIndex: 2);
        // GetSecondsD, displayIndex 20.
        TotalCommandActiveParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalCommandActive",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalCommandActiveParameter,
            ItemCallbacks.Instance.GetSecondsD,
            displayIndex: 20);
        // Pre-failure counter at displayIndex 1, read straight from its device item.
        SupplyDipCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "SupplyDipCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SupplyDipCountParameter,
            displayIndex: 1);
        // Pre-failure LowPressureA count, displayIndex 3.
        LowPressureACountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowPressureACount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureACountParameter,
            displayIndex: 3);
        // Pre-failure LowPressureB count, displayIndex 4.
        LowPressureBCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowPressureBCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBCountParameter,
            displayIndex: 4);
        // The five reset counters take 13 to 17; none of them is in the ClearSystemCounters list.
        TotalResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalResetsParameter,
            displayIndex: 13);
        // Power-on resets, displayIndex 14.
        TotalPowerOnResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPowerOnResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPowerOnResetsParameter,
            displayIndex: 14);
        // Watchdog resets, displayIndex 15.
        TotalWatchdogResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalWatchdogResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalWatchdogResetsParameter,
            displayIndex: 15);
        // External resets, displayIndex 16.
        TotalExternalResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalExternalResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalExternalResetsParameter,
            displayIndex: 16);
        // Software resets, displayIndex 17.
        TotalSoftwareResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSoftwareResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSoftwareResetsParameter,
            displayIndex: 17);
        // Typed long, at displayIndex 18; also absent from the ClearSystemCounters list.
        TotalFramAccessParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFramAccess",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFramAccessParameter,
            displayIndex: 18);
        // Each of these mode flags is true for exactly one operating mode.
        AutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "AutomaticState",
            DiagnosisOperatingModeAutomaticGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            ItemCallbacks.Instance.IsOperatingMode1,
            displayIndex: 1);
        // IsOperatingMode2 in the Manual group, at position 1.
        ManualStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ManualState",
            DiagnosisOperatingModeManualGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            ItemCallbacks.Instance.IsOperatingMode2,
            displayIndex: 1);
        // IsOperatingMode3 in the single-test-cycle group.
        SingleTestCycleStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "SingleTestCycleState",
            DiagnosisOperatingModeSingleTestCycleGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            ItemCallbacks.Instance.IsOperatingMode3,
            displayIndex: 1);
        // IsOperatingMode4 in the multiple-test-cycles group.
        MultipleTestCyclesStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "MultipleTestCyclesState",
            DiagnosisOperatingModeMultipleTestCyclesGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            ItemCallbacks.Instance.IsOperatingMode4,
            displayIndex: 1);
        // IsOperatingMode5 in the fast-automatic group.
        FastAutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "FastAutomaticState",
            DiagnosisOperatingModeFastAutomaticGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            ItemCallbacks.Instance.IsOperatingMode5,
            displayIndex: 1);
        // Pre-failure low-level count at displayIndex 2, read from its own device item.
        LowLevelCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowLevelCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelCountParameter,
            displayIndex: 2);
        // Visible only while the extra I/O is an output (modes 2, 3 and 5).
        ExtraOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ExtraOutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
                [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            ItemCallbacks.Instance.IsExtraOutput1A,
            ItemCallbacks.Instance.IsExtraIOMode2Or3Or5,
            displayIndex: 11);
        // The panel flag uses IsExtraOutput1B on the extra output state alone and passes no
        // further callback. Its IO-status twin adds ExtraIOOptionsParameter and
        // IsExtraIOMode2Or3Or5.
        ExtraOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ExtraOutputControlState",
            DiagnosisOutputControlExtraGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter,
            ItemCallbacks.Instance.IsExtraOutput1B,
            displayIndex: 1);
        // Lists the device date/time with both clock items and reads through
        // ItemCallbacks.Instance.GetProductionDate. That is a separate member from the unqualified
        // GetProductionDate bound to ProductionDateParameter. SyncRtc lists the same device item.
        DateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "DateTime",
            InfoDeviceGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.DateTimeParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ItemCallbacks.Instance.GetProductionDate, null,
            displayIndex: 22);
        // Typed long at displayIndex 23, the highest index of the system counters.
        TotalSprocketSessionsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSprocketSessions",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSprocketSessionsParameter,
            displayIndex: 23);
        // Read through GetMinutes, the only minutes-based time read-out here; the other TimeSpan
        // totals use the seconds callbacks.
        TotalSprocketSessionTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSprocketSessionTime",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSprocketSessionTimeParameter,
            ItemCallbacks.Instance.GetMinutes,
            displayIndex: 22);
        // Typed as the Twin3ParameterSet enum from ParameterInfoParameter. It is readable from
        // Demo level, like ParameterName below.
        ParameterStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ParameterState",
            ParametersLoadSaveGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3ParameterSet), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterInfoParameter,
            ConvertParameterStateParameter,
            accessLevelRead: AccessLevel.Demo,
            displayIndex: 0);
        // The name of the stored parameter set; hidden while the parameters were set by hand.
        ParameterNameParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ParameterName",
            ParametersLoadSaveGroup,
            typeof(string), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterInfoParameter ],
            ConvertParameterNameParameter,
            IsParameterNameVisible,
            accessLevelRead: AccessLevel.Demo,
            displayIndex: 1);
        // Plain bool from its device item at displayIndex 5, with no converter.
        TimerRunningParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TimerRunning",
            DiagnosisGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TimerRunningParameter,
            displayIndex: 5);
        // Readable from FactoryAgent level, writable from Demo level.
        FastAutomaticCyclesParameter = DeviceItemModel.RegisterParameter(
            "FastAutomaticCycles",
            ParametersGeneralGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.FastAutomaticCyclesParameter,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.Demo,
            displayIndex: 12);
        // Plain int from its device item, at displayIndex 4 between ClearRemainingTime (3) and
        // TimerRunning (5).
        RemainingFastAutomaticCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "RemainingFastAutomaticCycles",
            DiagnosisGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingFastAutomaticCyclesParameter,
            displayIndex: 4);
        // Typed long at displayIndex 3 of the system counters. It is the last item in the
        // ClearSystemCounters list and the last registration in this constructor.
        TotalFastAutomaticCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFastAutomaticCycles",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFastAutomaticCyclesParameter,
            displayIndex: 3);
    }
}
