using System;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models;

public abstract partial class Twin3DeviceModel : DeviceModel
{
    /// <summary>
    /// Runs once per type, before any member is used. Every group must be registered before
    /// anything that names it as a parent or places items in it, so the order of the statements
    /// matters. The last argument sets the sort position among siblings, not the order of
    /// registration.
    /// </summary>
    static Twin3DeviceModel() {
        // ParametersIntervalGroup must come first because the next line uses it as the parent of
        // ParametersIntervalGeneralGroup.
        ParametersIntervalGroup = DeviceItemGroupModel.RegisterGroup("ParametersInterval", typeof(Twin3DeviceModel), ParametersGroup, 1);
        ParametersIntervalGeneralGroup = DeviceItemGroupModel.RegisterGroup("ParametersIntervalGeneral", typeof(Twin3DeviceModel), ParametersIntervalGroup, 0);
        // Positions 0 to 4 under the operating-mode group fix the order of the Automatic, Manual,
        // SingleTestCycle, MultipleTestCycles and FastAutomatic panels.
        DiagnosisOperatingModeAutomaticGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeAutomatic", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 0);
        DiagnosisOperatingModeManualGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeManual", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 1);
        DiagnosisOperatingModeSingleTestCycleGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeSingleTestCycle", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 2);
        DiagnosisOperatingModeMultipleTestCyclesGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeMultipleTestCycles", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 3);
        DiagnosisOperatingModeFastAutomaticGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeFastAutomatic", typeof(Twin3DeviceModel), DiagnosisOperatingModeGroup, 4);
        // Positions 0 to 4 under the output-control group fix the order of the Pump, Valve1,
        // Valve2, Lamp and Extra panels.
        DiagnosisOutputControlPumpGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlPump", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 0);
        DiagnosisOutputControlValve1Group = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlValve1", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 1);
        DiagnosisOutputControlValve2Group = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlValve2", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 2);
        DiagnosisOutputControlLampGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlLamp", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 3);
        DiagnosisOutputControlExtraGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlExtra", typeof(Twin3DeviceModel), DiagnosisOutputControlGroup, 4);
        DiagnosisJ1939StatusGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisJ1939Status", typeof(Twin3DeviceModel), DiagnosisGroup, 7);
        DiagnosisPreFailureCountersGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisPreFailureCounters", typeof(Twin3DeviceModel), DiagnosisGroup, 50);
        // DiagnosisDtcGroup is registered before its children below. The children are declared out
        // of order, so their displayed order comes only from the sort numbers, which leave gaps
        // (2, 8, 11, 17 to 19 are unused here).
        DiagnosisDtcGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc", typeof(Twin3DeviceModel), DiagnosisGroup, 110);
        DiagnosisDtc5524_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5524_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 5);
        DiagnosisDtc5522_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5522_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 3);
        DiagnosisDtc5523_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5523_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 4);
        DiagnosisDtc5527_05Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5527_05", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 9);
        DiagnosisDtc5527_06Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5527_06", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 10);
        DiagnosisDtc3597_04Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc3597_04", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 16);
        DiagnosisDtc5528_05Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5528_05", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 12);
        DiagnosisDtc5528_06Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5528_06", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 13);
        DiagnosisDtc5529_05Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5529_05", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 14);
        DiagnosisDtc5529_06Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5529_06", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 15);
        DiagnosisDtc5519_18Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5519_18", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 1);
        DiagnosisDtc5526_11Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5526_11", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 7);
        DiagnosisDtc5525_07Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5525_07", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 6);
        DiagnosisDtc5531_04Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5531_04", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 21);
        DiagnosisDtc0629_12Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc0629_12", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 22);
        DiagnosisDtc0628_12Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc0628_12", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 20);
        DiagnosisDtc5521_11Group = DeviceItemGroupModel.RegisterGroup("DiagnosisDtc5521_11", typeof(Twin3DeviceModel), DiagnosisDtcGroup, 23);
        DebugCanControllerCountersGroup = DeviceItemGroupModel.RegisterGroup("DebugCanControllerCounters", typeof(Twin3DeviceModel), DebugGroup, 0);
        // The process-error counter groups take positions 0 to 15 with no gaps. A new one placed
        // among them shifts the order unless the numbers are adjusted.
        TotalCountersProcessErrorsLowLevelGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowLevel", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 0);
        TotalCountersProcessErrorsEmptyReservoirGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsEmptyReservoir", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 1);
        TotalCountersProcessErrorsLowPressureGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressure", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 2);
        TotalCountersProcessErrorsLowPressureAGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressureA", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 3);
        TotalCountersProcessErrorsLowPressureBGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressureB", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 4);
        TotalCountersProcessErrorsPressureBeforeCycleAGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureBeforeCycleA", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 5);
        TotalCountersProcessErrorsPressureBeforeCycleBGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureBeforeCycleB", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 6);
        TotalCountersProcessErrorsPressureSensorGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureSensor", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 7);
        TotalCountersProcessErrorsPumpDisabledGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpDisabled", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 8);
        TotalCountersProcessErrorsPumpOLGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpOL", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 9);
        TotalCountersProcessErrorsPumpOCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpOC", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 10);
        TotalCountersProcessErrorsPumpRetryGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpRetry", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 11);
        TotalCountersProcessErrorsValve1OLGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve1OL", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 12);
        TotalCountersProcessErrorsValve1OCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve1OC", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 13);
        TotalCountersProcessErrorsValve2OLGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve2OL", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 14);
        TotalCountersProcessErrorsValve2OCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsValve2OC", typeof(Twin3DeviceModel), TotalCountersProcessErrorsGroup, 15);
        // The system-error counter groups take positions 0 to 6.
        TotalCountersSystemErrorsBadWiringGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsBadWiring", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 0);
        TotalCountersSystemErrorsLampOCGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLampOC", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 1);
        TotalCountersSystemErrorsTemperatureTooLowGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsTemperatureTooLow", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 2);
        TotalCountersSystemErrorsTemperatureTooHighGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsTemperatureTooHigh", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 3);
        TotalCountersSystemErrorsParameterChecksumGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsParameterChecksum", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 4);
        TotalCountersSystemErrorsBatteryLowGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsBatteryLow", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 5);
        TotalCountersSystemErrorsClockGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsClock", typeof(Twin3DeviceModel), TotalCountersSystemErrorsGroup, 6);
        // Every history record lists ProductionDateParameter and ClockCorrectionParameter as
        // dependencies. These two values feed the timestamp conversion, so a change to either
        // refreshes the shown times.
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
            uiSort: 50);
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
            uiSort: 51);
        // Communication and ParameterChanged records are converted with the user-ID converter.
        // LastAccessUserID and LastChangeUserID below read from the same events.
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
            uiSort: 52);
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
            uiSort: 56);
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
            uiSort: 53);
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
            uiSort: 57);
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
            uiSort: 58);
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
            uiSort: 72);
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
            uiSort: 71);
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
            uiSort: 55);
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
            uiSort: 60);
        // This event can only be read at FactoryAgent level.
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
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 74);
        // This event can only be read at Electrician level.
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
            accessLevelRead: AccessLevel.Electrician,
            uiSort: 73);
        // The AccessLevelAltered event also carries a user ID and an access level, hence its own
        // converter. It can only be read at FactoryAgent level.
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
            uiSort: 54);
        // Program-state changes are converted as pump states.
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
            uiSort: 63);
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
            uiSort: 59);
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
            uiSort: 64);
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
            uiSort: 65);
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
            uiSort: 66);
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
            uiSort: 67);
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
            uiSort: 68);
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
            uiSort: 69);
        // The start and end of fast automatic cycles share one converter.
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
            uiSort: 61);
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
            uiSort: 62);
        // All error records use ConvertErrorError. Their uiSort values (0 to 22) fix the order in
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
            uiSort: 21);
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
            uiSort: 22);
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
            uiSort: 20);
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
            uiSort: 5);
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
            uiSort: 3);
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
            uiSort: 4);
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
            uiSort: 9);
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
            uiSort: 10);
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
            uiSort: 0);
        // PumpRetry and LowPressure errors are hidden below FactoryAgent level. Their counter and
        // pending-flag items below repeat the same restriction; keep them in step.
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
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 11);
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
            uiSort: 17);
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
            uiSort: 16);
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
            uiSort: 12);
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
            uiSort: 13);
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
            uiSort: 14);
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
            uiSort: 15);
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
            uiSort: 19);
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
            uiSort: 18);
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
            uiSort: 1);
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
            uiSort: 8);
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
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 2);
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
            uiSort: 7);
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
            uiSort: 6);
        // The value sent is the command code. ProductionDateParameter and ClockCorrectionParameter
        // are listed so that the item refreshes when either changes. Writing requires FactoryAgent
        // level.
        SetProductionDateCommand = DeviceItemModel.RegisterCommand(
            "SetProductionDate",
            InfoDeviceGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Gilp3Command.SetProductionDate,
            accessLevelWrite: AccessLevel.FactoryAgent,
            uiSort: 21);
        // SyncRtc can be written at any level (None). It depends on the device date/time so that
        // it updates after a clock change.
        SyncRtcCommand = DeviceItemModel.RegisterCommand(
            "SyncRtc",
            InfoDeviceGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.DateTimeParameter
            ],
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.SetRtc,
            accessLevelWrite: AccessLevel.FactoryAgent,
            uiSort: 23);
        RestoreFlashCommand = DeviceItemModel.RegisterCommand(
            "RestoreFlash",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.RestoreFlashCommand ],
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.LoadFlash,
            uiSort: 6);
        // ClearRemainingTime lives in the general diagnosis group and reacts to
        // RemainingTimeParameter changes.
        ClearRemainingTimeCommand = DeviceItemModel.RegisterCommand(
            "ClearRemainingTime",
            DiagnosisGeneralGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingTimeParameter
            ],
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.ClearRemainingTime,
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // With no device attached the command reports itself enabled. With a device, it is
                // enabled only while some time remains (value > 0) and the FastAutomatic bit is
                // clear.
                return device == null || (device.RemainingTimeParameter.Value > 0 && (device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) == 0);
            },
            uiSort: 3);
        TogglePumpOutputCommand = DeviceItemModel.RegisterCommand(
            "TogglePumpOutput",
            DiagnosisOutputControlPumpGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            (deviceItem, value) =>
            {
                // Each output toggle sends an output bit mask through SetOutputsCommand and uses
                // that command's write level.
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Without a device the value is 0, meaning no output bits.
                if (device == null) return 0;
                // The mask follows the current pump output state: None when Off, Pump for any
                // other state.
                Zalrelio.RALVEREL.Core.Session.Twin3Outputs outputs = device.PumpOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.Off ? Zalrelio.RALVEREL.Core.Session.Twin3Outputs.None : Zalrelio.RALVEREL.Core.Session.Twin3Outputs.Pump;
                // In fast automatic mode the StartCycle bit is added to the pump bit. For example,
                // pump on in fast automatic gives Pump | StartCycle.
                if ((device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0) outputs |= Zalrelio.RALVEREL.Core.Session.Twin3Outputs.StartCycle;
                return (int)outputs;
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Enabled only when the output is not under Automatic control and the mode is
                // exactly Manual or has the FastAutomatic bit. Manual is compared by equality, so
                // Manual combined with any other flag does not qualify.
                return device != null && device.PumpOutputStateParameter.Value != Zalrelio.RALVEREL.Core.Framework.OutputState.Automatic && (device.OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual || (device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0);
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        ToggleValve1OutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleValve1Output",
            DiagnosisOutputControlValve1Group,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // As for the pump, but without the StartCycle bit: 0 when Off, otherwise the
                // Valve1 bit.
                return device == null ? 0 : (int)(device.Valve1OutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.Off ? 0 : Zalrelio.RALVEREL.Core.Session.Twin3Outputs.Valve1);
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Same enabling rule as the pump toggle, applied to the Valve1 output state.
                return device != null && device.Valve1OutputStateParameter.Value != Zalrelio.RALVEREL.Core.Framework.OutputState.Automatic && (device.OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual || (device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0);
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        ToggleValve2OutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleValve2Output",
            DiagnosisOutputControlValve2Group,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // 0 when Off, otherwise the Valve2 bit.
                return device == null ? 0 : (int)(device.Valve2OutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.Off ? 0 : Zalrelio.RALVEREL.Core.Session.Twin3Outputs.Valve2);
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Same enabling rule, applied to the Valve2 output state.
                return device != null && device.Valve2OutputStateParameter.Value != Zalrelio.RALVEREL.Core.Framework.OutputState.Automatic && (device.OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual || (device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0);
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        ToggleLampOutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleLampOutput",
            DiagnosisOutputControlLampGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter
            ],
            (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // 0 when Off, otherwise the Lamp bit.
                return device == null ? 0 : (int)(device.LampOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.Off ? 0 : Zalrelio.RALVEREL.Core.Session.Twin3Outputs.Lamp);
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Same enabling rule, applied to the Lamp output state.
                return device != null && device.LampOutputStateParameter.Value != Zalrelio.RALVEREL.Core.Framework.OutputState.Automatic && (device.OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual || (device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0);
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOutputsCommand.AccessLevelWrite);
        // MasterReset sends ClearFram and is sorted last (100) in the device info group.
        MasterResetCommand = DeviceItemModel.RegisterCommand(
            "MasterReset",
            InfoDeviceGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.ClearFramCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.ClearFram,
            uiSort: 100);
        // The mode commands send a Twin3OperatingMode value as the command argument.
        SetAutomaticCommand = DeviceItemModel.RegisterCommand(
            "SetAutomatic",
            DiagnosisOperatingModeAutomaticGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Automatic);
        SetManualCommand = DeviceItemModel.RegisterCommand(
            "SetManual",
            DiagnosisOperatingModeManualGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual);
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
            (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Without a device the value is 0. Otherwise SingleTestCycle is combined with
                // IgnoreError when an EmptyReservoir error is pending and the pump state is none
                // of Invalid, Ready or LowLevelErrorCleared; in every other case it is combined
                // with Automatic.
                return device == null ? 0 : (int)(Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.SingleTestCycle | (device.PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.EmptyReservoir) && device.PumpStateParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3PumpState.Invalid && device.PumpStateParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3PumpState.Ready && device.PumpStateParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3PumpState.LowLevelErrorCleared ? Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.IgnoreError : Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Automatic));
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Disabled while the mode is already exactly SingleTestCycle, so the same mode is
                // not requested twice.
                return device != null && device.OperatingModeParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.SingleTestCycle;
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand.AccessLevelWrite);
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
            (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Same rule as the single test cycle: IgnoreError is added only for a pending
                // EmptyReservoir error outside the Invalid, Ready and LowLevelErrorCleared pump
                // states; otherwise Automatic is added.
                return device == null ? 0 : (int)(Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.MultipleTestCycles | (device.PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.EmptyReservoir) && device.PumpStateParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3PumpState.Invalid && device.PumpStateParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3PumpState.Ready && device.PumpStateParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3PumpState.LowLevelErrorCleared ? Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.IgnoreError : Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Automatic));
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Disabled while the mode is already exactly MultipleTestCycles.
                return device != null && device.OperatingModeParameter.Value != Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.MultipleTestCycles;
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand.AccessLevelWrite);
        // Fast automatic is always requested together with IgnoreError.
        SetFastAutomaticCommand = DeviceItemModel.RegisterCommand(
            "SetFastAutomatic",
            DiagnosisOperatingModeFastAutomaticGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOperatingModeCommand,
            (deviceItem, value) => (int)(Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic | Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.IgnoreError));
        // The history-clearing commands go through the generic CommandCommand with Gilp3Command
        // codes.
        ClearErrorHistoryCommand = DeviceItemModel.RegisterCommand(
            "ClearErrorHistory",
            HistoryCommandsGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.CommandCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Gilp3Command.ClearErrorHistory);
        ClearEventHistoryCommand = DeviceItemModel.RegisterCommand(
            "ClearEventHistory",
            HistoryCommandsGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.CommandCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Gilp3Command.ClearEventHistory,
            uiSort: 1);
        SaveFactoryCommand = DeviceItemModel.RegisterCommand(
            "SaveFactory",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SaveFactoryCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.SaveFactory,
            uiSort: 4);
        // The restore commands ask for confirmation before sending because they overwrite the
        // current parameters. The save commands do not.
        RestoreFactoryCommand = DeviceItemModel.RegisterCommand(
            "RestoreFactory",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RestoreFactoryCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.LoadFactory,
            confirm: true,
            uiSort: 5);
        SaveCustomerCommand = DeviceItemModel.RegisterCommand(
            "SaveCustomer",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SaveCustomerCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.SaveCustomer,
            uiSort: 2);
        RestoreCustomerCommand = DeviceItemModel.RegisterCommand(
            "RestoreCustomer",
            ParametersLoadSaveGroup,
            typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RestoreCustomerCommand,
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Twin3Command.LoadCustomer,
            confirm: true,
            uiSort: 3);
        // ToggleExtraOutput takes its write level from ExtraOutputStateParameter, not from
        // SetOutputsCommand.
        ToggleExtraOutputCommand = DeviceItemModel.RegisterCommand(
            "ToggleExtraOutput",
            DiagnosisOutputControlExtraGroup,
            typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // 0 when Off, otherwise the Extra bit.
                return device == null ? 0 : (int)(device.ExtraOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.Off ? 0 : Zalrelio.RALVEREL.Core.Session.Twin3Outputs.Extra);
            },
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Enabled only when the extra output is configured as Alarm, and on the same terms
                // as the other toggles (not Automatic; Manual or FastAutomatic).
                return device != null && device.OutputType == Zalrelio.RALVEREL.Core.Session.Twin3OutputType.Alarm && device.ExtraOutputStateParameter.Value != Zalrelio.RALVEREL.Core.Framework.OutputState.Automatic && (device.OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual || (device.OperatingModeParameter.Value & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0);
            },
            accessLevelWrite: Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter.AccessLevelWrite);
        // The dependency list names every counter this command resets, so all of them refresh
        // after it runs. A new system counter cleared by the device should be added here.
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
            (deviceItem, value) => (int)Zalrelio.RALVEREL.Core.Session.Gilp3Command.ClearSystemCounters,
            uiSort: 27);
        // Each error type has Current, Largest and LargestTimestamp items derived from its error
        // records. Only the timestamp item also depends on production date and clock correction,
        // because it is a converted time.
        CurrentBatteryLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentBatteryLowErrors",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryLowError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestBatteryLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestBatteryLowErrors",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryLowError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentClockErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentClockErrors",
            TotalCountersSystemErrorsClockGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestClockErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestClockErrors",
            TotalCountersSystemErrorsClockGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ClockError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentParameterChecksumErrors",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChecksumError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestParameterChecksumErrors",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChecksumError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentPressureBeforeCycleAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPressureBeforeCycleAErrors",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleAError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestPressureBeforeCycleAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureBeforeCycleAErrors",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleAError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentLowPressureAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowPressureAErrors",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureAError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestLowPressureAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureAErrors",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureAError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentLowPressureBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowPressureBErrors",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestLowPressureBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureBErrors",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpOLErrors",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOLError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpOLErrors",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOLError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpOCErrors",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOCError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpOCErrors",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOCError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowLevelErrors",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowLevelErrors",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentPumpRetryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpRetryErrors",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpRetryError ],
            ConvertCurrentXErrorsParameter,
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 2);
        LargestPumpRetryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpRetryErrors",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpRetryError ],
            ConvertLargestXErrorsParameter,
            accessLevelRead: AccessLevel.FactoryAgent, 
            uiSort: 3);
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
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 4);
        CurrentLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLampOCErrors",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOCError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLampOCErrors",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOCError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentBadWiringErrors",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BadWiringError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestBadWiringErrors",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.BadWiringError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentValve1OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve1OLErrors",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OLError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestValve1OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve1OLErrors",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OLError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentValve1OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve1OCErrors",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OCError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestValve1OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve1OCErrors",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OCError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentValve2OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve2OLErrors",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OLError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestValve2OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve2OLErrors",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OLError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentValve2OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentValve2OCErrors",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OCError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestValve2OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestValve2OCErrors",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OCError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentTemperatureTooHighErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentTemperatureTooHighErrors",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooHighError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestTemperatureTooHighErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestTemperatureTooHighErrors",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooHighError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentTemperatureTooLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentTemperatureTooLowErrors",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooLowError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestTemperatureTooLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestTemperatureTooLowErrors",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureTooLowError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentEmptyReservoirErrors",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.EmptyReservoirError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestEmptyReservoirErrors",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.EmptyReservoirError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentPumpDisabledErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPumpDisabledErrors",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpDisabledError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestPumpDisabledErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPumpDisabledErrors",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpDisabledError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentLowPressureErrors",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureError ],
            ConvertCurrentXErrorsParameter,
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 2);
        LargestLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestLowPressureErrors",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureError ],
            ConvertLargestXErrorsParameter,
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 3);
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
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 4);
        CurrentPressureSensorErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPressureSensorErrors",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureSensorError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestPressureSensorErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureSensorErrors",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureSensorError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        CurrentPressureBeforeCycleBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CurrentPressureBeforeCycleBErrors",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleBError ],
            ConvertCurrentXErrorsParameter,
            uiSort: 2);
        LargestPressureBeforeCycleBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LargestPressureBeforeCycleBErrors",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PressureBeforeCycleBError ],
            ConvertLargestXErrorsParameter,
            uiSort: 3);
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
            uiSort: 4);
        // Lifetime error totals are typed long, while the Current and Largest counts derived from
        // records are int.
        TotalBatteryLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalBatteryLowErrors",
            TotalCountersSystemErrorsBatteryLowGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalBatteryLowErrorsParameter);
        TotalClockErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalClockErrors",
            TotalCountersSystemErrorsClockGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalClockErrorsParameter);
        TotalParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalParameterChecksumErrors",
            TotalCountersSystemErrorsParameterChecksumGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalParameterChecksumErrorsParameter);
        TotalPressureBeforeCycleAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPressureBeforeCycleAErrors",
            TotalCountersProcessErrorsPressureBeforeCycleAGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPressureBeforeCycleAErrorsParameter);
        TotalLowPressureAErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowPressureAErrors",
            TotalCountersProcessErrorsLowPressureAGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowPressureAErrorsParameter);
        TotalLowPressureBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowPressureBErrors",
            TotalCountersProcessErrorsLowPressureBGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowPressureBErrorsParameter);
        TotalPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpOLErrors",
            TotalCountersProcessErrorsPumpOLGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpOLErrorsParameter);
        TotalPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpOCErrors",
            TotalCountersProcessErrorsPumpOCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpOCErrorsParameter);
        TotalLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowLevelErrors",
            TotalCountersProcessErrorsLowLevelGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowLevelErrorsParameter);
        TotalPumpRetryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpRetryErrors",
            TotalCountersProcessErrorsPumpRetryGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpRetryErrorsParameter,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLampOCErrors",
            TotalCountersSystemErrorsLampOCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLampOCErrorsParameter);
        TotalBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalBadWiringErrors",
            TotalCountersSystemErrorsBadWiringGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalBadWiringErrorsParameter);
        TotalValve1OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve1OLErrors",
            TotalCountersProcessErrorsValve1OLGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve1OLErrorsParameter);
        TotalValve1OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve1OCErrors",
            TotalCountersProcessErrorsValve1OCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve1OCErrorsParameter);
        TotalValve2OLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve2OLErrors",
            TotalCountersProcessErrorsValve2OLGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve2OLErrorsParameter);
        TotalValve2OCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalValve2OCErrors",
            TotalCountersProcessErrorsValve2OCGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalValve2OCErrorsParameter);
        TotalTemperatureTooHighErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalTemperatureTooHighErrors",
            TotalCountersSystemErrorsTemperatureTooHighGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalTemperatureTooHighErrorsParameter);
        TotalTemperatureTooLowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalTemperatureTooLowErrors",
            TotalCountersSystemErrorsTemperatureTooLowGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalTemperatureTooLowErrorsParameter);
        TotalEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalEmptyReservoirErrors",
            TotalCountersProcessErrorsEmptyReservoirGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalEmptyReservoirErrorsParameter);
        TotalPumpDisabledErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpDisabledErrors",
            TotalCountersProcessErrorsPumpDisabledGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpDisabledErrorsParameter);
        TotalLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLowPressureErrors",
            TotalCountersProcessErrorsLowPressureGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLowPressureErrorsParameter,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalPressureSensorErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPressureSensorErrors",
            TotalCountersProcessErrorsPressureSensorGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPressureSensorErrorsParameter);
        TotalPressureBeforeCycleBErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPressureBeforeCycleBErrors",
            TotalCountersProcessErrorsPressureBeforeCycleBGroup,
            typeof(long),typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPressureBeforeCycleBErrorsParameter);
        // The production date is readable at every level (None).
        ProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ProductionDate",
            InfoDeviceGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
            convertValue: ConvertProductionDateParameter,
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 20);
        // Last access and last change are derived from the newest Communication and
        // ParameterChanged events, not read from a parameter.
        LastAccessUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastAccessUserID",
            InfoConnectionGroup,
            typeof(string), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.CommunicationEvent ],
            ConvertLastAccessUserIDParameter);
        LastAccessTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastAccessTimestamp",
            InfoConnectionGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.CommunicationEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLastAccessTimestampParameter,
            uiSort: 1);
        LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastChangeUserID",
            InfoConnectionGroup,
            typeof(string), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChangedEvent ],
            ConvertLastChangeUserIDParameter,
            uiSort: 2);
        LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastChangeTimestamp",
            InfoConnectionGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterChangedEvent,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            ConvertLastChangeTimestampParameter,
            uiSort: 3);
        // The serial number and machine ID are limited to the 13-byte ASCII field. The CanConvert
        // check rejects text that does not fit before it is written.
        PumpSerialNumberParameter = DeviceItemModel.RegisterParameter(
            "PumpSerialNumber",
            InfoLocationGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpSerialNumberParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>);
        MachineIDParameter = DeviceItemModel.RegisterParameter(
            "MachineID",
            InfoLocationGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.MachineIDParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed13ByteAsciiString>,
            uiSort: 5);
        CommandInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CommandInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.CommandInputStateParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter
            ],
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device =
                    (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Derived from the configured command input type (true for ActiveHigh), not from
                // the sampled input state, although CommandInputStateParameter is listed as a
                // dependency.
                return device != null && device.CommandInputType == Zalrelio.RALVEREL.Core.Session.Twin3InputType.ActiveHigh;
            },
            uiSort: 1);
        LowLevelInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowLevelInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelInputStateParameter,
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device =
                    (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // True for any low-level input state except Disabled.
                return device != null && device.LowLevelInputState != Zalrelio.RALVEREL.Core.Framework.InputState.Disabled;
            },
            uiSort: 8);
        TestInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TestInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TestInputStateParameter,
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device =
                    (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // True only for the Enabled state.
                return device != null && device.TestInputState == Zalrelio.RALVEREL.Core.Framework.InputState.Enabled;
            },
            uiSort: 10);
        // The boolean options below are single flags inside the shared OptionsParameter, read and
        // written through GetOption and SetOption. Changing one rewrites that shared value.
        EnableVentAfterPowerDownParameter = DeviceItemModel.RegisterParameter(
            "EnableVentAfterPowerDown",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableVentAfterPowerDown),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableVentAfterPowerDown, (bool)value),
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.FactoryAgent,
            uiSort: 23);
        DualValveParameter = DeviceItemModel.RegisterParameter(
            "DualValve",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.DualValve),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.DualValve, (bool)value),
            uiSort: 3);
        // Editable only when lamp handling is enabled.
        LampInvertedParameter = DeviceItemModel.RegisterParameter(
            "LampInverted",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter ],
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.LampInverted),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.LampInverted, (bool)value),
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device =
                    (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.EnableLampHandling;
            },
            uiSort: 1);
        CommandInputTypeParameter = DeviceItemModel.RegisterParameter(
            "CommandInputType",
            ParametersGeneralGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3InputType), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOptionEnum<Zalrelio.RALVEREL.Core.Session.Twin3InputType>((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.CommandInputType),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOptionEnum((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.CommandInputType, (Zalrelio.RALVEREL.Core.Session.Twin3InputType)value),
            uiSort: 13);
        CommandInputActionParameter = DeviceItemModel.RegisterParameter(
            "CommandInputAction",
            ParametersGeneralGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3InputAction), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOptionEnum<Zalrelio.RALVEREL.Core.Session.Twin3InputAction>((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.CommandInputAction),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOptionEnum((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.CommandInputAction, (Zalrelio.RALVEREL.Core.Session.Twin3InputAction)value),
            uiSort: 14);
        // The item is named EnableLampShowLowLevelOnly but maps to the EnableLampShowLowNotError
        // flag. Editable only when lamp handling is enabled.
        EnableLampShowLowLevelOnlyParameter = DeviceItemModel.RegisterParameter(
            "EnableLampShowLowLevelOnly",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter ],
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableLampShowLowNotError),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableLampShowLowNotError, (bool)value),
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device =
                    (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.EnableLampHandling;
            },
            uiSort: 2);
        PressureSwitchLegacyParameter = DeviceItemModel.RegisterParameter(
            "PressureSwitchLegacy",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.PressureSwitchLegacy),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.PressureSwitchLegacy, (bool)value),
            uiSort: 4);
        EnableLampHandlingParameter = DeviceItemModel.RegisterParameter(
            "EnableLampHandling",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableLampHandling),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableLampHandling, (bool)value),
            uiSort: 0);
        EnableFastMultipleTestParameter = DeviceItemModel.RegisterParameter(
            "EnableFastMultipleTest",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableFastMultipleTest),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableFastMultipleTest, (bool)value),
            uiSort: 11);
        PumpRelayParameter = DeviceItemModel.RegisterParameter(
            "PumpRelay",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.PumpRelay),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.PumpRelay, (bool)value),
            uiSort: 2);
        // Enabled only when the extra input type is Disabled. The same condition governs DutyMode.
        EnableDutyModeSelectParameter = DeviceItemModel.RegisterParameter(
            "EnableDutyModeSelect",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableDutySelect),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableDutySelect, (bool)value),
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device =
                    (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.ExtraInputType == Zalrelio.RALVEREL.Core.Session.Twin3InputType.Disabled;
            },
            uiSort: 9);
        EnablePumpLowLevelStopParameter = DeviceItemModel.RegisterParameter(
            "EnablePumpLowLevelStop",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnablePumpLowLevelStop),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnablePumpLowLevelStop, (bool)value),
            uiSort: 5);
        // The item is named EnableOperatingModeSelect but maps to the EnableTestCycleSelect flag.
        EnableOperatingModeSelectParameter = DeviceItemModel.RegisterParameter(
            "EnableOperatingModeSelect",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter,
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableTestCycleSelect),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.EnableTestCycleSelect, (bool)value),
            uiSort: 10);
        // The duty times are stored in seconds and shown in minutes. Integer division truncates:
        // 150 s shows as 2 min, and writing 2 stores 120 s. The bounds 0 to 10080 minutes equal 7
        // × 24 × 60, one week.
        HeavyDutyTimeParameter = DeviceItemModel.RegisterParameter(
            "HeavyDutyTime",
            ParametersIntervalGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.HeavyDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.MediumDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).HeavyDutyTimeParameter.Value / 60,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).HeavyDutyTimeParameter.Value = (int)value * 60,
            canConvertValueBack: null,
            validateValue: (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Heavy must not exceed medium: the upper limit is MediumDutyTime / 60. Without a
                // device the value is rejected.
                return device != null && HeavyDutyTimeParameter.ValidateValue((int)value, min: 0, max: device.MediumDutyTimeParameter.Value / 60);
            },
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // The duty times are editable only in OutputSelectable duty mode.
                return device != null && device.DutyModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.OutputSelectable;
            },
            isVisible: null,
            0,
            10080,
            uiSort: 0);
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
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MediumDutyTimeParameter.Value / 60,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MediumDutyTimeParameter.Value = (int)value * 60,
            canConvertValueBack: null,
            validateValue: (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Medium must lie between heavy and light, both converted to minutes, so the three
                // times stay ordered heavy ≤ medium ≤ light.
                return device != null && MediumDutyTimeParameter.ValidateValue((int)value, min: device.HeavyDutyTimeParameter.Value / 60, device.LightDutyTimeParameter.Value / 60);
            },
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.DutyModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.OutputSelectable;
            },
            isVisible: null,
            0,
            10080,
            uiSort: 1);
        LightDutyTimeParameter = DeviceItemModel.RegisterParameter(
            "LightDutyTime",
            ParametersIntervalGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.LightDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.MediumDutyTimeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LightDutyTimeParameter.Value / 60,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LightDutyTimeParameter.Value = (int)value * 60,
            canConvertValueBack: null,
            validateValue: (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Light has only a lower limit (medium). The upper bound comes from the registered
                // maximum of 10080.
                return device != null && LightDutyTimeParameter.ValidateValue((int)value, min: device.MediumDutyTimeParameter.Value / 60);
            },
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.DutyModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.OutputSelectable;
            },
            isVisible: null,
            0,
            10080,
            uiSort: 2);
        // Stored as a Java float and shown as a double. The CanConvert check rejects values that
        // do not fit the float format. The range is 1 to 60.
        MaxPumpTimeParameter = DeviceItemModel.RegisterParameter(
            "MaxPumpTime",
            ParametersGeneralGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxPumpTimeParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MaxPumpTimeParameter.Value),
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MaxPumpTimeParameter.Value = DeviceModel.ConvertToJavaFloat((double)value),
            value => value != null && DeviceModel.CanConvertFromJavaFloat((double)value),
            validateValue: null,
            1d,
            60d,
            uiSort: 7);
        // The enum range runs from NoSelectAll to MediumDutyOnly. The item can be read and written
        // at any level.
        DutyModeParameter = DeviceItemModel.RegisterParameter(
            "DutyMode",
            ParametersIntervalGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3DutyMode), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.DutyModeParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter
            ],
            (deviceItem) => (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).DutyModeParameter.Value,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).DutyModeParameter.Value = (Zalrelio.RALVEREL.Core.Session.Twin3DutyMode)value,
            canConvertValueBack: null,
            validateValue: null,
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.ExtraInputType == Zalrelio.RALVEREL.Core.Session.Twin3InputType.Disabled;
            },
            isVisible: null,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.FactoryAgent,
            Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.NoSelectAll,
            Zalrelio.RALVEREL.Core.Session.Twin3DutyMode.MediumDutyOnly,
            uiSort: 3);
        // Range 0.1 to 10, stored as a Java float.
        VentFactorParameter = DeviceItemModel.RegisterParameter(
            "VentFactor",
            ParametersGeneralGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.VentFactorParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).VentFactorParameter.Value),
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).VentFactorParameter.Value = DeviceModel.ConvertToJavaFloat((double)value),
            value => value != null && DeviceModel.CanConvertFromJavaFloat((double)value),
            validateValue: null,
            0.1,
            10d,
            uiSort: 8);
        MaxAttemptsParameter = DeviceItemModel.RegisterParameter(
            "MaxAttempts",
            ParametersGeneralGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxAttemptsParameter,
            uiSort: 4);
        // The raw value is taken as minutes. For example, 90 becomes 1 h 30 min.
        RemainingTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "RemainingTime",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingTimeParameter,
            convertValue: (parameter) => new System.TimeSpan(0, (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)parameter.Device).RemainingTimeParameter.Value, 0),
            uiSort: 2);
        // Range 1 to 10. Editable only with lamp handling enabled.
        LampDutyModeCountParameter = DeviceItemModel.RegisterParameter(
            "LampDutyModeCount",
            ParametersGeneralGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.LampDutyModeCountParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.OptionsParameter ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampDutyModeCountParameter.Value,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampDutyModeCountParameter.Value = (int)value,
            canConvertValueBack: null,
            validateValue: null,
            isEnabled: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.EnableLampHandling;
            },
            isVisible: null,
            1,
            10,
            uiSort: 3);
        // The raw value is taken as milliseconds.
        LastPumpTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LastPumpTime",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LastPumpTimeParameter,
            convertValue: (parameter) => new System.TimeSpan(0, 0, 0, 0, (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)parameter.Device).LastPumpTimeParameter.Value),
            uiSort: 6);
        // Each output has two read-only items on the same device state: one in the IO status
        // group, one in its output-control panel. Both are true only for On.
        Valve1OutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve1OutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).Valve1OutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.On,
            uiSort: 5);
        Valve1OutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve1OutputControlState",
            DiagnosisOutputControlValve1Group,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve1OutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).Valve1OutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.On,
            uiSort: 1);
        Valve2OutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve2OutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).Valve2OutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.On,
            uiSort: 6);
        Valve2OutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "Valve2OutputControlState",
            DiagnosisOutputControlValve2Group,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.Valve2OutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).Valve2OutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.On,
            uiSort: 1);
        ExtraInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ExtraInputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraInputStateParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ExtraInputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.InputState.On,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ExtraInputType != Zalrelio.RALVEREL.Core.Session.Twin3InputType.Disabled,
            uiSort: 11);
        PumpOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpOutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3PumpOutputState.On,
            uiSort: 2);
        PumpOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpOutputControlState",
            DiagnosisOutputControlPumpGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3PumpOutputState.On,
            uiSort: 1);
        // Not a true count: 1 while the pump output state is Overcurent, otherwise 0.
        PumpOCCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpOCCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpOutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3PumpOutputState.Overcurent ? 1 : 0,
            uiSort: 0);
        LampOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampOutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3LampOutputState.On,
            uiSort: 7);
        LampOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampOutputControlState",
            DiagnosisOutputControlLampGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampOutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3LampOutputState.On,
            uiSort: 1);
        TotalSingleTestParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSingleTest",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSingleTestParameter,
            uiSort: 9,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalMultipleTestParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalMultipleTest",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMultipleTestParameter,
            uiSort: 10,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Sum of the single and multiple test totals. For example, 3 + 5 gives 8. It has no read
        // restriction, although both inputs need FactoryAgent level.
        TotalTestCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalTestCycles",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSingleTestParameter,
                Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMultipleTestParameter
            ],
            (deviceItem) => {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device.TotalSingleTestParameter.Value + device.TotalMultipleTestParameter.Value;
            },
            uiSort: 11);
        TotalPumpModeChangeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpModeChange",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpModeChangeParameter,
            uiSort: 12,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalStartedCyclesAParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalStartedCyclesA",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalStartedCyclesAParameter,
            uiSort: 4,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalStartedCyclesBParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalStartedCyclesB",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalStartedCyclesBParameter,
            uiSort: 5,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalFailedCyclesAParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFailedCyclesA",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFailedCyclesAParameter,
            uiSort: 7,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalFailedCyclesBParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFailedCyclesB",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFailedCyclesBParameter,
            uiSort: 8,
            accessLevelRead: AccessLevel.FactoryAgent);
        // Each pending flag tests one bit of PendingErrorsParameter. The A and B
        // pressure-before-cycle items both test the same PressureBeforeCycle bit.
        PendingBatteryLowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingBatteryLowError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.BatteryLow),
            uiSort: 5);
        PendingClockErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingClockError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.Clock),
            uiSort: 6);
        PendingParameterChecksumErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingParameterChecksumError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.ParameterChecksum),
            uiSort: 4);
        PendingPressureBeforeCycleAErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPressureBeforeCycleAError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PressureBeforeCycle),
            uiSort: 5);
        PendingLowPressureAErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowPressureAError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.LowPressureA),
            uiSort: 3);
        PendingLowPressureBErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowPressureBError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.LowPressureB),
            uiSort: 4);
        PendingPumpOLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpOLError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PumpOL),
            uiSort: 9);
        PendingPumpOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpOCError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PumpOC),
            uiSort: 10);
        PendingLowLevelErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowLevelError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.LowLevel),
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 0);
        PendingPumpRetryErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpRetryError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PumpRetry),
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 11);
        PendingLampOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLampOCError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.LampOC),
            uiSort: 1);
        PendingBadWiringErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingBadWiringError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.BadWiring),
            uiSort: 0);
        PendingValve1OLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve1OLError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.Valve1OL),
            uiSort: 12);
        PendingValve1OCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve1OCError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.Valve1OC),
            uiSort: 13);
        PendingValve2OLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve2OLError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.Valve2OL),
            uiSort: 14);
        PendingValve2OCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingValve2OCError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.Valve2OC),
            uiSort: 15);
        PendingTemperatureTooHighErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingTemperatureTooHighError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.TemperatureTooHigh),
            uiSort: 3);
        PendingTemperatureTooLowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingTemperatureTooLowError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.TemperatureTooLow),
            uiSort: 2);
        PendingEmptyReservoirErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingEmptyReservoirError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.EmptyReservoir),
            uiSort: 1);
        PendingPumpDisabledErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPumpDisabledError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PumpDisabled),
            uiSort: 8);
        PendingLowPressureErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingLowPressureError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.LowPressure),
            accessLevelRead: AccessLevel.FactoryAgent,
            uiSort: 2);
        PendingPressureSensorErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPressureSensorError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PressureSensor),
            uiSort: 7);
        PendingPressureBeforeCycleBErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PendingPressureBeforeCycleBError",
            DiagnosisPendingProcessErrorsGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PendingErrorsParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PendingErrorsParameter.Value.HasFlag(Zalrelio.RALVEREL.Core.Session.Twin3Errors.PressureBeforeCycle),
            uiSort: 6);
        // Taken as milliseconds and narrowed to int before building the TimeSpan.
        TotalOperatingTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalOperatingTime",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalOperatingTimeParameter,
            convertValue: (deviceItem) => new TimeSpan(0, 0, 0, 0, (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).TotalOperatingTimeParameter.Value),
            uiSort: 19);
        TotalSucceededCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSucceededCycles",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSucceededCyclesParameter,
            uiSort: 6);
        // The value comes from the device's computed property. The four dependencies are what that
        // property is refreshed from.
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
            (deviceItem) => {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device.RemainingStateTimeParameter;
            },
            uiSort: 1);
        PumpStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpState",
            DiagnosisGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3PumpState), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpStateParameter);
        ExtraIOInvertedParameter = DeviceItemModel.RegisterParameter(
            "ExtraIOInverted",
            ParametersGeneralGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            (deviceItem) => Zalrelio.RALVEREL.Core.Session.Twin3Device.GetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.ExtraIOInverted),
            (deviceItem, value) => Zalrelio.RALVEREL.Core.Session.Twin3Device.SetOption((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device, Zalrelio.RALVEREL.Core.Session.Twin3Options.ExtraIOInverted, (bool)value),
            isVisible: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Visible only when the extra IO type is ErrorSignal.
                return device != null && device.ExtraIOType == Zalrelio.RALVEREL.Core.Session.Twin3ErrorType.ErrorSignal;
            },
            uiSort: 18);
        // The part and serial numbers use the 10-byte ASCII field. They can be read by everyone
        // and written only at FactoryAgent level.
        PartNumberParameter = DeviceItemModel.RegisterParameter(
            "PartNumber",
            InfoDeviceGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PartNumberParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.FactoryAgent,
            uiSort: 0);
        SerialNumberParameter = DeviceItemModel.RegisterParameter(
            "SerialNumber",
            InfoDeviceGroup,
            typeof(string), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SerialNumberParameter,
            ConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Zalrelio.RALVEREL.Core.Session.Fixed10ByteAsciiString>,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.FactoryAgent,
            uiSort: 1);
        PcbTemperatureParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PcbTemperature",
            DiagnosisGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PcbTemperatureParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PcbTemperatureParameter.Value),
            uiSort: 11);
        PumpCurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpCurrent",
            DiagnosisIOStatusGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpCurrentParameter.Value),
            uiSort: 4);
        PumpCurrentLimitTempParameter = DeviceItemModel.RegisterParameterReadOnly(
            "PumpCurrentLimitTemp",
            DiagnosisIOStatusGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentLimitTempParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpCurrentLimitTempParameter.Value),
            uiSort: 3);
        // Visible only for a Threshold extra input. The range is 0 to 32.6667.
        ExtraInputThresholdParameter = DeviceItemModel.RegisterParameter(
            "ExtraInputThreshold",
            ParametersGeneralGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraInputThresholdParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ExtraInputThresholdParameter.Value),
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ExtraInputThresholdParameter.Value = DeviceModel.ConvertToJavaFloat((double)value),
            value => value != null && CanConvertFromJavaFloat((double)value),
            validateValue: null,
            isEnabled: null,
            isVisible: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && device.ExtraInputType == Zalrelio.RALVEREL.Core.Session.Twin3InputType.Threshold;
            },
            0d,
            32.6667,
            uiSort: 16);
        // Visible only when automatic current limiting is off. The range is 5 to 15.
        PumpCurrentLimitParameter = DeviceItemModel.RegisterParameter(
            "PumpCurrentLimit",
            ParametersSystemGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentLimitParameter ],
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpCurrentLimitParameter.Value),
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpCurrentLimitParameter.Value = DeviceModel.ConvertToJavaFloat((double)value),
            value => value != null && CanConvertFromJavaFloat((double)value),
            validateValue: null,
            isEnabled: null,
            isVisible: (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                return device != null && !device.PumpCurrentLimitAuto;
            },
            5d,
            15d,
            uiSort: 1);
        // Automatic current limiting is held in the same device parameter as the limit value, so
        // toggling it refreshes both items.
        PumpCurrentLimitAutoParameter = DeviceItemModel.RegisterParameter(
            "PumpCurrentLimitAuto",
            ParametersSystemGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.PumpCurrentLimitParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpCurrentLimitAuto,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PumpCurrentLimitAuto = (bool)value,
            uiSort: 0);
        BatteryVoltageParameter = DeviceItemModel.RegisterParameterReadOnly(
            "BatteryVoltage",
            DiagnosisGeneralGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.BatteryVoltageParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).BatteryVoltageParameter.Value),
            uiSort: 10);
        SupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly(
            "SupplyVoltage",
            DiagnosisIOStatusGroup,
            typeof(double), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SupplyVoltageParameter,
            (deviceItem) => DeviceModel.ConvertFromJavaFloat(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).SupplyVoltageParameter.Value),
            uiSort: 0);
        TotalPumpTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPumpTime",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPumpTimeParameter,
            convertValue: (deviceItem) => new System.TimeSpan(0, 0, 0, 0, (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).TotalPumpTimeParameter.Value),
            uiSort: 21);
        LampStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampState",
            DiagnosisGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3LampState), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampStatusParameter,
            (deviceItem) => (Zalrelio.RALVEREL.Core.Session.Twin3LampState)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampStatusParameter.Value.State,
            uiSort: 7);
        LampActionParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampAction",
            DiagnosisGeneralGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3LampAction), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampStatusParameter,
            (deviceItem) => (Zalrelio.RALVEREL.Core.Session.Twin3LampAction)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampStatusParameter.Value.UserAction,
            uiSort: 8);
        // The lamp timer is converted by the device helper and then taken as seconds.
        LampTimerParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LampTimer",
            DiagnosisGeneralGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LampStatusParameter,
            (deviceItem) => new System.TimeSpan(0, 0, Zalrelio.RALVEREL.Core.Session.Twin3Device.ConvertLampTimerFromDevice(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).LampStatusParameter.Value.Timer)),
            uiSort: 9);
        // The temperatures are stored with TemperatureOffset added. Shown value = stored − offset,
        // and the shown range is −40 to 85.
        MaxTemperatureParameter = DeviceItemModel.RegisterParameter(
            "MaxTemperature",
            ParametersSystemGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxTemperatureParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.MinTemperatureParameter ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MaxTemperatureParameter.Value - Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureOffset,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MaxTemperatureParameter.Value = (int)value + Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureOffset,
            canConvertValueBack: null,
            validateValue: (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // The maximum must be at least the current minimum, converted the same way, and at
                // most 85.
                return device != null && MaxTemperatureParameter.ValidateValue((int)value, device.MinTemperatureParameter.Value - Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureOffset, 85);
            },
            isEnabled: null,
            isVisible: null,
            -40,
            85,
            uiSort: 6);
        MinTemperatureParameter = DeviceItemModel.RegisterParameter(
            "MinTemperature",
            ParametersSystemGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.MinTemperatureParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.MaxTemperatureParameter ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MinTemperatureParameter.Value - Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureOffset,
            (deviceItem, value) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).MinTemperatureParameter.Value = (int)value + Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureOffset,
            canConvertValueBack: null,
            validateValue: (deviceItem, value) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // The minimum must be at least −40 and at most the current maximum, so the two
                // cannot cross.
                return device != null && MinTemperatureParameter.ValidateValue((int)value, -40, device.MaxTemperatureParameter.Value - Zalrelio.RALVEREL.Core.Session.Twin3Device.TemperatureOffset);
            },
            isEnabled: null,
            isVisible: null,
            -40,
            85,
            uiSort: 5);
        TotalHeavyDutyParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalHeavyDuty",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalHeavyDutyParameter,
            uiSort: 0);
        TotalMediumDutyParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalMediumDuty",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalMediumDutyParameter,
            uiSort: 1);
        TotalLightDutyParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalLightDuty",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalLightDutyParameter,
            uiSort: 2);
        TotalCommandActiveParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalCommandActive",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalCommandActiveParameter,
            convertValue: (deviceItem) => new System.TimeSpan(0, 0, 0, 0, (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).TotalCommandActiveParameter.Value),
            uiSort: 20);
        SupplyDipCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "SupplyDipCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.SupplyDipCountParameter,
            uiSort: 1);
        LowPressureACountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowPressureACount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureACountParameter,
            uiSort: 3);
        LowPressureBCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowPressureBCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowPressureBCountParameter,
            uiSort: 4);
        TotalResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalResetsParameter,
            uiSort: 13,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalPowerOnResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalPowerOnResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalPowerOnResetsParameter,
            uiSort: 14,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalWatchdogResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalWatchdogResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalWatchdogResetsParameter,
            uiSort: 15,
            accessLevelRead: AccessLevel.FactoryAgent);
        TotalExternalResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalExternalResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalExternalResetsParameter,
            uiSort: 16, accessLevelRead: AccessLevel.FactoryAgent);
        TotalSoftwareResetsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSoftwareResets",
            TotalCountersSystemCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSoftwareResetsParameter,
            uiSort: 17, accessLevelRead: AccessLevel.FactoryAgent);
        TotalFramAccessParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFramAccess",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFramAccessParameter,
            uiSort: 18,
            accessLevelRead: AccessLevel.FactoryAgent);
        // These mode flags compare for exact equality, so a mode with extra bits set (such as
        // IgnoreError) shows none of them. Only FastAutomatic tests a bit.
        AutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "AutomaticState",
            DiagnosisOperatingModeAutomaticGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Automatic,
            uiSort: 1);
        ManualStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ManualState",
            DiagnosisOperatingModeManualGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.Manual,
            uiSort: 1);
        SingleTestCycleStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "SingleTestCycleState",
            DiagnosisOperatingModeSingleTestCycleGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.SingleTestCycle,
            uiSort: 1);
        MultipleTestCyclesStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "MultipleTestCyclesState",
            DiagnosisOperatingModeMultipleTestCyclesGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).OperatingModeParameter.Value == Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.MultipleTestCycles,
            uiSort: 1);
        FastAutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "FastAutomaticState",
            DiagnosisOperatingModeFastAutomaticGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.OperatingModeParameter,
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode operatingMode = ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).OperatingModeParameter.Value;
                // Tests only the FastAutomatic bit, so FastAutomatic | IgnoreError still reads as
                // true.
                return (operatingMode & Zalrelio.RALVEREL.Core.Session.Twin3OperatingMode.FastAutomatic) != 0;
            },
            uiSort: 1);
        LowLevelCountParameter = DeviceItemModel.RegisterParameterReadOnly(
            "LowLevelCount",
            DiagnosisPreFailureCountersGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.LowLevelCountParameter,
            uiSort: 2);
        // Visible only when the extra output type is Alarm.
        ExtraOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ExtraOutputState",
            DiagnosisIOStatusGroup,
            typeof(bool), typeof(Twin3DeviceModel),
                [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter, Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraIOOptionsParameter ],
                (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ExtraOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.On,
                (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).OutputType == Zalrelio.RALVEREL.Core.Session.Twin3OutputType.Alarm,
            uiSort: 11);
        ExtraOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ExtraOutputControlState",
            DiagnosisOutputControlExtraGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.ExtraOutputStateParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ExtraOutputStateParameter.Value == Zalrelio.RALVEREL.Core.Framework.OutputState.On,
            uiSort: 1);
        DateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "DateTime",
            InfoDeviceGroup,
            typeof(System.DateTimeOffset), typeof(Twin3DeviceModel),
            [
                Zalrelio.RALVEREL.Core.Session.Twin3Device.DateTimeParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ProductionDateParameter,
                Zalrelio.RALVEREL.Core.Session.GilpDevice.ClockCorrectionParameter
            ],
            (deviceItem) =>
            {
                Zalrelio.RALVEREL.Core.Session.Twin3Device device = (Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device;
                // Without a device this returns default(DateTimeOffset). Otherwise the device time
                // is shifted by the clock correction, and the same span is used as the offset. For
                // example, a +1 h correction turns 10:00 into 11:00 +01:00.
                return device == null ? default(DateTimeOffset) : new DateTimeOffset(DeviceModel.ConvertFromJavaDateTime(device.DateTimeParameter.ConvertTo()).DateTime.Add(device.ClockCorrectionTimeSpan), device.ClockCorrectionTimeSpan);
            },
            uiSort: 22);
        TotalSprocketSessionsParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSprocketSessions",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSprocketSessionsParameter,
            uiSort: 23);
        TotalSprocketSessionTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalSprocketSessionTime",
            TotalCountersSystemCountersGroup,
            typeof(System.TimeSpan), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalSprocketSessionTimeParameter,
            (deviceItem) => new System.TimeSpan(0, 0, 0, 0, (int)((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).TotalSprocketSessionTimeParameter.Value),
            uiSort: 22);
        // The parameter-set state and name are readable from Demo level.
        ParameterStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ParameterState",
            ParametersLoadSaveGroup,
            typeof(Zalrelio.RALVEREL.Core.Session.Twin3ParameterSet), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterInfoParameter,
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ParameterInfoParameter.Value.ParameterSet,
            accessLevelRead: AccessLevel.Demo,
            uiSort: 0);
        // The name is built from the part and serial numbers. It is visible only for the Custom
        // set.
        ParameterNameParameter = DeviceItemModel.RegisterParameterReadOnly(
            "ParameterName",
            ParametersLoadSaveGroup,
            typeof(string), typeof(Twin3DeviceModel),
            [ Zalrelio.RALVEREL.Core.Session.Twin3Device.ParameterInfoParameter ],
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ParameterInfoParameter.Value.ParameterSet.GetName(((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).PartNumberParameter.Value, ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).SerialNumberParameter.Value),
            (deviceItem) => ((Zalrelio.RALVEREL.Core.Session.Twin3Device)deviceItem.Device).ParameterInfoParameter.Value.ParameterSet == Zalrelio.RALVEREL.Core.Session.Twin3ParameterSet.Custom,
            accessLevelRead: AccessLevel.Demo,
            uiSort: 1);
        TimerRunningParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TimerRunning",
            DiagnosisGeneralGroup,
            typeof(bool), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TimerRunningParameter,
            uiSort: 5);
        // Readable by everyone, writable from Demo level.
        FastAutomaticCyclesParameter = DeviceItemModel.RegisterParameter(
            "FastAutomaticCycles",
            ParametersGeneralGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.FastAutomaticCyclesParameter,
            accessLevelRead: AccessLevel.FactoryAgent,
            accessLevelWrite: AccessLevel.Demo,
            uiSort: 12);
        RemainingFastAutomaticCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "RemainingFastAutomaticCycles",
            DiagnosisGeneralGroup,
            typeof(int), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.RemainingFastAutomaticCyclesParameter,
            uiSort: 4);
        TotalFastAutomaticCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TotalFastAutomaticCycles",
            TotalCountersSystemCountersGroup,
            typeof(long), typeof(Twin3DeviceModel),
            Zalrelio.RALVEREL.Core.Session.Twin3Device.TotalFastAutomaticCyclesParameter,
            uiSort: 3);
    }
}
