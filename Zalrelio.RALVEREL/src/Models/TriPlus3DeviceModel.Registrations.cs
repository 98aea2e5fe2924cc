/*
 * Builds, once per process, the whole catalogue of one controller family: groups of the settings
 * tree, history events and errors, commands and parameters, each laid over one or more raw device
 * items and kept in a static field. Each entry carries small lambdas or the static helpers at the
 * end, which turn raw underlying values into shown values and back, decide whether a command or
 * setting is enabled, and choose by application mode whether the entry shows. Entries that depend
 * on the mode list the application mode parameter last, because the IsTruck family of callbacks
 * reads the final slot. Record times are rebuilt by GetRecordTime from a record's minute count
 * plus the production date and clock correction, which the timestamp entries list right after
 * their source item.
 */
namespace Zalrelio.RALVEREL.Models
{
    using Zalrelio.RALVEREL.Core.Session;
    using Zalrelio.RALVEREL.Security;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;

    public abstract partial class TriPlus3DeviceModel : DeviceModel
    {
        /// <summary>
        /// Hands every argument to DeviceModel unchanged and adds no state of its own. All groups,
        /// events, errors, commands and parameters of the family live in static fields that the
        /// static constructor fills once, so instances of the derived models differ only in what
        /// the base class keeps: caches, access level, user, connect time, versions, port and
        /// device type.
        /// </summary>
        internal TriPlus3DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID,
            DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            DeviceType deviceType
        ) :
            base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        /// <summary>
        /// The pending errors of the system (supply, memory, clock, wiring, lamp and temperature);
        /// the others are process errors.
        /// </summary>
        private const TriPlus3PendingErrors SystemErrors = TriPlus3PendingErrors.BatteryLow | TriPlus3PendingErrors.Clock | TriPlus3PendingErrors.ParamChecksum |
            TriPlus3PendingErrors.LampOL | TriPlus3PendingErrors.LampOC | TriPlus3PendingErrors.BadWiring | TriPlus3PendingErrors.TemperatureTooHigh | TriPlus3PendingErrors.TemperatureTooLow;

        /// <summary>
        /// Registers the groups, events, errors, commands and parameters of the family once, before
        /// any of them is used. The device serves three application modes: the truck with three
        /// outlets (valves 1 and 2 route the grease), the trailer and the break alube mode with one
        /// outlet, where valve 1 drives the hammer and block switch 1 is the minimum pressure switch.
        /// Items of one mode list the application mode as their last underlying item.
        /// </summary>
        static TriPlus3DeviceModel()
        {
            // Groups. Each group is registered before the groups and items placed in it; the last
            // argument orders the siblings under one parent.
            ParametersGeneralBlockSwitch1Group = RegisterGroup("ParametersGeneralBlockSwitch1", typeof(TriPlus3DeviceModel), ParametersGeneralGroup, 1);
            // The three block switch groups sit side by side under the general parameters group,
            // numbered 1 to 3 by switch. The installed flag, cycle count and outlet choice of each
            // switch are registered into these fields further down, so the fields must hold their
            // groups before those registrations run; moving these lines below the parameters would
            // pass unset groups to them.
            ParametersGeneralBlockSwitch2Group = RegisterGroup("ParametersGeneralBlockSwitch2", typeof(TriPlus3DeviceModel), ParametersGeneralGroup, 2);
            ParametersGeneralBlockSwitch3Group = RegisterGroup("ParametersGeneralBlockSwitch3", typeof(TriPlus3DeviceModel), ParametersGeneralGroup, 3);
            // The interval group hangs under the top parameters group at position 1 and is created
            // before its four children. Its general subgroup gets 0, so the shared interval
            // settings come before the per-outlet groups 1 to 3. The outlet groups receive only
            // Period and Delivery entries whose visibility callback is IsTruck, so in the trailer
            // and break alube modes they hold no visible settings.
            ParametersIntervalGroup = RegisterGroup("ParametersInterval", typeof(TriPlus3DeviceModel), ParametersGroup, 1);
            ParametersIntervalGeneralGroup = RegisterGroup("ParametersIntervalGeneral", typeof(TriPlus3DeviceModel), ParametersIntervalGroup, 0);
            // Outlet groups 1, 2 and 3 keep the outlet number as their position, so the groups
            // line up with the numbering of the Period and Delivery settings placed in them.
            ParametersIntervalOutlet1Group = RegisterGroup("ParametersIntervalOutlet1", typeof(TriPlus3DeviceModel), ParametersIntervalGroup, 1);
            ParametersIntervalOutlet2Group = RegisterGroup("ParametersIntervalOutlet2", typeof(TriPlus3DeviceModel), ParametersIntervalGroup, 2);
            ParametersIntervalOutlet3Group = RegisterGroup("ParametersIntervalOutlet3", typeof(TriPlus3DeviceModel), ParametersIntervalGroup, 3);
            // The operating mode groups start with automatic at 0 and manual at 1. The numbered
            // test cycle groups take 2, 4 and 5, and the unnumbered TestCycle group takes 3, so it
            // sits right after test cycle 1, just as the unnumbered test cycle event below pairs
            // with test cycle 1 by application mode.
            DiagnosisOperatingModeAutomaticGroup = RegisterGroup("DiagnosisOperatingModeAutomatic", typeof(TriPlus3DeviceModel), DiagnosisOperatingModeGroup, 0);
            DiagnosisOperatingModeManualGroup = RegisterGroup("DiagnosisOperatingModeManual", typeof(TriPlus3DeviceModel), DiagnosisOperatingModeGroup, 1);
            DiagnosisOperatingModeTestCycle1Group = RegisterGroup("DiagnosisOperatingModeTestCycle1", typeof(TriPlus3DeviceModel), DiagnosisOperatingModeGroup, 2);
            DiagnosisOperatingModeTestCycleGroup = RegisterGroup("DiagnosisOperatingModeTestCycle", typeof(TriPlus3DeviceModel), DiagnosisOperatingModeGroup, 3);
            DiagnosisOperatingModeTestCycle2Group = RegisterGroup("DiagnosisOperatingModeTestCycle2", typeof(TriPlus3DeviceModel), DiagnosisOperatingModeGroup, 4);
            DiagnosisOperatingModeTestCycle3Group = RegisterGroup("DiagnosisOperatingModeTestCycle3", typeof(TriPlus3DeviceModel), DiagnosisOperatingModeGroup, 5);
            // The output control groups run pump, lamp, valve 1, hammer and valve 2 from 0 to 4.
            // The hammer group at 3 sits between the two valve groups; the hammer output state
            // further down reads the valve output 1 item, which is why the hammer lines up next to
            // valve 1.
            DiagnosisOutputControlPumpGroup = RegisterGroup("DiagnosisOutputControlPump", typeof(TriPlus3DeviceModel), DiagnosisOutputControlGroup, 0);
            DiagnosisOutputControlLampGroup = RegisterGroup("DiagnosisOutputControlLamp", typeof(TriPlus3DeviceModel), DiagnosisOutputControlGroup, 1);
            DiagnosisOutputControlValve1Group = RegisterGroup("DiagnosisOutputControlValve1", typeof(TriPlus3DeviceModel), DiagnosisOutputControlGroup, 2);
            DiagnosisOutputControlHammerGroup = RegisterGroup("DiagnosisOutputControlHammer", typeof(TriPlus3DeviceModel), DiagnosisOutputControlGroup, 3);
            DiagnosisOutputControlValve2Group = RegisterGroup("DiagnosisOutputControlValve2", typeof(TriPlus3DeviceModel), DiagnosisOutputControlGroup, 4);
            // The process error groups run 0 to 23 under one parent, one per process error. Where
            // one device error has a second name in another mode, both names get neighbouring
            // positions: relieve outlet 1, the unnumbered relieve group and relieve outlet 2 take
            // 3, 4 and 5, and valve 1 overload and hammer output overload take 18 and 19.
            TotalCountersProcessErrorsLowLevelGroup = RegisterGroup("TotalCountersProcessErrorsLowLevel", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 0);
            TotalCountersProcessErrorsEmptyReservoirGroup = RegisterGroup("TotalCountersProcessErrorsEmptyReservoir", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 1);
            TotalCountersProcessErrorsNoPressureDuringGreaseGroup = RegisterGroup("TotalCountersProcessErrorsNoPressureDuringGrease", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 2);
            TotalCountersProcessErrorsRelieveOutlet1Group = RegisterGroup("TotalCountersProcessErrorsRelieveOutlet1", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 3);
            TotalCountersProcessErrorsRelieveGroup = RegisterGroup("TotalCountersProcessErrorsRelieve", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 4);
            TotalCountersProcessErrorsRelieveOutlet2Group = RegisterGroup("TotalCountersProcessErrorsRelieveOutlet2", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 5);
            TotalCountersProcessErrorsRelieveOutlet3Group = RegisterGroup("TotalCountersProcessErrorsRelieveOutlet3", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 6);
            TotalCountersProcessErrorsBlockSwitch1OLGroup = RegisterGroup("TotalCountersProcessErrorsBlockSwitch1OL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 7);
            // Block switch 1 takes positions 7 and 8 while the no pressure group, which shows the
            // same device error in the break alube mode, took position 2 near the reservoir
            // errors; each switch keeps its OL group directly before its plain group.
            TotalCountersProcessErrorsBlockSwitch1Group = RegisterGroup("TotalCountersProcessErrorsBlockSwitch1", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 8);
            TotalCountersProcessErrorsBlockSwitch2OLGroup = RegisterGroup("TotalCountersProcessErrorsBlockSwitch2OL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 9);
            TotalCountersProcessErrorsBlockSwitch2Group = RegisterGroup("TotalCountersProcessErrorsBlockSwitch2", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 10);
            TotalCountersProcessErrorsBlockSwitch3OLGroup = RegisterGroup("TotalCountersProcessErrorsBlockSwitch3OL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 11);
            TotalCountersProcessErrorsBlockSwitch3Group = RegisterGroup("TotalCountersProcessErrorsBlockSwitch3", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 12);
            TotalCountersProcessErrorsPowerRelayGroup = RegisterGroup("TotalCountersProcessErrorsPowerRelay", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 13);
            TotalCountersProcessErrorsPumpRevTimeoutGroup = RegisterGroup("TotalCountersProcessErrorsPumpRevTimeout", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 14);
            TotalCountersProcessErrorsPumpOLGroup = RegisterGroup("TotalCountersProcessErrorsPumpOL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 15);
            TotalCountersProcessErrorsPumpOCGroup = RegisterGroup("TotalCountersProcessErrorsPumpOC", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 16);
            TotalCountersProcessErrorsPumpSCGroup = RegisterGroup("TotalCountersProcessErrorsPumpSC", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 17);
            // From here the valve and hammer groups alternate: valve 1 OL, hammer output OL, valve
            // 1 SC, hammer output SC, then the two valve 2 groups, positions 18 to 23. The
            // registered names use the Valve spelling while the fields keep their own names; code
            // elsewhere refers to the fields.
            TotalCountersProcessErrorsVavle1OLGroup = RegisterGroup("TotalCountersProcessErrorsValve1OL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 18);
            TotalCountersProcessErrorsHammerOutputOLGroup = RegisterGroup("TotalCountersProcessErrorsHammerOutputOL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 19);
            TotalCountersProcessErrorsVavle1SCGroup = RegisterGroup("TotalCountersProcessErrorsValve1SC", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 20);
            TotalCountersProcessErrorsHammerOutputSCGroup = RegisterGroup("TotalCountersProcessErrorsHammerOutputSC", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 21);
            TotalCountersProcessErrorsVavle2OLGroup = RegisterGroup("TotalCountersProcessErrorsValve2OL", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 22);
            TotalCountersProcessErrorsVavle2SCGroup = RegisterGroup("TotalCountersProcessErrorsValve2SC", typeof(TriPlus3DeviceModel), TotalCountersProcessErrorsGroup, 23);
            // The eight system error groups, numbered 0 to 7, cover exactly the eight errors in
            // the SystemErrors mask: bad wiring, the two lamp errors, the two temperature errors,
            // parameter checksum, battery low and clock. Every other error registered below has
            // its group under the process errors parent instead.
            TotalCountersSystemErrorsBadWiringGroup = RegisterGroup("TotalCountersSystemErrorsBadWiring", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 0);
            TotalCountersSystemErrorsLampOLGroup = RegisterGroup("TotalCountersSystemErrorsLampOL", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 1);
            TotalCountersSystemErrorsLampOCGroup = RegisterGroup("TotalCountersSystemErrorsLampOC", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 2);
            TotalCountersSystemErrorsTemperatureTooLowGroup = RegisterGroup("TotalCountersSystemErrorsTemperatureTooLow", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 3);
            TotalCountersSystemErrorsTemperatureTooHighGroup = RegisterGroup("TotalCountersSystemErrorsTemperatureTooHigh", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 4);
            TotalCountersSystemErrorsParamChecksumGroup = RegisterGroup("TotalCountersSystemErrorsParamChecksum", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 5);
            TotalCountersSystemErrorsBatteryLowGroup = RegisterGroup("TotalCountersSystemErrorsBatteryLow", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 6);
            // The clock group closes the system errors at 7; the per-error counter entries further
            // down are placed into these groups, so each group must exist before the counter
            // registrations run.
            TotalCountersSystemErrorsClockGroup = RegisterGroup("TotalCountersSystemErrorsClock", typeof(TriPlus3DeviceModel), TotalCountersSystemErrorsGroup, 7);

            // Events. Each lists the production date and the clock correction, from which its records
            // are dated. Where one device event means different things in the application modes, one
            // item per meaning lists the application mode last and shows in its mode only.
            PowerOnEvent = RegisterEvent("PowerOn", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerOnEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertEvent, null, 50);
            // Events that mean the same in every mode list only their three items and pass null as
            // the visibility callback, so they show whatever the mode. The closing numbers of the
            // events form one running sequence from 50 to 84, with no gaps and no repeats, even
            // where two entries read the same device event.
            PowerOffEvent = RegisterEvent("PowerOff", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerOffEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertEvent, null, 51);
            // Communication records go through ConvertUserIDEvent, as do parameter changes below.
            // The last access and last change parameters further down read these same device
            // events through GetUserIDRecord, which casts the raw value to a sequence of user ID
            // records, so both places depend on the device event holding records of that kind.
            CommunicationEvent = RegisterEvent("Communication", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.CommunicationEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertUserIDEvent, null, 52);
            // Access level changes use their own converter, ConvertUserIDAccessLevelEvent, and
            // clock correction changes use ConvertUserIDClockCorrectionEvent. Apart from these and
            // the two ConvertUserIDEvent entries, every event here goes through ConvertEvent,
            // except aborted pump cycles, which use ConvertDeliveryEvent.
            AccessLevelAlteredEvent = RegisterEvent("AccessLevelAltered", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.AccessLevelAlteredEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertUserIDAccessLevelEvent, null, 53);
            // PdVarChecksumError and SupplyVoltageAboveLimit list no mode item and show in every
            // mode; they are events, not errors, and are not part of the pending error bits
            // handled further down.
            PdVarChecksumErrorEvent = RegisterEvent("PdVarChecksumError", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PdVarChecksumErrorEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertEvent, null, 54);
            ParameterChangedEvent = RegisterEvent("ParameterChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ParameterChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertUserIDEvent, null, 55);
            SupplyVoltageAboveLimitEvent = RegisterEvent("SupplyVoltageAboveLimit", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.SupplyVoltageAboveLimitEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertEvent, null, 56);
            ClockCorrectionChangedEvent = RegisterEvent("ClockCorrectionChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ClockCorrectionChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertUserIDClockCorrectionEvent, null, 57);
            // First of the mode pairs: StartPumpCycle1 here and StartPumpCycle on the next line
            // read the same device event, the first shown only with IsTruck and the second with
            // IsNotTruck. Both callbacks read the same final value, so for any device exactly one
            // of the two is visible, and both list the mode as their fourth item.
            StartPumpCycle1Event = RegisterEvent("StartPumpCycle1", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.StartPumpCycle1Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 58);
            StartPumpCycleEvent = RegisterEvent("StartPumpCycle", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.StartPumpCycle1Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsNotTruck, 59);
            StartPumpCycle2Event = RegisterEvent("StartPumpCycle2", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.StartPumpCycle2Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 60);
            // The device's cycle 2 start event splits three ways. The truck mode shows it as
            // StartPumpCycle2 above, the trailer mode as AdditionalCycleHandled here, and in the
            // break alube mode neither IsTruck nor IsTrailer holds, so records of this device
            // event are not shown there at all.
            AdditionalCycleHandledEvent = RegisterEvent("AdditionalCycleHandled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.StartPumpCycle2Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTrailer, 61);
            StartPumpCycle3Event = RegisterEvent("StartPumpCycle3", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.StartPumpCycle3Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 62);
            // The device's cycle 3 start event is shown as StartPumpCycle3 in the truck mode and
            // as FatalError in both the trailer and break alube modes. IsTruck and IsNotTruck read
            // the same final slot, so the two names never show together and the device event
            // always has one visible name.
            FatalErrorEvent = RegisterEvent("FatalError", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.StartPumpCycle3Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsNotTruck, 63);
            EndPumpCycle1Event = RegisterEvent("EndPumpCycle1", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EndPumpCycle1Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 64);
            // The end of cycle 1 repeats the truck and not truck split of its start. The ends of
            // cycles 2 and 3 on the next lines exist only in the truck mode and have no second
            // name, so in the other modes their records are not shown.
            EndPumpCycleEvent = RegisterEvent("EndPumpCycle", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EndPumpCycle1Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsNotTruck, 65);
            EndPumpCycle2Event = RegisterEvent("EndPumpCycle2", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EndPumpCycle2Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 66);
            EndPumpCycle3Event = RegisterEvent("EndPumpCycle3", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EndPumpCycle3Event, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 67);
            // Test cycle starts follow the same pattern: the device's test cycle 1 event shows as
            // TestCycle1Started in the truck mode and as TestCycleStarted in the other two, while
            // test cycles 2 and 3 show only in the truck mode.
            TestCycle1StartedEvent = RegisterEvent("TestCycle1Started", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TestCycle1StartedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 68);
            TestCycleStartedEvent = RegisterEvent("TestCycleStarted", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TestCycle1StartedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsNotTruck, 69);
            TestCycle2StartedEvent = RegisterEvent("TestCycle2Started", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TestCycle2StartedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 70);
            TestCycle3StartedEvent = RegisterEvent("TestCycle3Started", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TestCycle3StartedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 71);
            // Aborted pump cycles are converted by ConvertDeliveryEvent and list no application
            // mode, so with the null visibility callback they show in every mode. This is the only
            // event with that converter.
            AbortedPumpCycleEvent = RegisterEvent("AbortedPumpCycle", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.AbortedPumpCycleEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertDeliveryEvent, null, 72);
            // Block switch 1 changes show under that name in the truck and trailer modes; in the
            // break alube mode the same device event shows as MinimumPressureReached on the next
            // line. The switch 2 and 3 events below show only in the truck mode, matching the
            // switch 2 and 3 settings.
            BlockSwitch1StateChangeEvent = RegisterEvent("BlockSwitch1StateChange", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1StateChangeEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsNotBreakAlube, 73);
            MinimumPressureReachedEvent = RegisterEvent("MinimumPressureReached", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1StateChangeEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsBreakAlube, 74);
            BlockSwitch2StateChangeEvent = RegisterEvent("BlockSwitch2StateChange", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2StateChangeEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 75);
            BlockSwitch3StateChangeEvent = RegisterEvent("BlockSwitch3StateChange", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3StateChangeEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 76);
            // Outlet 1 enable and disable records list no mode and show in every mode. Outlet 2
            // records show as outlet events only in the truck mode and as hammer output events in
            // the break alube mode; outlet 3 records show only in the truck mode. In the trailer
            // mode no entry shows the outlet 2 or 3 device events.
            Outlet1EnabledEvent = RegisterEvent("Outlet1Enabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet1EnabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertEvent, null, 77);
            Outlet2EnabledEvent = RegisterEvent("Outlet2Enabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet2EnabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 78);
            // HammerOutputEnabled reads the device's outlet 2 enable event; gated by IsBreakAlube,
            // it appears only where Outlet2Enabled, gated by IsTruck, does not.
            HammerOutputEnabledEvent = RegisterEvent("HammerOutputEnabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet2EnabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsBreakAlube, 79);
            Outlet3EnabledEvent = RegisterEvent("Outlet3Enabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet3EnabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 80);
            Outlet1DisabledEvent = RegisterEvent("Outlet1Disabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet1DisabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertEvent, null, 81);
            Outlet2DisabledEvent = RegisterEvent("Outlet2Disabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet2DisabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 82);
            // The disable events mirror the enable events: outlet 1 in every mode, outlet 2 as
            // outlet or hammer by mode, outlet 3 in the truck mode only.
            HammerOutputDisabledEvent = RegisterEvent("HammerOutputDisabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet2DisabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsBreakAlube, 83);
            Outlet3DisabledEvent = RegisterEvent("Outlet3Disabled", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Outlet3DisabledEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertEvent, IsTruck, 84);

            // Errors, dated like the events; the same pairing by application mode.
            BatteryLowError = RegisterError("BatteryLow", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BatteryLowError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 0);
            // Errors follow the event layout but build DeviceAbsoluteErrorRecord records and use
            // ConvertErrorError for every entry. Their closing numbers run 0 to 31 without gaps;
            // mode pairs such as Valve1OL and HammerOutputOL take neighbouring numbers.
            ClockError = RegisterError("Clock", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ClockError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 1);
            ParamChecksumError = RegisterError("ParamChecksum", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ParamChecksumError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 2);
            // The three pump errors, PumpOL, PumpOC and PumpSC, list no application mode, so they
            // show in every mode along with the battery, clock and checksum errors above.
            PumpOLError = RegisterError("PumpOL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 3);
            PumpOCError = RegisterError("PumpOC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 4);
            PumpSCError = RegisterError("PumpSC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpSCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 5);
            // Valve 1 errors split by mode: Valve1OL and Valve1SC show in the truck mode, and the
            // same device errors show as HammerOutputOL and HammerOutputSC in the break alube
            // mode. In the trailer mode neither name passes its visibility test, so these records
            // are not shown there.
            Valve1OLError = RegisterError("Valve1OL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 6);
            HammerOutputOLError = RegisterError("HammerOutputOL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsBreakAlube, 7);
            Valve1SCError = RegisterError("Valve1SC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 8);
            HammerOutputSCError = RegisterError("HammerOutputSC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsBreakAlube, 9);
            // Valve 2 errors exist only in the truck mode; unlike valve 1 they have no hammer or
            // single-outlet name, so the trailer and break alube modes never show them.
            Valve2OLError = RegisterError("Valve2OL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 10);
            Valve2SCError = RegisterError("Valve2SC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2SCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 11);
            LampOLError = RegisterError("LampOL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 12);
            LampOCError = RegisterError("LampOC", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 13);
            // BlockSwitch1OL lists no mode and shows in every mode, including break alube where
            // switch 1 is the pressure switch, while BlockSwitch2OL and BlockSwitch3OL show only
            // in the truck mode.
            BlockSwitch1OLError = RegisterError("BlockSwitch1OL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 14);
            BlockSwitch2OLError = RegisterError("BlockSwitch2OL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 15);
            BlockSwitch3OLError = RegisterError("BlockSwitch3OL", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 16);
            // BadWiring, LowLevel, EmptyReservoir and the two temperature errors carry no mode
            // item and show in every mode.
            BadWiringError = RegisterError("BadWiring", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BadWiringError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 17);
            LowLevelError = RegisterError("LowLevel", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LowLevelError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 18);
            EmptyReservoirError = RegisterError("EmptyReservoir", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EmptyReservoirError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 19);
            TemperatureTooHighError = RegisterError("TemperatureTooHigh", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooHighError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 20);
            TemperatureTooLowError = RegisterError("TemperatureTooLow", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooLowError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 21);
            // Relieve errors of outlet 1 show as RelieveOutlet1 in the truck mode and as
            // RelieveOutlet in both other modes; the outlet 2 and 3 relieve errors show only in
            // the truck mode.
            RelieveOutlet1Error = RegisterError("RelieveOutlet1", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 22);
            RelieveOutletError = RegisterError("RelieveOutlet", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsNotTruck, 23);
            RelieveOutlet2Error = RegisterError("RelieveOutlet2", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet2Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 24);
            RelieveOutlet3Error = RegisterError("RelieveOutlet3", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet3Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 25);
            // BlockSwitch1 errors show in the truck and trailer modes; in the break alube mode the
            // same device error shows as NoPressureDuringGrease. Switches 2 and 3 follow with
            // truck-only entries.
            BlockSwitch1Error = RegisterError("BlockSwitch1", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsNotBreakAlube, 26);
            NoPressureDuringGreaseError = RegisterError("NoPressureDuringGrease", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsBreakAlube, 27);
            BlockSwitch2Error = RegisterError("BlockSwitch2", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 28);
            BlockSwitch3Error = RegisterError("BlockSwitch3", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertErrorError, IsTruck, 29);
            // The last two errors, PumpRevTimeout and PowerRelay, list no mode and show in every
            // mode, closing the sequence at 31.
            PumpRevTimeoutError = RegisterError("PumpRevTimeout", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpRevTimeoutError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 30);
            PowerRelayError = RegisterError("PowerRelay", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerRelayError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertErrorError, null, 31);

            // Commands. The production date is kept in minutes since the base date; the device clock
            // is synchronised through the clock correction, the difference in minutes between the
            // PC and the device clock.
            SetProductionDateCommand = RegisterCommand("SetProductionDate", InfoDeviceGroup, typeof(TriPlus3DeviceModel), GilpDevice.ProductionDateParameter,
                (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalMinutes, 21, false, false);
            // The written value is UtcNow minus the device RTC time, rounded to whole minutes: a
            // device clock 61 seconds behind gives 1.02 minutes and a correction of 1; a clock two
            // minutes ahead gives -2. Slot 0 receives the result and slot 1 holds the RTC reading,
            // so the item order matters. The command is enabled only while that reading reports
            // IsValid, and it takes the write level of the clock correction item.
            SyncRtcCommand = RegisterCommand("SyncRtc", InfoDeviceGroup, typeof(TriPlus3DeviceModel),
                new DeviceItem[] { GilpDevice.ClockCorrectionParameter, TriPlus3Device.RtcDateTimeParameter },
                (item, value, underlyingValues) => underlyingValues[0] = (int)Math.Round((DateTimeOffset.UtcNow - ((TriPlus3Rtc)underlyingValues[1]).DateTime).TotalMinutes),
                (item, underlyingValues) => ((TriPlus3Rtc)underlyingValues[1]).IsValid,
                null, GilpDevice.ClockCorrectionParameter.AccessLevelWrite, 23, false, false);
            // The master reset writes 1 to ClearFramCommand; its number 100 lies well above the 21
            // and 23 of the production date and clock commands in the same info group.
            MasterResetCommand = RegisterCommand("MasterReset", InfoDeviceGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.ClearFramCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 100, false, false);
            // Automatic mode: every output back under the control of the device, no test cycle.
            SetAutomaticCommand = RegisterCommand("SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(TriPlus3DeviceModel),
                new DeviceItem[] { TriPlus3Device.SetPumpOutputCommand, TriPlus3Device.SetLampOutputCommand, TriPlus3Device.SetValveOutput1Command, TriPlus3Device.SetValveOutput2Command, TriPlus3Device.TestCycleCommand },
                (item, value, underlyingValues) =>
                {
                    // Slots follow the item array: 0 pump, 1 lamp, 2 valve output 1, 3 valve
                    // output 2, 4 test cycle. Reordering the array without these indexes would
                    // send a control value to the wrong output. Valve output 1 is also the item
                    // the hammer output state reads, so in the break alube mode this returns the
                    // hammer to the device as well.
                    underlyingValues[0] = TriPlus3OutputControl.SetAutomatic;
                    underlyingValues[1] = TriPlus3OutputControl.SetAutomatic;
                    underlyingValues[2] = TriPlus3OutputControl.SetAutomatic;
                    underlyingValues[3] = TriPlus3OutputControl.SetAutomatic;
                    // The test cycle slot takes TriPlus3TestCycle.Stop rather than an output
                    // control value, so switching to automatic also ends a running test cycle. The
                    // command uses the pump output command's write level.
                    underlyingValues[4] = TriPlus3TestCycle.Stop;
                }, null, null, TriPlus3Device.SetPumpOutputCommand.AccessLevelWrite, 0, false, false);
            // The save, restore and clear commands run when 1 is written to them; a restore replaces
            // the settings and asks first.
            SaveCustomerCommand = RegisterCommand("SaveCustomer", ParametersLoadSaveGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.SaveCustomerCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 0, false, false);
            // The load and save commands take positions 0 to 4 in their group: save customer,
            // restore customer, save factory, restore factory, restore flash. The first flag after
            // the position is true only for the three restore commands.
            RestoreCustomerCommand = RegisterCommand("RestoreCustomer", ParametersLoadSaveGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.RestoreCustomerCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 1, true, false);
            // Saving the factory settings, like saving the customer settings, writes 1 with both
            // flags false.
            SaveFactoryCommand = RegisterCommand("SaveFactory", ParametersLoadSaveGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.SaveFactoryCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 2, false, false);
            RestoreFactoryCommand = RegisterCommand("RestoreFactory", ParametersLoadSaveGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.RestoreFactoryCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 3, true, false);
            // Restoring from flash is the third restore and the only one without a matching save
            // command here.
            RestoreFlashCommand = RegisterCommand("RestoreFlash", ParametersLoadSaveGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.RestoreFlashCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 4, true, false);
            // Both history clears write 1 to their own device command; the error history clear is
            // position 0 and the event history clear position 1 in the history commands group.
            ClearErrorHistoryCommand = RegisterCommand("ClearErrorHistory", HistoryCommandsGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.ClearErrorHistoryCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 0, false, false);
            ClearEventHistoryCommand = RegisterCommand("ClearEventHistory", HistoryCommandsGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.ClearEventHistoryCommand,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1, 1, false, false);
            // The cycle, pulse, time and distance counters are reset together.
            ClearSystemCountersCommand = RegisterCommand("ClearSystemCounters", TotalCountersSystemCountersGroup, typeof(TriPlus3DeviceModel),
                new DeviceItem[]
                {
                    TriPlus3Device.TotalStartedCycles1Parameter, TriPlus3Device.TotalStartedCycles2Parameter, TriPlus3Device.TotalStartedCycles3Parameter,
                    TriPlus3Device.TotalSucceededCycles1Parameter, TriPlus3Device.TotalSucceededCycles2Parameter, TriPlus3Device.TotalSucceededCycles3Parameter,
                    TriPlus3Device.TotalFailedCycles1Parameter, TriPlus3Device.TotalFailedCycles2Parameter, TriPlus3Device.TotalFailedCycles3Parameter,
                    TriPlus3Device.TotalTestCycles1Parameter, TriPlus3Device.TotalTestCycles2Parameter, TriPlus3Device.TotalTestCycles3Parameter,
                    TriPlus3Device.TotalBrakePulsesParameter, TriPlus3Device.TotalSkippedCyclesBreakAlubeParameter, TriPlus3Device.CurrentHammerTimeWithoutGreaseParameter,
                    TriPlus3Device.LongestHammerTimeWithoutGreaseParameter, TriPlus3Device.TotalHammerTimeWithoutGreaseParameter, TriPlus3Device.TotalSkippedRevolutionsTrailerParameter,
                    TriPlus3Device.TotalDistanceTravelledParameter
                },
                (item, value, underlyingValues) =>
                {
                    // Every slot, all 19 counters, gets 0U. The readers of these counters
                    // elsewhere in this file unbox them as uint, so the written type matches. No
                    // mode item and no visibility callback are given, so the write reaches
                    // counters of every mode, such as the hammer times on a truck device. The
                    // command uses the write level of the outlet 1 started cycles counter.
                    for (int i = 0; i < underlyingValues.Count; i++)
                        underlyingValues[i] = 0U;
                }, null, null, TriPlus3Device.TotalStartedCycles1Parameter.AccessLevelWrite, int.MaxValue, false, false);
            // The pending errors are one set of bits; each clear command resets its own part.
            ClearPendingSystemErrorsCommand = RegisterCommand("ClearPendingSystemErrors", DiagnosisPendingSystemErrorsGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.PendingErrorsParameter,
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3PendingErrors)underlyingValues[0] & ~SystemErrors, int.MaxValue, false, false);
            // Both clears rewrite the whole pending errors value from what slot 0 already holds:
            // the system clear keeps only bits outside SystemErrors and the process clear keeps
            // only bits inside it. With BatteryLow and PumpOL pending, the system clear leaves
            // PumpOL and the process clear leaves BatteryLow. Slot 0 must therefore hold the
            // current pending value before the write.
            ClearPendingProcessErrorsCommand = RegisterCommand("ClearPendingProcessErrors", DiagnosisPendingProcessErrorsGroup, typeof(TriPlus3DeviceModel), TriPlus3Device.PendingErrorsParameter,
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3PendingErrors)underlyingValues[0] & SystemErrors, int.MaxValue, false, false);
            // The remaining period of each interval can be cleared, which starts the next cycle. In
            // the trailer mode the first two periods count brake pulses and minutes; in the break
            // alube mode the first one counts seconds.
            ClearRemainingPeriod1Command = RegisterClearRemainingCommand("ClearRemainingPeriod1", new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter }, IsTruck, 1);
            // The trailer clear zeroes device periods 1 and 2 at once. The helper appends the mode
            // item after them, so its enabled test and zeroing loop touch only the first two
            // slots; the command is enabled while either period is not zero.
            ClearRemainingPeriodBrakePulsesMinutesCommand = RegisterClearRemainingCommand("ClearRemainingPeriodBrakePulsesMinutes", new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.RemainingPeriod2Parameter }, IsTrailer, 2);
            // In the break alube mode only period 1 is cleared. This command and the trailer one
            // share position 2, which causes no overlap because IsTrailer and IsBreakAlube never
            // hold for the same device.
            ClearRemainingPeriodSecondsCommand = RegisterClearRemainingCommand("ClearRemainingPeriodSeconds", new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter }, IsBreakAlube, 2);
            // The three truck clears take positions 1, 3 and 5, one period each; the revolutions
            // clear follows at 6.
            ClearRemainingPeriod2Command = RegisterClearRemainingCommand("ClearRemainingPeriod2", new DeviceItem[] { TriPlus3Device.RemainingPeriod2Parameter }, IsTruck, 3);
            ClearRemainingPeriod3Command = RegisterClearRemainingCommand("ClearRemainingPeriod3", new DeviceItem[] { TriPlus3Device.RemainingPeriod3Parameter }, IsTruck, 5);
            // Remaining revolutions are a ushort, so the clear writes (ushort)0 and is enabled
            // only while the read value is not zero. It lists no mode item and passes no
            // visibility callback, unlike the period clears, so it applies in every mode.
            ClearRemainingRevolutionsCommand = RegisterCommand("ClearRemainingRevolutions", DiagnosisGeneralGroup, typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingRevolutionsParameter },
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)0,
                (item, underlyingValues) => (ushort)underlyingValues[0] != 0,
                null, TriPlus3Device.RemainingRevolutionsParameter.AccessLevelWrite, 6, false, false);

            // Info: identification, production date, clock, application mode and the access log.
            PartNumberParameter = RegisterParameter("PartNumber", InfoDeviceGroup, typeof(string), typeof(TriPlus3DeviceModel), TriPlus3Device.PartNumberParameter,
                ConvertFixedSizeAsciiString<Fixed11ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed11ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed11ByteAsciiString>, null, null, null, 0);
            // Part and serial numbers are typed Fixed11ByteAsciiString and the machine ID
            // Fixed14ByteAsciiString; the read, write and check helpers are all instantiated with
            // that same type, so changing the field size means changing all three type arguments
            // together.
            SerialNumberParameter = RegisterParameter("SerialNumber", InfoDeviceGroup, typeof(string), typeof(TriPlus3DeviceModel), TriPlus3Device.SerialNumberParameter,
                ConvertFixedSizeAsciiString<Fixed11ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed11ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed11ByteAsciiString>, null, null, null, 1);
            // The application mode is shown read-only and given no converter here. Every
            // mode-dependent entry in this file reads the same device item as its last slot, so
            // this parameter shows the value that decides which of the paired names are visible.
            ApplicationModeStateParameter = RegisterParameterReadOnly("ApplicationModeState", InfoDeviceGroup, typeof(TriPlus3ApplicationMode), typeof(TriPlus3DeviceModel), TriPlus3Device.ApplicationModeParameter, 9, false);
            // Layout and hardware versions go through ConvertVersionParameter and show as Version,
            // or as null when the stored text does not parse.
            LayoutVersionParameter = RegisterParameterReadOnly("LayoutVersion", InfoDeviceGroup, typeof(Version), typeof(TriPlus3DeviceModel), TriPlus3Device.LayoutVersionParameter, ConvertVersionParameter, 10);
            HardwareVersionParameter = RegisterParameterReadOnly("HardwareVersion", InfoDeviceGroup, typeof(Version), typeof(TriPlus3DeviceModel), TriPlus3Device.HardwareVersionParameter, ConvertVersionParameter, 11);
            ProductionDateParameter = RegisterParameterReadOnly("ProductionDate", InfoDeviceGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), GilpDevice.ProductionDateParameter,
                (item, underlyingValues) =>
                {
                    // Minutes since the base date; zero means never set and shows as MinValue.
                    uint productionDate = (uint)underlyingValues[0];
                    // Example: 1440 stored minutes give the base date plus one day, converted to
                    // the PC's local time zone. A stored 0 skips the addition and returns MinValue
                    // as it is, without converting it to local time.
                    return productionDate == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(productionDate)).ToLocalTime();
                }, 20);
            // Shows the RTC reading's DateTime directly. The IsValid test on the same kind of
            // value appears only in the sync command's enabled callback above.
            RtcDateTimeParameter = RegisterParameterReadOnly("RtcDateTime", InfoDeviceGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), TriPlus3Device.RtcDateTimeParameter,
                (item, underlyingValues) => ((TriPlus3Rtc)underlyingValues[0]).DateTime, 22);
            // The machine ID sits in the location group at position 5 and uses the 14-byte fixed
            // ASCII type in all three helpers.
            MachineIDParameter = RegisterParameter("MachineID", InfoLocationGroup, typeof(string), typeof(TriPlus3DeviceModel), TriPlus3Device.MachineIDParameter,
                ConvertFixedSizeAsciiString<Fixed14ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed14ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed14ByteAsciiString>, null, null, null, 5);
            // The previous access is the second newest communication record (the newest is this
            // connection); the last change is the newest record of a changed parameter.
            LastAccessUserIDParameter = RegisterParameterReadOnly("LastAccessUserID", InfoConnectionGroup, typeof(string), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.CommunicationEvent },
                (item, underlyingValues) =>
                {
                    // Age 1 skips the newest communication record. With one record or none the
                    // helper returns null and the shown ID falls back to an empty string.
                    var record = GetUserIDRecord(underlyingValues, 1);
                    return record == null ? string.Empty : (string)record.UserID;
                }, null, 0);
            // Production date and clock correction are listed at slots 1 and 2, where
            // GetRecordTime reads them; the record picked is the same age-1 record as the user ID
            // above, and without it the time is MinValue.
            LastAccessTimestampParameter = RegisterParameterReadOnly("LastAccessTimestamp", InfoConnectionGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel),
                new DeviceItem[] { TriPlus3Device.CommunicationEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter },
                (item, underlyingValues) => GetRecordTime(GetUserIDRecord(underlyingValues, 1), underlyingValues), null, 1);
            // The last change reads the parameter changed device event, the same one the
            // ParameterChanged event entry above converts with ConvertUserIDEvent.
            LastChangeUserIDParameter = RegisterParameterReadOnly("LastChangeUserID", InfoConnectionGroup, typeof(string), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ParameterChangedEvent },
                (item, underlyingValues) =>
                {
                    // Age 0 takes the newest parameter change record; with no records the ID is an
                    // empty string.
                    var record = GetUserIDRecord(underlyingValues, 0);
                    return record == null ? string.Empty : (string)record.UserID;
                }, null, 2);
            // Dated from the same newest change record through GetRecordTime, with production date
            // and clock correction at slots 1 and 2; no record gives MinValue.
            LastChangeTimestampParameter = RegisterParameterReadOnly("LastChangeTimestamp", InfoConnectionGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel),
                new DeviceItem[] { TriPlus3Device.ParameterChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter },
                (item, underlyingValues) => GetRecordTime(GetUserIDRecord(underlyingValues, 0), underlyingValues), null, 3);

            // Diagnosis of inputs and outputs: voltages, output and input states, power relay.
            PowerSupplyVoltageParameter = RegisterParameterReadOnly("PowerSupplyVoltage", DiagnosisIOStatusGroup, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerSupplyVoltageParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), IsNotTrailer, 0);
            // The trailer mode shows the same supply voltage item under the brake input name, at
            // the same position 0 as the supply entry it replaces. IsNotTrailer and IsTrailer read
            // the same final slot, so exactly one of the two is visible.
            PowerSupplyBrakeInputVoltageParameter = RegisterParameterReadOnly("PowerSupplyBrakeInputVoltage", DiagnosisIOStatusGroup, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerSupplyVoltageParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), IsTrailer, 0);
            // Readings arrive as float and are widened to double before rounding to tenths,
            // because widening adds digits: 13.7f becomes 13.699999809265137 as a double. Pump
            // supply voltage, pump current, battery voltage and temperature carry no mode and show
            // in every mode.
            PumpSupplyVoltageParameter = RegisterParameterReadOnly("PumpSupplyVoltage", DiagnosisIOStatusGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpSupplyVoltageParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 1);
            PumpCurrentParameter = RegisterParameterReadOnly("PumpCurrent", DiagnosisIOStatusGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpCurrentParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 2);
            BatteryVoltageParameter = RegisterParameterReadOnly("BatteryVoltage", DiagnosisIOStatusGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.BatteryVoltageParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 3);
            TemperatureParameter = RegisterParameterReadOnly("Temperature", DiagnosisIOStatusGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.TemperatureParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 4);
            // Digital inputs show as on from the DebouncedHigh flag of the raw
            // TriPlus3DigitalInput. Positions jump from 8 to 12 because the block switch inputs
            // registered below take 9 to 11.
            ControlInputBStateParameter = RegisterParameterReadOnly("ControlInputBState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.ControlInputBStateParameter,
                ConvertDigitalInputParameter, 6);
            TestButtonInputStateParameter = RegisterParameterReadOnly("TestButtonInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.TestButtonInputStateParameter,
                ConvertDigitalInputParameter, 7);
            PumpRevolutionInputStateParameter = RegisterParameterReadOnly("PumpRevolutionInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpRevolutionInputStateParameter,
                ConvertDigitalInputParameter, 8);
            // Low level switch, relieve valve and brake inputs take 12 to 14 and list no mode, so
            // the brake input state also shows outside the trailer mode.
            LowLevelSwitchInputStateParameter = RegisterParameterReadOnly("LowLevelSwitchInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.LowLevelSwitchInputStateParameter,
                ConvertDigitalInputParameter, 12);
            RelieveValveInputStateParameter = RegisterParameterReadOnly("RelieveValveInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.RelieveValveInputStateParameter,
                ConvertDigitalInputParameter, 13);
            BrakeInputStateParameter = RegisterParameterReadOnly("BrakeInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.BrakeInputStateParameter,
                ConvertDigitalInputParameter, 14);
            // Block switch inputs are TriPlus3AnalogInput values but still give a bool through
            // ConvertAnalogInputParameter. Switch 1 keeps its block switch name in the truck and
            // trailer modes and shows as the minimum pressure switch in the break alube mode, both
            // at position 9.
            BlockSwitchInput1StateParameter = RegisterParameterReadOnly("BlockSwitchInput1State", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitchInput1StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertAnalogInputParameter, IsNotBreakAlube, 9);
            MinPressSwitchInputStateParameter = RegisterParameterReadOnly("MinPressSwitchInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitchInput1StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertAnalogInputParameter, IsBreakAlube, 9);
            // The inputs of switches 2 and 3 show only in the truck mode, like every other switch
            // 2 and 3 entry.
            BlockSwitchInput2StateParameter = RegisterParameterReadOnly("BlockSwitchInput2State", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitchInput2StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertAnalogInputParameter, IsTruck, 10);
            BlockSwitchInput3StateParameter = RegisterParameterReadOnly("BlockSwitchInput3State", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitchInput3StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertAnalogInputParameter, IsTruck, 11);
            // Output states test the High flag, the level actually present; the pump and lamp
            // entries carry no mode and show in every mode.
            PumpOutputStateParameter = RegisterParameterReadOnly("PumpOutputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpOutputStateParameter,
                ConvertOutputStateParameter, 15);
            LampOutputStateParameter = RegisterParameterReadOnly("LampOutputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.LampOutputStateParameter,
                ConvertOutputStateParameter, 16);
            // Valve output 1 shows under its own name in the truck mode and as the hammer output
            // in the break alube mode, both at 17; in the trailer mode neither shows. Valve output
            // 2 on the line after is truck only.
            ValveOutput1StateParameter = RegisterParameterReadOnly("ValveOutput1State", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertOutputStateParameter, IsTruck, 17);
            HammerOutputStateParameter = RegisterParameterReadOnly("HammerOutputState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ValveOutput1StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertOutputStateParameter, IsBreakAlube, 17);
            ValveOutput2StateParameter = RegisterParameterReadOnly("ValveOutput2State", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ValveOutput2StateParameter, TriPlus3Device.ApplicationModeParameter },
                ConvertOutputStateParameter, IsTruck, 18);
            // The control state reads the same output item as PumpOutputState but tests
            // DesiredHigh instead of High, so comparing the two shows whether the present level
            // matches the wanted one. It is placed in the pump's output control group rather than
            // the I/O status group.
            PumpControlStateParameter = RegisterParameterReadOnly("PumpControlState", DiagnosisOutputControlPumpGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpOutputStateParameter,
                ConvertOutputControlParameter, 1);
            // The lamp control state follows the same pattern inside the lamp's output control
            // group.
            LampControlStateParameter = RegisterParameterReadOnly("LampControlState", DiagnosisOutputControlLampGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.LampOutputStateParameter,
                ConvertOutputControlParameter, 1);
            // The three relay entries read one TriPlus3PowerRelayState: On24V gives false, true
            // and true for 12V, 24V and any-on; On12V gives true, false and true; Off gives false
            // for all three.
            PowerRelay12VStateParameter = RegisterParameterReadOnly("PowerRelay12VState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.PowerRelayStateParameter,
                (item, underlyingValues) => (TriPlus3PowerRelayState)underlyingValues[0] == TriPlus3PowerRelayState.On12V, 22);
            PowerRelay24VStateParameter = RegisterParameterReadOnly("PowerRelay24VState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.PowerRelayStateParameter,
                (item, underlyingValues) => (TriPlus3PowerRelayState)underlyingValues[0] == TriPlus3PowerRelayState.On24V, 23);
            PowerRelayStateParameter = RegisterParameterReadOnly("PowerRelayState", DiagnosisIOStatusGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.PowerRelayStateParameter,
                (item, underlyingValues) => (TriPlus3PowerRelayState)underlyingValues[0] != TriPlus3PowerRelayState.Off, 24);

            // Diagnosis: remaining periods, counters of the running cycle, lamp and pump revolutions.
            RemainingPeriodBrakePulsesParameter = RegisterParameterReadOnly("RemainingPeriodBrakePulses", DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTrailer, 2);
            // Remaining period 1 has no entry of its own in the truck mode here. The trailer shows
            // it as a count of brake pulses, widened from uint to long; the break alube mode shows
            // it on the next line as seconds in a TimeSpan, for example 90 as 1 min 30 s. Both
            // take position 2.
            RemainingPeriodSecondsParameter = RegisterParameterReadOnly("RemainingPeriodSeconds", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RemainingPeriod1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), IsBreakAlube, 2);
            // RemainingRevolutions and the other counters in the short form are given only a shown
            // type and no converter here, and carry no mode.
            RemainingRevolutionsParameter = RegisterParameterReadOnly("RemainingRevolutions", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.RemainingRevolutionsParameter, 6);
            // The revolution timeout timer is a byte of seconds, so it shows at most 4 min 15 s,
            // that is 255 seconds.
            PumpRevolutionTimeoutTimerParameter = RegisterParameterReadOnly("PumpRevolutionTimeoutTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpRevolutionTimeoutTimerParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((byte)underlyingValues[0]), 7);
            // Cycles since the last change of a switch are bytes widened to int, so they range 0
            // to 255. Switch 1 shows in the truck and trailer modes, switches 2 and 3 only in the
            // truck mode.
            NumCyclesSinceLastBlockSwitch1StateChangeParameter = RegisterParameterReadOnly("NumCyclesSinceLastBlockSwitch1StateChange", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesSinceLastBlockSwitch1StateChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0], IsNotBreakAlube, 8);
            NumCyclesSinceLastBlockSwitch2StateChangeParameter = RegisterParameterReadOnly("NumCyclesSinceLastBlockSwitch2StateChange", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesSinceLastBlockSwitch2StateChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0], IsTruck, 9);
            NumCyclesSinceLastBlockSwitch3StateChangeParameter = RegisterParameterReadOnly("NumCyclesSinceLastBlockSwitch3StateChange", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesSinceLastBlockSwitch3StateChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0], IsTruck, 10);
            PumpRevsToEndRelieveWatchPeriodParameter = RegisterParameterReadOnly("PumpRevsToEndRelieveWatchPeriod", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpRevsToEndRelieveWatchPeriodParameter, 11);
            PowerSupplyDipCounterParameter = RegisterParameterReadOnly("PowerSupplyDipCounter", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.PowerSupplyDipCounterParameter, 12);
            // RemainingC3B7Pulses is shown as long; like its neighbours at 11 to 14 it has no
            // converter or mode here.
            RemainingC3B7PulsesParameter = RegisterParameterReadOnly("RemainingC3B7Pulses", DiagnosisGeneralGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.RemainingC3B7PulsesParameter, 13);
            PumpRevsUntilReservoirEmptyParameter = RegisterParameterReadOnly("PumpRevsUntilReservoirEmpty", DiagnosisGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpRevsUntilReservoirEmptyParameter, 14);
            // The served outlet is passed through as the raw value, typed TriPlus3Outlet, and
            // shows only in the truck mode, the only mode with more than one outlet.
            CurrentlyServedOutletParameter = RegisterParameterReadOnly("CurrentlyServedOutlet", DiagnosisGeneralGroup, typeof(TriPlus3Outlet), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.CurrentlyServedOutletParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => underlyingValues[0], IsTruck, 15);
            // Lamp state and lamp mode are shown as their enums with no converter and in every
            // mode.
            LampStateParameter = RegisterParameterReadOnly("LampState", DiagnosisGeneralGroup, typeof(TriPlus3LampState), typeof(TriPlus3DeviceModel), TriPlus3Device.LampStateParameter, 16);
            LampModeParameter = RegisterParameterReadOnly("LampMode", DiagnosisGeneralGroup, typeof(TriPlus3LampMode), typeof(TriPlus3DeviceModel), TriPlus3Device.LampModeParameter, 17);
            // MaxPumpCurrentState reads the device's MaxPumpCurrentTemp item, not the
            // MaxPumpCurrent setting registered under the system parameters, and rounds it to
            // tenths like the other float readings.
            MaxPumpCurrentStateParameter = RegisterParameterReadOnly("MaxPumpCurrentState", DiagnosisGeneralGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.MaxPumpCurrentTempParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 18);

            // Interval settings: per outlet in the truck mode, one period in the other modes (brake pulses
            // of the trailer, seconds of the hammer in the break alube mode).
            Period1Parameter = RegisterParameter("Period1", ParametersIntervalOutlet1Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Period1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null, null, IsTruck, TriPlus3Device.Period1Parameter.AccessLevelRead, TriPlus3Device.Period1Parameter.AccessLevelWrite, TriPlus3Device.Period1Parameter.MinValue, TriPlus3Device.Period1Parameter.MaxValue, 0);
            // Deliveries are float on the device: the shown double is rounded to tenths, and a
            // written double is narrowed to float and rounded again. ValidateTenths rejects input
            // such as 12.34 first. The range 0.0 to 999.9 is fixed here, while the access levels
            // come from the device item.
            Delivery1Parameter = RegisterParameter("Delivery1", ParametersIntervalOutlet1Group, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Delivery1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                ValidateTenths, null, null, IsTruck, TriPlus3Device.Delivery1Parameter.AccessLevelRead, TriPlus3Device.Delivery1Parameter.AccessLevelWrite, 0.0, 999.9, 1);
            // Periods are 16-bit on the device: reading widens ushort to int, writing casts int
            // back to ushort, and the allowed range comes from the device item's MinValue and
            // MaxValue, so values written within those bounds survive the cast.
            Period2Parameter = RegisterParameter("Period2", ParametersIntervalOutlet2Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Period2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null, null, IsTruck, TriPlus3Device.Period2Parameter.AccessLevelRead, TriPlus3Device.Period2Parameter.AccessLevelWrite, TriPlus3Device.Period2Parameter.MinValue, TriPlus3Device.Period2Parameter.MaxValue, 0);
            // Outlet 2 repeats the outlet 1 pair over its own device items, placed in the outlet 2
            // group at the same positions 0 and 1.
            Delivery2Parameter = RegisterParameter("Delivery2", ParametersIntervalOutlet2Group, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Delivery2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                ValidateTenths, null, null, IsTruck, TriPlus3Device.Delivery2Parameter.AccessLevelRead, TriPlus3Device.Delivery2Parameter.AccessLevelWrite, 0.0, 999.9, 1);
            // Outlet 3 repeats the pair again; all six outlet settings use IsTruck.
            Period3Parameter = RegisterParameter("Period3", ParametersIntervalOutlet3Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Period3Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null, null, IsTruck, TriPlus3Device.Period3Parameter.AccessLevelRead, TriPlus3Device.Period3Parameter.AccessLevelWrite, TriPlus3Device.Period3Parameter.MinValue, TriPlus3Device.Period3Parameter.MaxValue, 0);
            Delivery3Parameter = RegisterParameter("Delivery3", ParametersIntervalOutlet3Group, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Delivery3Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                ValidateTenths, null, null, IsTruck, TriPlus3Device.Delivery3Parameter.AccessLevelRead, TriPlus3Device.Delivery3Parameter.AccessLevelWrite, 0.0, 999.9, 1);
            // The trailer and break alube modes show device period 1 in the general interval group
            // instead of the outlet 1 group, as PeriodBrakePulses here and PeriodSeconds next.
            // Together with Period1 in the truck mode, each of the three modes shows this device
            // item under exactly one name, always with the same range and access levels.
            PeriodBrakePulsesParameter = RegisterParameter("PeriodBrakePulses", ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Period1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null, null, IsTrailer, TriPlus3Device.Period1Parameter.AccessLevelRead, TriPlus3Device.Period1Parameter.AccessLevelWrite, TriPlus3Device.Period1Parameter.MinValue, TriPlus3Device.Period1Parameter.MaxValue, 1);
            // PeriodSeconds shares position 1 with PeriodBrakePulses; IsTrailer and IsBreakAlube
            // never hold together.
            PeriodSecondsParameter = RegisterParameter("PeriodSeconds", ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Period1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null, null, IsBreakAlube, TriPlus3Device.Period1Parameter.AccessLevelRead, TriPlus3Device.Period1Parameter.AccessLevelWrite, TriPlus3Device.Period1Parameter.MinValue, TriPlus3Device.Period1Parameter.MaxValue, 1);
            // Delivery per revolution keeps hundredths: ValidateHundredths accepts 0.25 but
            // rejects 0.255, the range runs 0.01 to 10.0, and the break alube mode does not show
            // it.
            DeliveryPerRevolutionTruckTrailerParameter = RegisterParameter("DeliveryPerRevolutionTruckTrailer", ParametersIntervalGeneralGroup, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.01),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.01f),
                ValidateHundredths, null, null, IsNotBreakAlube, TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelRead, TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelWrite, 0.01, 10.0, 0);
            // The car factor is 32-bit unsigned on the device and shown as long, so values above
            // int.MaxValue stay positive; writing casts long back to uint within the device item's
            // range.
            CarFactorParameter = RegisterParameter("CarFactor", ParametersIntervalGeneralGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.CarFactorParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (uint)(long)value,
                null, null, null, IsTruck, TriPlus3Device.CarFactorParameter.AccessLevelRead, TriPlus3Device.CarFactorParameter.AccessLevelWrite, TriPlus3Device.CarFactorParameter.MinValue, TriPlus3Device.CarFactorParameter.MaxValue, 10);
            // DistanceDecrease uses the full ushort range 0 to 65535 as its bounds, and the two
            // speed limits below use the full byte range 0 to 255. All three show only in the
            // truck mode, at positions 11 to 13.
            DistanceDecreaseParameter = RegisterParameter("DistanceDecrease", ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.DistanceDecreaseParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null, null, IsTruck, TriPlus3Device.DistanceDecreaseParameter.AccessLevelRead, TriPlus3Device.DistanceDecreaseParameter.AccessLevelWrite, ushort.MinValue, ushort.MaxValue, 11);
            // The speed limits are bytes: reading widens to int and writing casts back, so the
            // byte bounds keep written values within what the cast can hold.
            MaxSpeedDistanceDecreaseParameter = RegisterParameter("MaxSpeedDistanceDecrease", ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.MaxSpeedDistanceDecreaseParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, null, IsTruck, TriPlus3Device.MaxSpeedDistanceDecreaseParameter.AccessLevelRead, TriPlus3Device.MaxSpeedDistanceDecreaseParameter.AccessLevelWrite, byte.MinValue, byte.MaxValue, 12);
            MinSpeedDistanceDecreaseParameter = RegisterParameter("MinSpeedDistanceDecrease", ParametersIntervalGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.MinSpeedDistanceDecreaseParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, null, IsTruck, TriPlus3Device.MinSpeedDistanceDecreaseParameter.AccessLevelRead, TriPlus3Device.MinSpeedDistanceDecreaseParameter.AccessLevelWrite, byte.MinValue, byte.MaxValue, 13);

            // Block switches: a switch counts as installed while its number of cycles is not zero; the
            // outlet it watches matters only with three outlets.
            BlockSwitch1InstalledParameter = RegisterParameter("BlockSwitch1Installed", ParametersGeneralBlockSwitch1Group, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                SetBlockSwitchInstalled,
                null, null, null, IsNotBreakAlube, TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter.AccessLevelRead, TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter.AccessLevelWrite, null, null, 0);
            // The cycle count reads the same byte as the installed flag. Its extra callback
            // returns true only while that byte is not zero, the same test the installed flag
            // uses, so this setting follows the installed state. Bounds come from the device item.
            NumCyclesBlockSwitch1ChangeParameter = RegisterParameter("NumCyclesBlockSwitch1Change", ParametersGeneralBlockSwitch1Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, (item, underlyingValues) => (byte)underlyingValues[0] != 0, IsNotBreakAlube, TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter.AccessLevelRead, TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter.AccessLevelWrite, TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter.MinValue, TriPlus3Device.NumCyclesBlockSwitch1ChangeParameter.MaxValue, 1);
            // Each switch's outlet is a TriPlus3Outlet written back as that enum. It shows only in
            // the truck mode, even for switch 1, whose installed flag and count also show in the
            // trailer mode.
            BlockSwitch1ModeParameter = RegisterParameter("BlockSwitch1Mode", ParametersGeneralBlockSwitch1Group, typeof(TriPlus3Outlet), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1ModeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3Outlet)value,
                null, null, null, IsTruck, TriPlus3Device.BlockSwitch1ModeParameter.AccessLevelRead, TriPlus3Device.BlockSwitch1ModeParameter.AccessLevelWrite, TriPlus3Device.BlockSwitch1ModeParameter.MinValue, TriPlus3Device.BlockSwitch1ModeParameter.MaxValue, 2);
            // Switches 2 and 3 repeat switch 1's three settings over their own device items,
            // visible only in the truck mode. The installed flags pass null bounds since they are
            // bools.
            BlockSwitch2InstalledParameter = RegisterParameter("BlockSwitch2Installed", ParametersGeneralBlockSwitch2Group, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                SetBlockSwitchInstalled,
                null, null, null, IsTruck, TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter.AccessLevelRead, TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter.AccessLevelWrite, null, null, 0);
            // Switch 2's count uses the same nonzero callback as switch 1, over its own byte.
            NumCyclesBlockSwitch2ChangeParameter = RegisterParameter("NumCyclesBlockSwitch2Change", ParametersGeneralBlockSwitch2Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, (item, underlyingValues) => (byte)underlyingValues[0] != 0, IsTruck, TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter.AccessLevelRead, TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter.AccessLevelWrite, TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter.MinValue, TriPlus3Device.NumCyclesBlockSwitch2ChangeParameter.MaxValue, 1);
            BlockSwitch2ModeParameter = RegisterParameter("BlockSwitch2Mode", ParametersGeneralBlockSwitch2Group, typeof(TriPlus3Outlet), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2ModeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3Outlet)value,
                null, null, null, IsTruck, TriPlus3Device.BlockSwitch2ModeParameter.AccessLevelRead, TriPlus3Device.BlockSwitch2ModeParameter.AccessLevelWrite, TriPlus3Device.BlockSwitch2ModeParameter.MinValue, TriPlus3Device.BlockSwitch2ModeParameter.MaxValue, 2);
            // Switch 3 completes the set; its three entries take positions 0, 1 and 2 inside its
            // own group, like the other two switches.
            BlockSwitch3InstalledParameter = RegisterParameter("BlockSwitch3Installed", ParametersGeneralBlockSwitch3Group, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                SetBlockSwitchInstalled,
                null, null, null, IsTruck, TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter.AccessLevelRead, TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter.AccessLevelWrite, null, null, 0);
            NumCyclesBlockSwitch3ChangeParameter = RegisterParameter("NumCyclesBlockSwitch3Change", ParametersGeneralBlockSwitch3Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, (item, underlyingValues) => (byte)underlyingValues[0] != 0, IsTruck, TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter.AccessLevelRead, TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter.AccessLevelWrite, TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter.MinValue, TriPlus3Device.NumCyclesBlockSwitch3ChangeParameter.MaxValue, 1);
            BlockSwitch3ModeParameter = RegisterParameter("BlockSwitch3Mode", ParametersGeneralBlockSwitch3Group, typeof(TriPlus3Outlet), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3ModeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3Outlet)value,
                null, null, null, IsTruck, TriPlus3Device.BlockSwitch3ModeParameter.AccessLevelRead, TriPlus3Device.BlockSwitch3ModeParameter.AccessLevelWrite, TriPlus3Device.BlockSwitch3ModeParameter.MinValue, TriPlus3Device.BlockSwitch3ModeParameter.MaxValue, 2);

            // General settings. The lamp function has one set of choices with the truck and trailer and
            // another in the break alube mode; the lamp is enabled with any function but Disabled.
            NumErrorsBeforeAlarmParameter = RegisterParameter("NumErrorsBeforeAlarm", ParametersGeneralGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumErrorsBeforeAlarmParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, null, IsNotBreakAlube, TriPlus3Device.NumErrorsBeforeAlarmParameter.AccessLevelRead, TriPlus3Device.NumErrorsBeforeAlarmParameter.AccessLevelWrite, TriPlus3Device.NumErrorsBeforeAlarmParameter.MinValue, TriPlus3Device.NumErrorsBeforeAlarmParameter.MaxValue, 1);
            // NumErrorsBeforePumpStop is the break alube name for the same device byte as
            // NumErrorsBeforeAlarm, with the same range and access levels; both take position 1
            // and never show together.
            NumErrorsBeforePumpStopParameter = RegisterParameter("NumErrorsBeforePumpStop", ParametersGeneralGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.NumErrorsBeforeAlarmParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, null, IsBreakAlube, TriPlus3Device.NumErrorsBeforeAlarmParameter.AccessLevelRead, TriPlus3Device.NumErrorsBeforeAlarmParameter.AccessLevelWrite, TriPlus3Device.NumErrorsBeforeAlarmParameter.MinValue, TriPlus3Device.NumErrorsBeforeAlarmParameter.MaxValue, 1);
            // Lists no mode item and no visibility callback, so it shows in every mode; writes go
            // through SetLampEnabled, which keeps an earlier function where it can.
            LampEnabledParameter = RegisterParameter("LampEnabled", ParametersGeneralGeneralGroup, typeof(bool), typeof(TriPlus3DeviceModel), TriPlus3Device.LampFunctionParameter,
                (item, underlyingValues) => (TriPlus3LampFunction)underlyingValues[0] != TriPlus3LampFunction.Disabled,
                SetLampEnabled,
                null, null, null, null, 2);
            // The truck list and the break alube list are separate enums over the one
            // TriPlus3LampFunction byte; reading and writing cast through byte, so both enums
            // depend on sharing the device's numeric codes. Here the range runs from Power to
            // PowerC3B7, and the extra callback is true only while the lamp is not Disabled.
            LampFunctionTruckParameter = RegisterParameter("LampFunctionTruck", ParametersGeneralGeneralGroup, typeof(TriPlus3LampFunctionTruck), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampFunctionParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (TriPlus3LampFunctionTruck)(byte)(TriPlus3LampFunction)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3LampFunction)(byte)(TriPlus3LampFunctionTruck)value,
                null, null, (item, underlyingValues) => (TriPlus3LampFunction)underlyingValues[0] != TriPlus3LampFunction.Disabled, IsNotBreakAlube, TriPlus3Device.LampFunctionParameter.AccessLevelRead, TriPlus3Device.LampFunctionParameter.AccessLevelWrite, TriPlus3LampFunctionTruck.Power, TriPlus3LampFunctionTruck.PowerC3B7, 3);
            // In the break alube mode the range ends at PowerHammerPedal instead; both function
            // entries take position 3 and never show together.
            LampFunctionBreakAlubeParameter = RegisterParameter("LampFunctionBreakAlube", ParametersGeneralGeneralGroup, typeof(TriPlus3LampFunctionBreakAlube), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampFunctionParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (TriPlus3LampFunctionBreakAlube)(byte)(TriPlus3LampFunction)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3LampFunction)(byte)(TriPlus3LampFunctionBreakAlube)value,
                null, null, (item, underlyingValues) => (TriPlus3LampFunction)underlyingValues[0] != TriPlus3LampFunction.Disabled, IsBreakAlube, TriPlus3Device.LampFunctionParameter.AccessLevelRead, TriPlus3Device.LampFunctionParameter.AccessLevelWrite, TriPlus3LampFunctionBreakAlube.Power, TriPlus3LampFunctionBreakAlube.PowerHammerPedal, 3);
            // The watch period uses the short form that gives only a shown type and device item,
            // as do four of the system settings below.
            RelieveValveWatchPeriodParameter = RegisterParameter("RelieveValveWatchPeriod", ParametersGeneralGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.RelieveValveWatchPeriodParameter, 6);
            // System settings, kept at the service level on the device.
            MaxPumpCurrentParameter = RegisterParameter("MaxPumpCurrent", ParametersSystemGeneralGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.MaxPumpCurrentParameter,
                (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = ((float)(double)value).RoundTo(0.1f),
                ValidateTenths, null, 1.0, 20.0, 0);
            // MaxPumpCurrent above is bounded to 1.0 to 20.0 and checked for tenths; this timeout
            // and the three settings after it are given no converter or bounds here.
            PumpRevolutionTimeoutParameter = RegisterParameter("PumpRevolutionTimeout", ParametersSystemGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.PumpRevolutionTimeoutParameter, 1);
            GreaseLeftAfterLowLevelParameter = RegisterParameter("GreaseLeftAfterLowLevel", ParametersSystemGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.GreaseLeftAfterLowLevelParameter, 2);
            MaxTemperatureParameter = RegisterParameter("MaxTemperature", ParametersSystemGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.MaxTemperatureParameter, 3);
            MinTemperatureParameter = RegisterParameter("MinTemperature", ParametersSystemGeneralGroup, typeof(int), typeof(TriPlus3DeviceModel), TriPlus3Device.MinTemperatureParameter, 4);
            // Tenths of a second on the device.
            ValvePositionTimeoutParameter = RegisterParameter("ValvePositionTimeout", ParametersSystemGeneralGroup, typeof(double), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ValvePositionTimeoutParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] / 10.0,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)Math.Round((double)value * 10.0),
                ValidateTenths, null, null, IsTruck, TriPlus3Device.ValvePositionTimeoutParameter.AccessLevelRead, TriPlus3Device.ValvePositionTimeoutParameter.AccessLevelWrite, 0.0, 25.5, 5);

            // Counters. Cycles are counted per outlet; in the trailer and break alube modes the counters of
            // the first outlet (and of the second for the cycles started by time) have their own names.
            TotalStartedCycles1Parameter = RegisterParameterReadOnly("TotalStartedCycles1", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalStartedCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            // The device's outlet 1 started cycles counter gets three names: TotalStartedCycles1
            // in the truck mode, TotalStartedCyclesBrake here for the trailer and
            // TotalStartedCycles for break alube, all at position 0. Widening through uint to long
            // keeps a count of 3,000,000,000 positive.
            TotalStartedCyclesBrakeParameter = RegisterParameterReadOnly("TotalStartedCyclesBrake", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalStartedCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTrailer, 0);
            TotalStartedCyclesParameter = RegisterParameterReadOnly("TotalStartedCycles", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalStartedCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsBreakAlube, 0);
            // Counter 2 shows as TotalStartedCycles2 for the truck and TotalStartedCyclesTime for
            // the trailer; the break alube mode has no entry for it.
            TotalStartedCycles2Parameter = RegisterParameterReadOnly("TotalStartedCycles2", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalStartedCycles2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 1);
            TotalStartedCyclesTimeParameter = RegisterParameterReadOnly("TotalStartedCyclesTime", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalStartedCycles2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTrailer, 1);
            // The started, succeeded, failed and test counters of outlet 3 exist only in the truck
            // mode.
            TotalStartedCycles3Parameter = RegisterParameterReadOnly("TotalStartedCycles3", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalStartedCycles3Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 2);
            TotalSucceededCycles1Parameter = RegisterParameterReadOnly("TotalSucceededCycles1", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalSucceededCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 3);
            // Succeeded, failed and test counters of outlet 1 use only two names, split by IsTruck
            // and IsNotTruck, so the trailer and break alube modes share the unnumbered name at
            // the same position.
            TotalSucceededCyclesParameter = RegisterParameterReadOnly("TotalSucceededCycles", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalSucceededCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsNotTruck, 3);
            TotalSucceededCycles2Parameter = RegisterParameterReadOnly("TotalSucceededCycles2", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalSucceededCycles2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 4);
            TotalSucceededCycles3Parameter = RegisterParameterReadOnly("TotalSucceededCycles3", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalSucceededCycles3Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 5);
            TotalFailedCycles1Parameter = RegisterParameterReadOnly("TotalFailedCycles1", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalFailedCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 6);
            TotalFailedCyclesParameter = RegisterParameterReadOnly("TotalFailedCycles", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalFailedCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsNotTruck, 6);
            TotalFailedCycles2Parameter = RegisterParameterReadOnly("TotalFailedCycles2", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalFailedCycles2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 7);
            TotalFailedCycles3Parameter = RegisterParameterReadOnly("TotalFailedCycles3", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalFailedCycles3Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 8);
            TotalTestCycles1Parameter = RegisterParameterReadOnly("TotalTestCycles1", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalTestCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 9);
            TotalTestCyclesParameter = RegisterParameterReadOnly("TotalTestCycles", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalTestCycles1Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsNotTruck, 9);
            TotalTestCycles2Parameter = RegisterParameterReadOnly("TotalTestCycles2", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalTestCycles2Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 10);
            TotalTestCycles3Parameter = RegisterParameterReadOnly("TotalTestCycles3", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalTestCycles3Parameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 11);
            // Mode-specific counters: brake pulses for the trailer, skipped cycles for the break
            // alube mode.
            TotalBrakePulsesParameter = RegisterParameterReadOnly("TotalBrakePulses", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBrakePulsesParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTrailer, 12);
            TotalSkippedCyclesBreakAlubeParameter = RegisterParameterReadOnly("TotalSkippedCyclesBreakAlube", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalSkippedCyclesBreakAlubeParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsBreakAlube, 13);
            // The three hammer times are seconds in uint, shown as TimeSpan in the break alube
            // mode only: 3725 seconds show as 1 h 2 min 5 s.
            CurrentHammerTimeWithoutGreaseParameter = RegisterParameterReadOnly("CurrentHammerTimeWithoutGrease", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.CurrentHammerTimeWithoutGreaseParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), IsBreakAlube, 14);
            LongestHammerTimeWithoutGreaseParameter = RegisterParameterReadOnly("LongestHammerTimeWithoutGrease", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LongestHammerTimeWithoutGreaseParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), IsBreakAlube, 15);
            TotalHammerTimeWithoutGreaseParameter = RegisterParameterReadOnly("TotalHammerTimeWithoutGrease", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalHammerTimeWithoutGreaseParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), IsBreakAlube, 16);
            // Skipped revolutions belong to the trailer and travelled distance to the truck; the
            // distance counter is the last of the 19 items the system counter clear sets to zero.
            TotalSkippedRevolutionsTrailerParameter = RegisterParameterReadOnly("TotalSkippedRevolutionsTrailer", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalSkippedRevolutionsTrailerParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTrailer, 17);
            TotalDistanceTravelledParameter = RegisterParameterReadOnly("TotalDistanceTravelled", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalDistanceTravelledParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 18);
            // The reset and power-on counters are not in the clear command's list, so that command
            // leaves them unchanged; like TotalFramAccess and the two time counters they show in
            // every mode.
            TotalResetsParameter = RegisterParameterReadOnly("TotalResets", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalResetsParameter, 19);
            TotalPowerOnParameter = RegisterParameterReadOnly("TotalPowerOn", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPowerOnParameter, 20);
            TotalWatchdogParameter = RegisterParameterReadOnly("TotalWatchdog", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalWatchdogParameter, 21);
            TotalExternalResetsParameter = RegisterParameterReadOnly("TotalExternalResets", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalExternalResetsParameter, 22);
            TotalSoftwareResetsParameter = RegisterParameterReadOnly("TotalSoftwareResets", TotalCountersSystemCountersGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalSoftwareResetsParameter, 23);
            // TotalFramAccess unboxes the raw value directly as double, so the device item must
            // hold a boxed double; the result is rounded to whole units.
            TotalFramAccessParameter = RegisterParameterReadOnly("TotalFramAccess", TotalCountersSystemCountersGroup, typeof(double), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalFramAccessParameter,
                (item, underlyingValues) => ((double)underlyingValues[0]).RoundTo(1.0), 24);
            // Operating and pumping times are seconds in uint shown as TimeSpan.
            TotalOperatingTimeParameter = RegisterParameterReadOnly("TotalOperatingTime", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalOperatingTimeParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), 25);
            TotalPumpingTimeParameter = RegisterParameterReadOnly("TotalPumpingTime", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPumpingTimeParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), 26);

            // Per error: the total count kept by the device, and the current and largest counts and the
            // time of the largest, taken from its history records.
            TotalBatteryLowErrorsParameter = RegisterParameterReadOnly("TotalBatteryLowErrors", TotalCountersSystemErrorsBatteryLowGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalBatteryLowErrorsParameter, 0);
            // Each error gets a quartet: the total from the device's own counter at 0, then the
            // current count, the largest count and its timestamp at 2, 3 and 4. Only the timestamp
            // converter is also given the production date and clock correction, at slots 1 and 2.
            CurrentBatteryLowErrorsParameter = RegisterParameterReadOnly("CurrentBatteryLowErrors", TotalCountersSystemErrorsBatteryLowGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BatteryLowError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestBatteryLowErrorsParameter = RegisterParameterReadOnly("LargestBatteryLowErrors", TotalCountersSystemErrorsBatteryLowGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BatteryLowError }, ConvertLargestXErrorsParameter, null, 3);
            // The timestamp quartet member lists the error item first so that production date and
            // clock correction land at slots 1 and 2, the same layout GetRecordTime uses for user
            // ID records.
            LargestBatteryLowTimestampParameter = RegisterParameterReadOnly("LargestBatteryLowTimestamp", TotalCountersSystemErrorsBatteryLowGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BatteryLowError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalClockErrorsParameter = RegisterParameterReadOnly("TotalClockErrors", TotalCountersSystemErrorsClockGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalClockErrorsParameter, 0);
            CurrentClockErrorsParameter = RegisterParameterReadOnly("CurrentClockErrors", TotalCountersSystemErrorsClockGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ClockError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestClockErrorsParameter = RegisterParameterReadOnly("LargestClockErrors", TotalCountersSystemErrorsClockGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ClockError }, ConvertLargestXErrorsParameter, null, 3);
            LargestClockTimestampParameter = RegisterParameterReadOnly("LargestClockTimestamp", TotalCountersSystemErrorsClockGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ClockError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalParamChecksumErrorsParameter = RegisterParameterReadOnly("TotalParamChecksumErrors", TotalCountersSystemErrorsParamChecksumGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalParamChecksumErrorsParameter, 0);
            CurrentParamChecksumErrorsParameter = RegisterParameterReadOnly("CurrentParamChecksumErrors", TotalCountersSystemErrorsParamChecksumGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ParamChecksumError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestParamChecksumErrorsParameter = RegisterParameterReadOnly("LargestParamChecksumErrors", TotalCountersSystemErrorsParamChecksumGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ParamChecksumError }, ConvertLargestXErrorsParameter, null, 3);
            LargestParamChecksumTimestampParameter = RegisterParameterReadOnly("LargestParamChecksumTimestamp", TotalCountersSystemErrorsParamChecksumGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.ParamChecksumError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            // The pump error quartets carry no mode and show in every mode.
            TotalPumpOLErrorsParameter = RegisterParameterReadOnly("TotalPumpOLErrors", TotalCountersProcessErrorsPumpOLGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPumpOLErrorsParameter, 0);
            CurrentPumpOLErrorsParameter = RegisterParameterReadOnly("CurrentPumpOLErrors", TotalCountersProcessErrorsPumpOLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOLError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestPumpOLErrorsParameter = RegisterParameterReadOnly("LargestPumpOLErrors", TotalCountersProcessErrorsPumpOLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOLError }, ConvertLargestXErrorsParameter, null, 3);
            LargestPumpOLTimestampParameter = RegisterParameterReadOnly("LargestPumpOLTimestamp", TotalCountersProcessErrorsPumpOLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalPumpOCErrorsParameter = RegisterParameterReadOnly("TotalPumpOCErrors", TotalCountersProcessErrorsPumpOCGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPumpOCErrorsParameter, 0);
            CurrentPumpOCErrorsParameter = RegisterParameterReadOnly("CurrentPumpOCErrors", TotalCountersProcessErrorsPumpOCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOCError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestPumpOCErrorsParameter = RegisterParameterReadOnly("LargestPumpOCErrors", TotalCountersProcessErrorsPumpOCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOCError }, ConvertLargestXErrorsParameter, null, 3);
            LargestPumpOCTimestampParameter = RegisterParameterReadOnly("LargestPumpOCTimestamp", TotalCountersProcessErrorsPumpOCGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpOCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalPumpSCErrorsParameter = RegisterParameterReadOnly("TotalPumpSCErrors", TotalCountersProcessErrorsPumpSCGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPumpSCErrorsParameter, 0);
            CurrentPumpSCErrorsParameter = RegisterParameterReadOnly("CurrentPumpSCErrors", TotalCountersProcessErrorsPumpSCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpSCError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestPumpSCErrorsParameter = RegisterParameterReadOnly("LargestPumpSCErrors", TotalCountersProcessErrorsPumpSCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpSCError }, ConvertLargestXErrorsParameter, null, 3);
            LargestPumpSCTimestampParameter = RegisterParameterReadOnly("LargestPumpSCTimestamp", TotalCountersProcessErrorsPumpSCGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpSCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            // Mode-dependent quartets add the mode as an extra last item and convert the total
            // inline, widening uint to long, because the short form takes no visibility callback.
            // The timestamp entry then has the mode as its fourth item.
            TotalValve1OLErrorsParameter = RegisterParameterReadOnly("TotalValve1OLErrors", TotalCountersProcessErrorsVavle1OLGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalValve1OLErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentValve1OLErrorsParameter = RegisterParameterReadOnly("CurrentValve1OLErrors", TotalCountersProcessErrorsVavle1OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestValve1OLErrorsParameter = RegisterParameterReadOnly("LargestValve1OLErrors", TotalCountersProcessErrorsVavle1OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestValve1OLTimestampParameter = RegisterParameterReadOnly("LargestValve1OLTimestamp", TotalCountersProcessErrorsVavle1OLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            // The hammer output quartet reads exactly the same device counter and error log as
            // valve 1's, and shows in the break alube mode where valve 1's quartet is hidden.
            TotalHammerOutputOLErrorsParameter = RegisterParameterReadOnly("TotalHammerOutputOLErrors", TotalCountersProcessErrorsHammerOutputOLGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalValve1OLErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsBreakAlube, 0);
            CurrentHammerOutputOLErrorsParameter = RegisterParameterReadOnly("CurrentHammerOutputOLErrors", TotalCountersProcessErrorsHammerOutputOLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsBreakAlube, 2);
            LargestHammerOutputOLErrorsParameter = RegisterParameterReadOnly("LargestHammerOutputOLErrors", TotalCountersProcessErrorsHammerOutputOLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsBreakAlube, 3);
            LargestHammerOutputOLTimestampParameter = RegisterParameterReadOnly("LargestHammerOutputOLTimestamp", TotalCountersProcessErrorsHammerOutputOLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsBreakAlube, 4);
            TotalValve1SCErrorsParameter = RegisterParameterReadOnly("TotalValve1SCErrors", TotalCountersProcessErrorsVavle1SCGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalValve1SCErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentValve1SCErrorsParameter = RegisterParameterReadOnly("CurrentValve1SCErrors", TotalCountersProcessErrorsVavle1SCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestValve1SCErrorsParameter = RegisterParameterReadOnly("LargestValve1SCErrors", TotalCountersProcessErrorsVavle1SCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestValve1SCTimestampParameter = RegisterParameterReadOnly("LargestValve1SCTimestamp", TotalCountersProcessErrorsVavle1SCGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            TotalHammerOutputSCErrorsParameter = RegisterParameterReadOnly("TotalHammerOutputSCErrors", TotalCountersProcessErrorsHammerOutputSCGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalValve1SCErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsBreakAlube, 0);
            CurrentHammerOutputSCErrorsParameter = RegisterParameterReadOnly("CurrentHammerOutputSCErrors", TotalCountersProcessErrorsHammerOutputSCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsBreakAlube, 2);
            LargestHammerOutputSCErrorsParameter = RegisterParameterReadOnly("LargestHammerOutputSCErrors", TotalCountersProcessErrorsHammerOutputSCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsBreakAlube, 3);
            LargestHammerOutputSCTimestampParameter = RegisterParameterReadOnly("LargestHammerOutputSCTimestamp", TotalCountersProcessErrorsHammerOutputSCGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve1SCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsBreakAlube, 4);
            // Valve 2 quartets show only in the truck mode and have no hammer counterpart.
            TotalValve2OLErrorsParameter = RegisterParameterReadOnly("TotalValve2OLErrors", TotalCountersProcessErrorsVavle2OLGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalValve2OLErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentValve2OLErrorsParameter = RegisterParameterReadOnly("CurrentValve2OLErrors", TotalCountersProcessErrorsVavle2OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2OLError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestValve2OLErrorsParameter = RegisterParameterReadOnly("LargestValve2OLErrors", TotalCountersProcessErrorsVavle2OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2OLError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestValve2OLTimestampParameter = RegisterParameterReadOnly("LargestValve2OLTimestamp", TotalCountersProcessErrorsVavle2OLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            TotalValve2SCErrorsParameter = RegisterParameterReadOnly("TotalValve2SCErrors", TotalCountersProcessErrorsVavle2SCGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalValve2SCErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentValve2SCErrorsParameter = RegisterParameterReadOnly("CurrentValve2SCErrors", TotalCountersProcessErrorsVavle2SCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2SCError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestValve2SCErrorsParameter = RegisterParameterReadOnly("LargestValve2SCErrors", TotalCountersProcessErrorsVavle2SCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2SCError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestValve2SCTimestampParameter = RegisterParameterReadOnly("LargestValve2SCTimestamp", TotalCountersProcessErrorsVavle2SCGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.Valve2SCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            // Lamp error quartets carry no mode; their groups are under the system errors.
            TotalLampOLErrorsParameter = RegisterParameterReadOnly("TotalLampOLErrors", TotalCountersSystemErrorsLampOLGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalLampOLErrorsParameter, 0);
            CurrentLampOLErrorsParameter = RegisterParameterReadOnly("CurrentLampOLErrors", TotalCountersSystemErrorsLampOLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOLError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestLampOLErrorsParameter = RegisterParameterReadOnly("LargestLampOLErrors", TotalCountersSystemErrorsLampOLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOLError }, ConvertLargestXErrorsParameter, null, 3);
            LargestLampOLTimestampParameter = RegisterParameterReadOnly("LargestLampOLTimestamp", TotalCountersSystemErrorsLampOLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalLampOCErrorsParameter = RegisterParameterReadOnly("TotalLampOCErrors", TotalCountersSystemErrorsLampOCGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalLampOCErrorsParameter, 0);
            CurrentLampOCErrorsParameter = RegisterParameterReadOnly("CurrentLampOCErrors", TotalCountersSystemErrorsLampOCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOCError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestLampOCErrorsParameter = RegisterParameterReadOnly("LargestLampOCErrors", TotalCountersSystemErrorsLampOCGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOCError }, ConvertLargestXErrorsParameter, null, 3);
            LargestLampOCTimestampParameter = RegisterParameterReadOnly("LargestLampOCTimestamp", TotalCountersSystemErrorsLampOCGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LampOCError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            // BlockSwitch1OL quartets carry no mode and show in every mode, while the switch 2 and
            // 3 quartets show only in the truck mode.
            TotalBlockSwitch1OLErrorsParameter = RegisterParameterReadOnly("TotalBlockSwitch1OLErrors", TotalCountersProcessErrorsBlockSwitch1OLGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalBlockSwitch1OLErrorsParameter, 0);
            CurrentBlockSwitch1OLErrorsParameter = RegisterParameterReadOnly("CurrentBlockSwitch1OLErrors", TotalCountersProcessErrorsBlockSwitch1OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1OLError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestBlockSwitch1OLErrorsParameter = RegisterParameterReadOnly("LargestBlockSwitch1OLErrors", TotalCountersProcessErrorsBlockSwitch1OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1OLError }, ConvertLargestXErrorsParameter, null, 3);
            LargestBlockSwitch1OLTimestampParameter = RegisterParameterReadOnly("LargestBlockSwitch1OLTimestamp", TotalCountersProcessErrorsBlockSwitch1OLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalBlockSwitch2OLErrorsParameter = RegisterParameterReadOnly("TotalBlockSwitch2OLErrors", TotalCountersProcessErrorsBlockSwitch2OLGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBlockSwitch2OLErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentBlockSwitch2OLErrorsParameter = RegisterParameterReadOnly("CurrentBlockSwitch2OLErrors", TotalCountersProcessErrorsBlockSwitch2OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2OLError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestBlockSwitch2OLErrorsParameter = RegisterParameterReadOnly("LargestBlockSwitch2OLErrors", TotalCountersProcessErrorsBlockSwitch2OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2OLError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestBlockSwitch2OLTimestampParameter = RegisterParameterReadOnly("LargestBlockSwitch2OLTimestamp", TotalCountersProcessErrorsBlockSwitch2OLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            TotalBlockSwitch3OLErrorsParameter = RegisterParameterReadOnly("TotalBlockSwitch3OLErrors", TotalCountersProcessErrorsBlockSwitch3OLGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBlockSwitch3OLErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentBlockSwitch3OLErrorsParameter = RegisterParameterReadOnly("CurrentBlockSwitch3OLErrors", TotalCountersProcessErrorsBlockSwitch3OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3OLError, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestBlockSwitch3OLErrorsParameter = RegisterParameterReadOnly("LargestBlockSwitch3OLErrors", TotalCountersProcessErrorsBlockSwitch3OLGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3OLError, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestBlockSwitch3OLTimestampParameter = RegisterParameterReadOnly("LargestBlockSwitch3OLTimestamp", TotalCountersProcessErrorsBlockSwitch3OLGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3OLError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            // Bad wiring, low level, empty reservoir and both temperature quartets carry no mode
            // and show in every mode.
            TotalBadWiringErrorsParameter = RegisterParameterReadOnly("TotalBadWiringErrors", TotalCountersSystemErrorsBadWiringGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalBadWiringErrorsParameter, 0);
            CurrentBadWiringErrorsParameter = RegisterParameterReadOnly("CurrentBadWiringErrors", TotalCountersSystemErrorsBadWiringGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BadWiringError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestBadWiringErrorsParameter = RegisterParameterReadOnly("LargestBadWiringErrors", TotalCountersSystemErrorsBadWiringGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BadWiringError }, ConvertLargestXErrorsParameter, null, 3);
            LargestBadWiringTimestampParameter = RegisterParameterReadOnly("LargestBadWiringTimestamp", TotalCountersSystemErrorsBadWiringGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BadWiringError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalLowLevelErrorsParameter = RegisterParameterReadOnly("TotalLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalLowLevelErrorsParameter, 0);
            CurrentLowLevelErrorsParameter = RegisterParameterReadOnly("CurrentLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LowLevelError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestLowLevelErrorsParameter = RegisterParameterReadOnly("LargestLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LowLevelError }, ConvertLargestXErrorsParameter, null, 3);
            LargestLowLevelTimestampParameter = RegisterParameterReadOnly("LargestLowLevelTimestamp", TotalCountersProcessErrorsLowLevelGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.LowLevelError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalEmptyReservoirErrorsParameter = RegisterParameterReadOnly("TotalEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalEmptyReservoirErrorsParameter, 0);
            CurrentEmptyReservoirErrorsParameter = RegisterParameterReadOnly("CurrentEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EmptyReservoirError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestEmptyReservoirErrorsParameter = RegisterParameterReadOnly("LargestEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EmptyReservoirError }, ConvertLargestXErrorsParameter, null, 3);
            LargestEmptyReservoirTimestampParameter = RegisterParameterReadOnly("LargestEmptyReservoirTimestamp", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.EmptyReservoirError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalTemperatureTooHighErrorsParameter = RegisterParameterReadOnly("TotalTemperatureTooHighErrors", TotalCountersSystemErrorsTemperatureTooHighGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalTemperatureTooHighErrorsParameter, 0);
            CurrentTemperatureTooHighErrorsParameter = RegisterParameterReadOnly("CurrentTemperatureTooHighErrors", TotalCountersSystemErrorsTemperatureTooHighGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooHighError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestTemperatureTooHighErrorsParameter = RegisterParameterReadOnly("LargestTemperatureTooHighErrors", TotalCountersSystemErrorsTemperatureTooHighGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooHighError }, ConvertLargestXErrorsParameter, null, 3);
            LargestTemperatureTooHighTimestampParameter = RegisterParameterReadOnly("LargestTemperatureTooHighTimestamp", TotalCountersSystemErrorsTemperatureTooHighGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooHighError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalTemperatureTooLowErrorsParameter = RegisterParameterReadOnly("TotalTemperatureTooLowErrors", TotalCountersSystemErrorsTemperatureTooLowGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalTemperatureTooLowErrorsParameter, 0);
            CurrentTemperatureTooLowErrorsParameter = RegisterParameterReadOnly("CurrentTemperatureTooLowErrors", TotalCountersSystemErrorsTemperatureTooLowGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooLowError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestTemperatureTooLowErrorsParameter = RegisterParameterReadOnly("LargestTemperatureTooLowErrors", TotalCountersSystemErrorsTemperatureTooLowGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooLowError }, ConvertLargestXErrorsParameter, null, 3);
            LargestTemperatureTooLowTimestampParameter = RegisterParameterReadOnly("LargestTemperatureTooLowTimestamp", TotalCountersSystemErrorsTemperatureTooLowGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TemperatureTooLowError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            // Outlet 1 relieve errors split like the events: the RelieveOutlet1 quartet for the
            // truck and the Relieve quartet for the other two modes, both over the same device
            // items.
            TotalRelieveOutlet1ErrorsParameter = RegisterParameterReadOnly("TotalRelieveOutlet1Errors", TotalCountersProcessErrorsRelieveOutlet1Group, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalRelieveOutlet1ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentRelieveOutlet1ErrorsParameter = RegisterParameterReadOnly("CurrentRelieveOutlet1Errors", TotalCountersProcessErrorsRelieveOutlet1Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestRelieveOutlet1ErrorsParameter = RegisterParameterReadOnly("LargestRelieveOutlet1Errors", TotalCountersProcessErrorsRelieveOutlet1Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestRelieveOutlet1TimestampParameter = RegisterParameterReadOnly("LargestRelieveOutlet1Timestamp", TotalCountersProcessErrorsRelieveOutlet1Group, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            TotalRelieveErrorsParameter = RegisterParameterReadOnly("TotalRelieveErrors", TotalCountersProcessErrorsRelieveGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalRelieveOutlet1ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsNotTruck, 0);
            CurrentRelieveErrorsParameter = RegisterParameterReadOnly("CurrentRelieveErrors", TotalCountersProcessErrorsRelieveGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsNotTruck, 2);
            LargestRelieveErrorsParameter = RegisterParameterReadOnly("LargestRelieveErrors", TotalCountersProcessErrorsRelieveGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsNotTruck, 3);
            LargestRelieveTimestampParameter = RegisterParameterReadOnly("LargestRelieveTimestamp", TotalCountersProcessErrorsRelieveGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsNotTruck, 4);
            TotalRelieveOutlet2ErrorsParameter = RegisterParameterReadOnly("TotalRelieveOutlet2Errors", TotalCountersProcessErrorsRelieveOutlet2Group, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalRelieveOutlet2ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentRelieveOutlet2ErrorsParameter = RegisterParameterReadOnly("CurrentRelieveOutlet2Errors", TotalCountersProcessErrorsRelieveOutlet2Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet2Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestRelieveOutlet2ErrorsParameter = RegisterParameterReadOnly("LargestRelieveOutlet2Errors", TotalCountersProcessErrorsRelieveOutlet2Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet2Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestRelieveOutlet2TimestampParameter = RegisterParameterReadOnly("LargestRelieveOutlet2Timestamp", TotalCountersProcessErrorsRelieveOutlet2Group, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet2Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            TotalRelieveOutlet3ErrorsParameter = RegisterParameterReadOnly("TotalRelieveOutlet3Errors", TotalCountersProcessErrorsRelieveOutlet3Group, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalRelieveOutlet3ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentRelieveOutlet3ErrorsParameter = RegisterParameterReadOnly("CurrentRelieveOutlet3Errors", TotalCountersProcessErrorsRelieveOutlet3Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet3Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestRelieveOutlet3ErrorsParameter = RegisterParameterReadOnly("LargestRelieveOutlet3Errors", TotalCountersProcessErrorsRelieveOutlet3Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet3Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestRelieveOutlet3TimestampParameter = RegisterParameterReadOnly("LargestRelieveOutlet3Timestamp", TotalCountersProcessErrorsRelieveOutlet3Group, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.RelieveOutlet3Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            // Block switch 1 errors show under that name in the truck and trailer modes and as
            // NoPressureDuringGrease in the break alube mode.
            TotalBlockSwitch1ErrorsParameter = RegisterParameterReadOnly("TotalBlockSwitch1Errors", TotalCountersProcessErrorsBlockSwitch1Group, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBlockSwitch1ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsNotBreakAlube, 0);
            CurrentBlockSwitch1ErrorsParameter = RegisterParameterReadOnly("CurrentBlockSwitch1Errors", TotalCountersProcessErrorsBlockSwitch1Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsNotBreakAlube, 2);
            LargestBlockSwitch1ErrorsParameter = RegisterParameterReadOnly("LargestBlockSwitch1Errors", TotalCountersProcessErrorsBlockSwitch1Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsNotBreakAlube, 3);
            LargestBlockSwitch1TimestampParameter = RegisterParameterReadOnly("LargestBlockSwitch1Timestamp", TotalCountersProcessErrorsBlockSwitch1Group, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsNotBreakAlube, 4);
            TotalNoPressureDuringGreaseErrorsParameter = RegisterParameterReadOnly("TotalNoPressureDuringGreaseErrors", TotalCountersProcessErrorsNoPressureDuringGreaseGroup, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBlockSwitch1ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsBreakAlube, 0);
            CurrentNoPressureDuringGreaseErrorsParameter = RegisterParameterReadOnly("CurrentNoPressureDuringGreaseErrors", TotalCountersProcessErrorsNoPressureDuringGreaseGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsBreakAlube, 2);
            LargestNoPressureDuringGreaseErrorsParameter = RegisterParameterReadOnly("LargestNoPressureDuringGreaseErrors", TotalCountersProcessErrorsNoPressureDuringGreaseGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsBreakAlube, 3);
            LargestNoPressureDuringGreaseTimestampParameter = RegisterParameterReadOnly("LargestNoPressureDuringGreaseTimestamp", TotalCountersProcessErrorsNoPressureDuringGreaseGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch1Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsBreakAlube, 4);
            TotalBlockSwitch2ErrorsParameter = RegisterParameterReadOnly("TotalBlockSwitch2Errors", TotalCountersProcessErrorsBlockSwitch2Group, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBlockSwitch2ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentBlockSwitch2ErrorsParameter = RegisterParameterReadOnly("CurrentBlockSwitch2Errors", TotalCountersProcessErrorsBlockSwitch2Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestBlockSwitch2ErrorsParameter = RegisterParameterReadOnly("LargestBlockSwitch2Errors", TotalCountersProcessErrorsBlockSwitch2Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestBlockSwitch2TimestampParameter = RegisterParameterReadOnly("LargestBlockSwitch2Timestamp", TotalCountersProcessErrorsBlockSwitch2Group, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch2Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            TotalBlockSwitch3ErrorsParameter = RegisterParameterReadOnly("TotalBlockSwitch3Errors", TotalCountersProcessErrorsBlockSwitch3Group, typeof(long), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.TotalBlockSwitch3ErrorsParameter, TriPlus3Device.ApplicationModeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], IsTruck, 0);
            CurrentBlockSwitch3ErrorsParameter = RegisterParameterReadOnly("CurrentBlockSwitch3Errors", TotalCountersProcessErrorsBlockSwitch3Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3Error, TriPlus3Device.ApplicationModeParameter }, ConvertCurrentXErrorsParameter, IsTruck, 2);
            LargestBlockSwitch3ErrorsParameter = RegisterParameterReadOnly("LargestBlockSwitch3Errors", TotalCountersProcessErrorsBlockSwitch3Group, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3Error, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXErrorsParameter, IsTruck, 3);
            LargestBlockSwitch3TimestampParameter = RegisterParameterReadOnly("LargestBlockSwitch3Timestamp", TotalCountersProcessErrorsBlockSwitch3Group, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.BlockSwitch3Error, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter, TriPlus3Device.ApplicationModeParameter }, ConvertLargestXTimestampParameter, IsTruck, 4);
            // The last two quartets, PumpRevTimeout and PowerRelay, carry no mode.
            TotalPumpRevTimeoutErrorsParameter = RegisterParameterReadOnly("TotalPumpRevTimeoutErrors", TotalCountersProcessErrorsPumpRevTimeoutGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPumpRevTimeoutErrorsParameter, 0);
            CurrentPumpRevTimeoutErrorsParameter = RegisterParameterReadOnly("CurrentPumpRevTimeoutErrors", TotalCountersProcessErrorsPumpRevTimeoutGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpRevTimeoutError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestPumpRevTimeoutErrorsParameter = RegisterParameterReadOnly("LargestPumpRevTimeoutErrors", TotalCountersProcessErrorsPumpRevTimeoutGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpRevTimeoutError }, ConvertLargestXErrorsParameter, null, 3);
            LargestPumpRevTimeoutTimestampParameter = RegisterParameterReadOnly("LargestPumpRevTimeoutTimestamp", TotalCountersProcessErrorsPumpRevTimeoutGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PumpRevTimeoutError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);
            TotalPowerRelayErrorsParameter = RegisterParameterReadOnly("TotalPowerRelayErrors", TotalCountersProcessErrorsPowerRelayGroup, typeof(long), typeof(TriPlus3DeviceModel), TriPlus3Device.TotalPowerRelayErrorsParameter, 0);
            CurrentPowerRelayErrorsParameter = RegisterParameterReadOnly("CurrentPowerRelayErrors", TotalCountersProcessErrorsPowerRelayGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerRelayError }, ConvertCurrentXErrorsParameter, null, 2);
            LargestPowerRelayErrorsParameter = RegisterParameterReadOnly("LargestPowerRelayErrors", TotalCountersProcessErrorsPowerRelayGroup, typeof(int), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerRelayError }, ConvertLargestXErrorsParameter, null, 3);
            LargestPowerRelayTimestampParameter = RegisterParameterReadOnly("LargestPowerRelayTimestamp", TotalCountersProcessErrorsPowerRelayGroup, typeof(DateTimeOffset), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PowerRelayError, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, ConvertLargestXTimestampParameter, null, 4);

            // Pending errors, one bit each of the pending errors parameter: system errors (supply, memory,
            // clock, lamp) and process errors.
            PendingBatteryLowErrorParameter = RegisterParameterReadOnly("PendingBatteryLowError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BatteryLow) != 0, null, 0);
            // Each pending entry masks one TriPlus3PendingErrors bit of the shared pending value:
            // with Clock and PumpOL set, PendingClockError and PendingPumpOLError read true and
            // every other entry false. System entries are numbered 0 to 7 in their group and
            // process entries 0 to 23 in theirs.
            PendingClockErrorParameter = RegisterParameterReadOnly("PendingClockError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Clock) != 0, null, 1);
            PendingParamChecksumErrorParameter = RegisterParameterReadOnly("PendingParamChecksumError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.ParamChecksum) != 0, null, 2);
            // Process bits are the ones outside SystemErrors; the two clear commands depend on
            // that split, so adding a flag to SystemErrors moves it from the process clear to the
            // system clear.
            PendingPumpOLErrorParameter = RegisterParameterReadOnly("PendingPumpOLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.PumpOL) != 0, null, 0);
            PendingPumpOCErrorParameter = RegisterParameterReadOnly("PendingPumpOCError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.PumpOC) != 0, null, 1);
            PendingPumpSCErrorParameter = RegisterParameterReadOnly("PendingPumpSCError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.PumpSC) != 0, null, 2);
            // Valve1OL and Valve1SC each feed two entries, the valve name for the truck and the
            // hammer name for break alube, at neighbouring positions 3 and 4 and 5 and 6; in the
            // trailer mode neither is shown.
            PendingValve1OLErrorParameter = RegisterParameterReadOnly("PendingValve1OLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Valve1OL) != 0, IsTruck, 3);
            PendingHammerOutputOLErrorParameter = RegisterParameterReadOnly("PendingHammerOutputOLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Valve1OL) != 0, IsBreakAlube, 4);
            PendingValve1SCErrorParameter = RegisterParameterReadOnly("PendingValve1SCError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Valve1SC) != 0, IsTruck, 5);
            PendingHammerOutputSCErrorParameter = RegisterParameterReadOnly("PendingHammerOutputSCError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Valve1SC) != 0, IsBreakAlube, 6);
            PendingValve2OLErrorParameter = RegisterParameterReadOnly("PendingValve2OLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Valve2OL) != 0, IsTruck, 7);
            PendingValve2SCErrorParameter = RegisterParameterReadOnly("PendingValve2SCError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.Valve2SC) != 0, IsTruck, 8);
            // Lamp errors belong to the system group, matching the LampOL and LampOC flags in
            // SystemErrors.
            PendingLampOLErrorParameter = RegisterParameterReadOnly("PendingLampOLError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.LampOL) != 0, null, 3);
            PendingLampOCErrorParameter = RegisterParameterReadOnly("PendingLampOCError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.LampOC) != 0, null, 4);
            // BlockSwitch1OL lists no mode item and shows in every mode; the entries for switches
            // 2 and 3 add the mode for IsTruck.
            PendingBlockSwitch1OLErrorParameter = RegisterParameterReadOnly("PendingBlockSwitch1OLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch1OL) != 0, null, 9);
            PendingBlockSwitch2OLErrorParameter = RegisterParameterReadOnly("PendingBlockSwitch2OLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch2OL) != 0, IsTruck, 10);
            PendingBlockSwitch3OLErrorParameter = RegisterParameterReadOnly("PendingBlockSwitch3OLError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch3OL) != 0, IsTruck, 11);
            PendingBadWiringErrorParameter = RegisterParameterReadOnly("PendingBadWiringError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BadWiring) != 0, null, 5);
            PendingLowLevelErrorParameter = RegisterParameterReadOnly("PendingLowLevelError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.LowLevel) != 0, null, 12);
            PendingEmptyReservoirErrorParameter = RegisterParameterReadOnly("PendingEmptyReservoirError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.EmptyReservoir) != 0, null, 13);
            PendingTemperatureTooHighErrorParameter = RegisterParameterReadOnly("PendingTemperatureTooHighError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.TemperatureTooHigh) != 0, null, 6);
            PendingTemperatureTooLowErrorParameter = RegisterParameterReadOnly("PendingTemperatureTooLowError", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.TemperatureTooLow) != 0, null, 7);
            // The RelieveOutlet1 bit shows under two names by mode: the truck name at 14 and the
            // general name at 15 for trailer and break alube.
            PendingRelieveOutlet1ErrorParameter = RegisterParameterReadOnly("PendingRelieveOutlet1Error", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.RelieveOutlet1) != 0, IsTruck, 14);
            PendingRelieveErrorParameter = RegisterParameterReadOnly("PendingRelieveError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.RelieveOutlet1) != 0, IsNotTruck, 15);
            PendingRelieveOutlet2ErrorParameter = RegisterParameterReadOnly("PendingRelieveOutlet2Error", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.RelieveOutlet2) != 0, IsTruck, 16);
            PendingRelieveOutlet3ErrorParameter = RegisterParameterReadOnly("PendingRelieveOutlet3Error", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.RelieveOutlet3) != 0, IsTruck, 17);
            // The BlockSwitch1 bit reads as the block switch error in truck and trailer and as the
            // grease pressure error in break alube.
            PendingBlockSwitch1ErrorParameter = RegisterParameterReadOnly("PendingBlockSwitch1Error", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch1) != 0, IsNotBreakAlube, 18);
            PendingNoPressureDuringGreaseErrorParameter = RegisterParameterReadOnly("PendingNoPressureDuringGreaseError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch1) != 0, IsBreakAlube, 19);
            PendingBlockSwitch2ErrorParameter = RegisterParameterReadOnly("PendingBlockSwitch2Error", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch2) != 0, IsTruck, 20);
            PendingBlockSwitch3ErrorParameter = RegisterParameterReadOnly("PendingBlockSwitch3Error", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter, TriPlus3Device.ApplicationModeParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.BlockSwitch3) != 0, IsTruck, 21);
            PendingPumpRevTimeoutErrorParameter = RegisterParameterReadOnly("PendingPumpRevTimeoutError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.PumpRevTimeout) != 0, null, 22);
            // PumpRevTimeout and PowerRelay close the process list at 22 and 23 with no mode item.
            PendingPowerRelayErrorParameter = RegisterParameterReadOnly("PendingPowerRelayError", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(TriPlus3DeviceModel), new DeviceItem[] { TriPlus3Device.PendingErrorsParameter },
                (item, underlyingValues) => ((TriPlus3PendingErrors)underlyingValues[0] & TriPlus3PendingErrors.PowerRelay) != 0, null, 23);
        }

        // Visibility by application mode; the mode is the last underlying value of the item.

        private static bool IsTruck(DeviceItemModel item, IList underlyingValues)
        {
            // Casts the final underlying value to the mode enum, so it works only where
            // ApplicationModeParameter is the last item; on an item list without it the final slot
            // holds another value and the result no longer describes the mode.
            return (TriPlus3ApplicationMode)underlyingValues[underlyingValues.Count - 1] == TriPlus3ApplicationMode.Truck;
        }

        /// <summary>
        /// Trailer test on the same final slot; the Not variants below just negate these three.
        /// </summary>
        private static bool IsTrailer(DeviceItemModel item, IList underlyingValues)
        {
            return (TriPlus3ApplicationMode)underlyingValues[underlyingValues.Count - 1] == TriPlus3ApplicationMode.Trailer;
        }

        /// <summary>
        /// Break alube test on the same final slot.
        /// </summary>
        private static bool IsBreakAlube(DeviceItemModel item, IList underlyingValues)
        {
            return (TriPlus3ApplicationMode)underlyingValues[underlyingValues.Count - 1] == TriPlus3ApplicationMode.BreakAlube;
        }

        /// <summary>
        /// IsNotTruck holds for trailer and break alube, so entries using it pair with IsTruck
        /// entries to cover all three modes.
        /// </summary>
        private static bool IsNotTruck(DeviceItemModel item, IList underlyingValues)
        {
            return !IsTruck(item, underlyingValues);
        }

        /// <summary>
        /// IsNotTrailer is used only by the supply voltage entry, which the trailer replaces with
        /// the brake input voltage.
        /// </summary>
        private static bool IsNotTrailer(DeviceItemModel item, IList underlyingValues)
        {
            return !IsTrailer(item, underlyingValues);
        }

        /// <summary>
        /// IsNotBreakAlube covers truck and trailer, the modes where block switch 1 keeps its block
        /// switch name.
        /// </summary>
        private static bool IsNotBreakAlube(DeviceItemModel item, IList underlyingValues)
        {
            return !IsBreakAlube(item, underlyingValues);
        }

        /// <summary>
        /// An input reads as on when its debounced level is high.
        /// </summary>
        private static object ConvertDigitalInputParameter(DeviceItemModel item, IList underlyingValues)
        {
            // Only the DebouncedHigh flag decides; other flags in the raw value do not affect the
            // result, which is boxed as bool.
            return (((TriPlus3DigitalInput)underlyingValues[0]).Flags & TriPlus3DigInpFlags.DebouncedHigh) != 0;
        }

        private static object ConvertAnalogInputParameter(DeviceItemModel item, IList underlyingValues)
        {
            // Same test for TriPlus3AnalogInput, used by the block switch inputs, with the analog
            // type's own DebouncedHigh flag.
            return (((TriPlus3AnalogInput)underlyingValues[0]).Flags & TriPlus3AnInpFlags.DebouncedHigh) != 0;
        }

        /// <summary>
        /// The state of an output is its actual level; its control state is the level the device
        /// wants it at.
        /// </summary>
        private static object ConvertOutputStateParameter(DeviceItemModel item, IList underlyingValues)
        {
            // High backs the output state entries.
            return (((TriPlus3Output)underlyingValues[0]).Flags & TriPlus3OutputFlags.High) != 0;
        }

        private static object ConvertOutputControlParameter(DeviceItemModel item, IList underlyingValues)
        {
            // DesiredHigh backs the pump and lamp control states, which read the same items as
            // their output states.
            return (((TriPlus3Output)underlyingValues[0]).Flags & TriPlus3OutputFlags.DesiredHigh) != 0;
        }

        /// <summary>
        /// A manual output toggle: slot 1 is the output state, slot 2 gets the set command for the opposite level.
        /// </summary>
        protected static void ConvertToggleOutputCommandValue(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Slot 0 is left alone, and slot 1 must already hold the read output: a High output
            // gets SetManualOff and any other gets SetManualOn.
            underlyingValues[2] = ((TriPlus3Output)underlyingValues[1]).Flags.HasFlag(TriPlus3OutputFlags.High) ? TriPlus3OutputControl.SetManualOff : TriPlus3OutputControl.SetManualOn;
        }

        /// <summary>
        /// A version kept as text such as "1.2"; text that is no version (an empty entry) gives null.
        /// </summary>
        private static object ConvertVersionParameter(DeviceItemModel item, IList underlyingValues)
        {
            Version version;
            // The five-byte ASCII value is handed to Version.TryParse as text; TryParse needs at
            // least major and minor, so "1.2" parses while "1" or an empty field gives null.
            return Version.TryParse((Fixed5ByteAsciiString)underlyingValues[0], out version) ? version : null;
        }

        private static string ValidateTenths(DeviceItemModel item, object value, IList underlyingValues)
        {
            // IsMultipleOf decides; a valid value returns null, otherwise the resource text
            // formatted with 0.1: 12.3 passes and 12.34 gets the message.
            return ((double)value).IsMultipleOf(0.1) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, 0.1);
        }

        private static string ValidateHundredths(DeviceItemModel item, object value, IList underlyingValues)
        {
            // Same check with a step of 0.01, used by the delivery per revolution setting.
            return ((double)value).IsMultipleOf(0.01) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, 0.01);
        }

        /// <summary>
        /// Installing a block switch keeps a number of cycles already set, or starts with one.
        /// </summary>
        private static void SetBlockSwitchInstalled(DeviceItemModel item, object value, IList underlyingValues)
        {
            // false always writes 0; true keeps a count already set, so 4 stays 4, and raises 0 to
            // 1. After a switch is turned off and on again its count is 1, not the earlier value.
            if (!(bool)value)
                underlyingValues[0] = (byte)0;
            else if ((byte)underlyingValues[0] == 0)
                underlyingValues[0] = (byte)1;
        }

        /// <summary>
        /// Enabling the lamp keeps a function already chosen, or starts with Power.
        /// </summary>
        private static void SetLampEnabled(DeviceItemModel item, object value, IList underlyingValues)
        {
            // false writes Disabled; true keeps any function already chosen and replaces only
            // Disabled with Power, so turning the lamp off and on again gives Power, not the
            // earlier function.
            if (!(bool)value)
                underlyingValues[0] = TriPlus3LampFunction.Disabled;
            else if ((TriPlus3LampFunction)underlyingValues[0] == TriPlus3LampFunction.Disabled)
                underlyingValues[0] = TriPlus3LampFunction.Power;
        }

        /// <summary>
        /// The user ID record of the given age, 0 being the newest, or null if there are fewer
        /// records. Records of the same minute keep their order by index.
        /// </summary>
        private static GilpHighResolutionUserIDEventRecord GetUserIDRecord(IList underlyingValues, int age)
        {
            // Sorts newest first by minute timestamp and breaks ties by index descending, then
            // skips age records: with (5, index 0), (5, index 1) and (3, index 0), age 0 gives (5,
            // 1) and age 1 gives (5, 0). Slot 0 must hold the user ID records.
            return ((IEnumerable<GilpHighResolutionUserIDEventRecord>)underlyingValues[0])
                .OrderByDescending(record => record.Timestamp)
                .ThenByDescending(record => record.Index)
                .Skip(age)
                .FirstOrDefault();
        }

        /// <summary>
        /// The time of a record, dated like the events from the production date (index 1) and the
        /// clock correction (index 2); MinValue without a record.
        /// </summary>
        private static DateTimeOffset GetRecordTime(GilpHighResolutionEventRecord record, IList underlyingValues)
        {
            // A missing record, as GetUserIDRecord returns when too few exist, is handled here so
            // the callers show MinValue instead of dereferencing null.
            if (record == null)
                return DateTimeOffset.MinValue;
            // Minutes are the record timestamp plus production date plus clock correction, and the
            // index adds 200 ms steps so that records of one minute get separate times. Example:
            // timestamp 10, production date 1000 and correction -5 give base plus 1005 minutes,
            // and index 3 adds 600 ms, before conversion to local time.
            return (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(record.Timestamp + (uint)underlyingValues[1] + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime();
        }

        /// <summary>
        /// Clears the given remaining periods; the application mode is added as the last item for
        /// the visibility callback. Enabled while any of the periods is running.
        /// </summary>
        private static DeviceCommandModel RegisterClearRemainingCommand(string name, DeviceItem[] remainingPeriods, IsItemVisibleCallback isVisibleCallback, int displayIndex)
        {
            // The array handed to RegisterCommand is the given periods plus the mode item at the
            // end, which the visibility callbacks read; every variant uses the write level of
            // remaining period 1.
            return RegisterCommand(name, DiagnosisGeneralGroup, typeof(TriPlus3DeviceModel), remainingPeriods.Concat(new DeviceItem[] { TriPlus3Device.ApplicationModeParameter }).ToArray(),
                (item, value, underlyingValues) =>
                {
                    // The loop stops at remainingPeriods.Length, so the appended mode slot is
                    // never written; each period gets 0U, matching the uint the enabled test
                    // reads.
                    for (int i = 0; i < remainingPeriods.Length; i++)
                        underlyingValues[i] = 0U;
                },
                (item, underlyingValues) => underlyingValues.Cast<object>().Take(remainingPeriods.Length).Any(period => (uint)period != 0),
                isVisibleCallback, TriPlus3Device.RemainingPeriod1Parameter.AccessLevelWrite, displayIndex, false, false);
        }
    }
}
