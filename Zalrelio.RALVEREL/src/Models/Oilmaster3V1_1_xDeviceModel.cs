/*
 * Declares, as static readonly fields, the model for one device family revision: item groups,
 * history events and errors, commands and parameters, each registered through a base-class helper.
 * Each registration lists the raw device items it reads or writes, lambdas that convert between
 * those boxed raw values and the value type shown, and predicates over the other listed items.
 * Many entries share one raw device item and split it by application type, pulse signal type or
 * hardware version, using predicates that are true for opposite cases. Static field initializers
 * run in textual order, so a group or item array must be declared above every field that uses it;
 * a later one would still be null. The private helpers at the end carry the shared conversions:
 * raw bytes, ushorts, floats and uints become bools, enums, doubles, longs and local times, and
 * event record lists become absolute-time records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Core.Session;
using System.Windows.Threading;
using System.Windows;


namespace Zalrelio.RALVEREL.Models {
    /// <summary>
    /// Oilmaster3V1_1_xDeviceModel specializes DeviceModel adding oilmaster 3 specific.
    /// </summary>
    public abstract partial class Oilmaster3V1_1_xDeviceModel : Oilmaster3DeviceModel {
        #region Groups
        /// <summary>
        /// Groups of parameters related to Inclinometer, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersInclinoGroup =
            RegisterGroup("ParametersInclino", typeof(Oilmaster3V1_1_xDeviceModel), ParametersGroup, 4);

        /// <summary>
        /// Groups of general parameters related to Inclinometer.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersInclinoGeneralGroup =
            RegisterGroup("ParametersInclinoGeneral", typeof(Oilmaster3V1_1_xDeviceModel), ParametersInclinoGroup, 0);

        /// <summary>
        /// Groups of parameters related to Lamp, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersLampGroup =
            RegisterGroup("ParametersLamp", typeof(Oilmaster3V1_1_xDeviceModel), ParametersGroup, 5);

        /// <summary>
        /// Groups of generarl parameters related to Lamp.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersLampGeneralGroup =
            RegisterGroup("ParametersLampGeneral", typeof(Oilmaster3V1_1_xDeviceModel), ParametersLampGroup, 0);

        /// <summary>
        /// Groups of parameters related to Status, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersStatusGroup =
            RegisterGroup("ParametersStatus", typeof(Oilmaster3V1_1_xDeviceModel), ParametersGroup, 6);

        /// <summary>
        /// Groups of general parameters related to Status.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersStatusGeneralGroup =
            RegisterGroup("ParametersStatusGeneral", typeof(Oilmaster3V1_1_xDeviceModel), ParametersStatusGroup, 0);

        /// <summary>
        /// Groups of parameters related to TestButton, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersTestButtonGroup =
            RegisterGroup("ParametersTestButton", typeof(Oilmaster3V1_1_xDeviceModel), ParametersGroup, 7);
        /// <summary>
        /// Groups of general parameters related to TestButton.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersTestButtonGeneralGroup =
            RegisterGroup("ParametersTestButtonGeneral", typeof(Oilmaster3V1_1_xDeviceModel), ParametersTestButtonGroup, 0);

        /// <summary>
        /// Groups of debug parameters related to Inclinometer.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugInclinoGroup =
            RegisterGroup("DebugInclino", typeof(Oilmaster3V1_1_xDeviceModel), DebugGroup, 9);

        /// <summary>
        /// Groups of debug parameters related to Miscellaneous.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugMiscellaneousGroup =
            RegisterGroup("DebugMiscellaneous", typeof(Oilmaster3V1_1_xDeviceModel), DebugGroup, 10);
        #endregion

        #region 3D Groups

        /// <summary>
        /// Hangs under DiagnosisGroup with 9 as its number; it has to stay above
        /// Diagnosis3DModelGroup, which names it as parent while static initializers run.
        /// </summary>
        public static readonly DeviceItemGroupModel Diagnosis3DGroup =
            RegisterGroup("Diagnosis3D", typeof(Oilmaster3V1_1_xDeviceModel), DiagnosisGroup, 9);

        /// <summary>
        /// The only group in this file registered with a trailing true; its parent is the 3D
        /// diagnosis group directly above, and its number under that parent is 0.
        /// </summary>
        public static readonly DeviceItemGroupModel Diagnosis3DModelGroup =
            RegisterGroup("Diagnosis3DModel", typeof(Oilmaster3V1_1_xDeviceModel), Diagnosis3DGroup, 0, true);
        #endregion

        #region Events

        /// <summary>
        /// Listed in HistoryDataGroup with the absolute event record type; ConvertEvent turns the
        /// raw items of this device event into records, and 68 is the number it is registered with.
        /// </summary>
        public static readonly DeviceEventModel InclinometerCalibratedEvent =
            RegisterEvent("InclinometerCalibrated", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.InclinometerCalibratedEvent, ConvertEvent, 68);

        /// <summary>
        /// Uses ConvertAddressEvent instead of ConvertEvent, so its record text comes from a
        /// different converter than the inclinometer event above; 100 is its registration number.
        /// </summary>
        public static readonly DeviceEventModel AssertFailedEvent =
            RegisterEvent("AssertFailed", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.AssertFailedEvent, ConvertAddressEvent, 100);


        #endregion Events

        #region Errors
        /// <summary>
        /// Pairs with StatusOutputOpenLoadError below: both read the same raw error plus the
        /// application type, and this predicate is its negation, so for any application type
        /// exactly one of the two applies.
        /// </summary>
        public static readonly DeviceErrorModel LampOutputOpenLoadError =
            RegisterError("LampOutputOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrorError, (item, underlyingValues) => !IsOem(underlyingValues[1]), 17);

        /// <summary>
        /// Same raw error as LampOutputOpenLoadError but its predicate holds only for the OEM types
        /// tested in IsOem, where the output is treated as the status output; both share number 17.
        /// </summary>
        public static readonly DeviceErrorModel StatusOutputOpenLoadError =
            RegisterError("StatusOutputOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrorError, (item, underlyingValues) => IsOem(underlyingValues[1]), 17);

        /// <summary>
        /// Overcurrent counterpart of the open-load pair: the raw lamp overcurrent error plus the
        /// application type, applying only when IsOem is false; StatusOutputOvercurrentError covers
        /// the opposite case with the same number 18.
        /// </summary>
        public static readonly DeviceErrorModel LampOutputOvercurrentError =
            RegisterError("LampOutputOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrorError, (item, underlyingValues) => !IsOem(underlyingValues[1]), 18);

        /// <summary>
        /// Reads the lamp overcurrent error again but its predicate is IsOem itself, so an OEM
        /// device reports this fault under the status-output name and never under the lamp name.
        /// </summary>
        public static readonly DeviceErrorModel StatusOutputOvercurrentError =
            RegisterError("StatusOutputOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrorError, (item, underlyingValues) => IsOem(underlyingValues[1]), 18);

        /// <summary>
        /// Registered with the single-item overload: no application-type item and no predicate, so
        /// it appears for every application type.
        /// </summary>
        public static readonly DeviceErrorModel HellaSensorFaultError =
            RegisterError("HellaSensorFault", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.HellaSensorFaultError, ConvertErrorError, 6);

        /// <summary>
        /// Single raw error with no predicate, unlike the open-load and overcurrent entries above,
        /// so it is not split by application type.
        /// </summary>
        public static readonly DeviceErrorModel SumpSwitchCircuitFaultError =
            RegisterError("SumpSwitchCircuitFault", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.SumpSwitchCircuitFaultError, ConvertErrorError, 7);

        /// <summary>
        /// Shares the raw SumpLevelValidation error with InclinationFaultError below; the predicate
        /// is true for every application type except OemStandard, so the error keeps its own name
        /// there.
        /// </summary>
        public static readonly DeviceErrorModel SumpLevelValidationError =
            RegisterError("SumpLevelValidation", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrorError, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 8);

        /// <summary>
        /// Reads the same raw SumpLevelValidation error as the entry above, but applies only when
        /// the application type is exactly OemStandard; the same raw bit is thus shown under this
        /// inclination name instead.
        /// </summary>
        public static readonly DeviceErrorModel InclinationFaultError =
            RegisterError("InclinationFault", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrorError, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 8);

        /// <summary>
        /// Single raw error, no predicate; registered with number 9, after the sump validation and
        /// inclination pair that share 8.
        /// </summary>
        public static readonly DeviceErrorModel SumpLevelTooHighError =
            RegisterError("SumpLevelTooHigh", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.SumpLevelTooHighError, ConvertErrorError, 9);
        #endregion

        #region Commands
        /// <summary>
        /// Writes 0U into the pump time; the value must be boxed as uint because readers unbox it
        /// with a uint cast. Its first predicate needs the cycle state ordered after SuctionStage1,
        /// so the command depends on the enum's order.
        /// </summary>
        public static readonly DeviceCommandModel ClearPumpTimeCommand =
            RegisterCommand("ClearPumpTime", DiagnosisGeneralGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpCycle_PumpTimeParameter, Oilmaster3V1_1_xDevice.PumpCycle_StateParameter },
                (item, value, underlyingValues) => underlyingValues[0] = 0U,
                (item, underlyingValues) => (Oilmaster3V1_1_0PumpCycleState)underlyingValues[1] > Oilmaster3V1_1_0PumpCycleState.SuctionStage1,
                null, Oilmaster3Device.PumpCycle_PumpTimeParameter.AccessLevelWrite, 3);

        /// <summary>
        /// The shutdown time and the task execution times: ClearMaxLatency clears them, GetMaxLatency shows
        /// the shutdown time plus the longest task.
        /// </summary>
        private static readonly DeviceItem[] LatencyItems =
        {
            Oilmaster3Device.GetMaxShutDownTimeParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_SumpSensor_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Temperature_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PowerOutput_RunAllParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PumpMotor_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PumpCycle_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Rtc_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_SerialProtocol_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Errors_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Events_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Application_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_CANTorronix_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Inclino_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_TestButton_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_LampControl_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PulseInputs_RunParameter,
            Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_InitParameter
        };

        /// <summary>
        /// Uses LatencyItems, declared just above; moving that array below this field would leave
        /// it null while this initializer runs. No predicates are passed, so nothing gates the
        /// command.
        /// </summary>
        public static readonly DeviceCommandModel ClearMaxLatencyCommand =
            RegisterCommand("ClearMaxLatency", DebugLatencyGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                LatencyItems,
                (item, value, underlyingValues) =>
                {
                    // Zeroes every listed item, the shutdown time at index 0 included, with 0U so
                    // each boxed value stays a uint for GetMaxLatency's casts; for the 19 items of
                    // LatencyItems that is 19 writes.
                    for (int i = 0; i < underlyingValues.Count; i++)
                        underlyingValues[i] = 0U;
                },
                null, null, 19);

        /// <summary>
        /// Writes (ushort)0, matching the ushort unbox used by AppInterval_IntervalTimerParameter.
        /// The first predicate slot is null, and the second is true only for the Interval
        /// application type.
        /// </summary>
        public static readonly DeviceCommandModel ClearIntervalTimeCommand =
            RegisterCommand("ClearIntervalTime", DiagnosisGeneralGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_IntervalTimerParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)0,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.AppInterval_IntervalTimerParameter.AccessLevelWrite, 4);

        /// <summary>
        /// Wraps one device command directly with the short overload; no converter or predicate is
        /// given, and it is registered in the load/save group with number 0.
        /// </summary>
        public static readonly DeviceCommandModel Settings_SaveChanges_CustomerDefaultsCommand =
            RegisterCommand("Settings_SaveChanges_CustomerDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Settings_SaveChanges_CustomerDefaultsCommand, 0);

        /// <summary>
        /// Same short form as the customer-defaults save above, with number 2; the two load
        /// commands that follow take the numbers 1 and 3 around them.
        /// </summary>
        public static readonly DeviceCommandModel Settings_SaveChanges_FactoryDefaultsCommand =
            RegisterCommand("Settings_SaveChanges_FactoryDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Settings_SaveChanges_FactoryDefaultsCommand, 2);

        /// <summary>
        /// The action writes nothing and leaves the command value as it is. The first predicate
        /// needs the inclinometer-enabled byte to be nonzero, the second calls HasInclino on the
        /// hardware version; the trailing true is passed here as for the two default loads below.
        /// </summary>
        public static readonly DeviceCommandModel Inclino_SetZeroCommand =
            RegisterCommand("Inclino_SetZero", ParametersInclinoGeneralGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Inclino_SetZeroCommand, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
                (item, value, underlyingValues) => { },
                (item, underlyingValues) => (byte)underlyingValues[1] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[2]),
                Oilmaster3V1_1_xDevice.Inclino_SetZeroCommand.AccessLevelWrite, 13, true);

        /// <summary>
        /// Lists the save-system command together with the customer-defaults load, with an empty
        /// action and no predicates; passes true as its last argument, like the factory load.
        /// </summary>
        public static readonly DeviceCommandModel Settings_Load_CustomerDefaultsCommand =
            RegisterCommand("Settings_Load_CustomerDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Settings_Load_CustomerDefaultsCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => { },
                null, null, 1, true);

        /// <summary>
        /// Same shape as the customer-defaults load: load command plus save-system command, empty
        /// action, no predicates, number 3 and a trailing true.
        /// </summary>
        public static readonly DeviceCommandModel Settings_Load_FactoryDefaultsCommand =
            RegisterCommand("Settings_Load_FactoryDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Settings_Load_FactoryDefaultsCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => { },
                null, null, 3, true);

        /// <summary>
        /// Same two-item shape as the other loads, but it passes false as its last argument where
        /// those two pass true.
        /// </summary>
        public static readonly DeviceCommandModel Settings_Load_FirmwareDefaultsCommand =
            RegisterCommand("Settings_Load_FirmwareDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Settings_Load_FirmwareDefaultsCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => { },
                null, null, 4, false);

        /// <summary>
        /// Bundles fourteen pending-error clear commands under one entry with an empty action; the
        /// short overload is used, so no predicates, access level or number are passed.
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearPendingSystemCommand =
            RegisterCommand("Errors_ClearPending_System", DiagnosisPendingSystemErrorsGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[]
                {
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_LampOutputOpenLoadCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_LampOutputOvercurrentCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_CrcFaultSettingsCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_CrcFaultPowerdownVariablesCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_CrcFaultCountersCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_CrcFaultErrorCountersCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_RtcBatteryLowCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_RtcFaultCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_TemperatureTooLowCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_TemperatureTooHighCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_BadWiringCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_SupplyVoltageTooLowCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_SupplyVoltageTooHighCommand,
                    Oilmaster3V1_1_xDevice.Errors_ClearPending_NoCanMessageReceivedCommand
                },
                (item, value, underlyingValues) => { });

        /// <summary>
        /// Single clear-history command in HistoryCommandsGroup with number 0;
        /// Events_ClearHistoryCommand further down shares the group with number 1.
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearHistoryCommand =
            RegisterCommand("Errors_ClearHistory", HistoryCommandsGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Errors_ClearHistoryCommand, 0);

        /// <summary>
        /// The first predicate needs three things: the pump motor not in manual mode (byte 0), a
        /// cycle state at or after SuctionStage1, and more than 0 remaining cycles. Example: state
        /// SuctionStage1 with 0 cycles left fails.
        /// </summary>
        public static readonly DeviceCommandModel PumpCycle_AbortCycleCommand =
            RegisterCommand("PumpCycle_AbortCycle", DiagnosisGeneralGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3V1_1_xDevice.PumpCycle_StateParameter, Oilmaster3Device.PumpCycle_RemainingCyclesToPerformParameter, Oilmaster3V1_1_xDevice.PumpCycle_AbortCycleCommand },
                (item, value, underlyingValues) => { },
                (item, underlyingValues) => (byte)underlyingValues[0] == 0 && (Oilmaster3V1_1_0PumpCycleState)underlyingValues[1] >= Oilmaster3V1_1_0PumpCycleState.SuctionStage1 && (byte)underlyingValues[2] > 0,
                null, Oilmaster3V1_1_xDevice.PumpCycle_AbortCycleCommand.AccessLevelWrite, 11);

        /// <summary>
        /// The first predicate needs the cycle not paused, a state between SuctionStage1 and
        /// HandleCycleResult inclusive, and not RollStage; the range relies on the enum's numeric
        /// order, so reordering that enum changes which states qualify.
        /// </summary>
        public static readonly DeviceCommandModel PumpCycle_PauseCycleCommand =
            RegisterCommand("PumpCycle_PauseCycle", DiagnosisGeneralGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPausedParameter, Oilmaster3V1_1_xDevice.PumpCycle_StateParameter, Oilmaster3V1_1_xDevice.PumpCycle_PauseCycleCommand },
                (item, value, underlyingValues) => { },
                (item, underlyingValues) => (byte)underlyingValues[0] == 0 && (Oilmaster3V1_1_0PumpCycleState)underlyingValues[1] >= Oilmaster3V1_1_0PumpCycleState.SuctionStage1 && (Oilmaster3V1_1_0PumpCycleState)underlyingValues[1] <= Oilmaster3V1_1_0PumpCycleState.HandleCycleResult && (Oilmaster3V1_1_0PumpCycleState)underlyingValues[1] != Oilmaster3V1_1_0PumpCycleState.RollStage,
                null, Oilmaster3V1_1_xDevice.PumpCycle_PauseCycleCommand.AccessLevelWrite, 14);

        /// <summary>
        /// Only needs the paused flag to be nonzero; the cycle state is not consulted, so this is
        /// the counterpart of the pause command's first condition.
        /// </summary>
        public static readonly DeviceCommandModel PumpCycle_ResumeCycleCommand =
            RegisterCommand("PumpCycle_ResumeCycle", DiagnosisGeneralGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPausedParameter, Oilmaster3V1_1_xDevice.PumpCycle_ResumeCycleCommand },
                (item, value, underlyingValues) => { },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                null, Oilmaster3V1_1_xDevice.PumpCycle_ResumeCycleCommand.AccessLevelWrite, 15);

        /// <summary>
        /// The short overload writes Automatic into the set-manual-mode command's value; no
        /// predicate is passed, so the entry is not gated by the current mode.
        /// </summary>
        public static readonly DeviceCommandModel SetAutomaticCommand =
            RegisterCommand("SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = Oilmaster3PumpMotorManualMode.Automatic, 0);

        /// <summary>
        /// Writes ManualOff to index 2, the set-mode command. The first predicate holds when no
        /// test cycle is running, or when the motor is already in manual mode even during a test
        /// cycle.
        /// </summary>
        public static readonly DeviceCommandModel SetManualCommand =
            RegisterCommand("SetManual", DiagnosisOperatingModeManualGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPerformingTestCycleParameter, Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand },
                (item, value, underlyingValues) => underlyingValues[2] = Oilmaster3PumpMotorManualMode.ManualOff,
                (item, underlyingValues) => (byte)underlyingValues[0] == 0 || (byte)underlyingValues[1] != 0,
                null, Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand.AccessLevelWrite, 0);

        /// <summary>
        /// The first predicate holds while a test cycle is already running, or when the motor is
        /// not in manual mode and the cycle state is Idle; outside a test cycle, manual mode or any
        /// state other than Idle fails it.
        /// </summary>
        public static readonly DeviceCommandModel StartTestCycleCommand =
            RegisterCommand("StartTestCycle", DiagnosisOperatingModeTestCycleGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPerformingTestCycleParameter, Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3V1_1_xDevice.PumpCycle_StateParameter, Oilmaster3V1_1_xDevice.PumpCycle_StartTestCycleCommand },
                (item, value, underlyingValues) => { },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0 || ((byte)underlyingValues[1] == 0 && (Oilmaster3V1_1_0PumpCycleState)underlyingValues[2] == Oilmaster3V1_1_0PumpCycleState.Idle),
                null, Oilmaster3V1_1_xDevice.PumpCycle_StartTestCycleCommand.AccessLevelWrite, 0);

        /// <summary>
        /// One of three entries that share the CAN test-mode device command, each writing a
        /// different Oilmaster3CanTestMode value; int.MaxValue is the number passed for all three.
        /// </summary>
        public static readonly DeviceCommandModel CanDriver_SetTestMode_NormalCommand =
            RegisterCommand("CanDriver_SetTestMode_Normal", DebugCanGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.CanDriver_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = Oilmaster3CanTestMode.Normal, int.MaxValue);

        /// <summary>
        /// Writes Recessive into the same CAN test-mode command the Normal and Dominant entries
        /// use.
        /// </summary>
        public static readonly DeviceCommandModel CanDriver_SetTestMode_RecessiveCommand =
            RegisterCommand("CanDriver_SetTestMode_Recessive", DebugCanGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.CanDriver_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = Oilmaster3CanTestMode.Recessive, int.MaxValue);

        /// <summary>
        /// Writes Dominant into the shared CAN test-mode command, the third of the three values.
        /// </summary>
        public static readonly DeviceCommandModel CanDriver_SetTestMode_DominantCommand =
            RegisterCommand("CanDriver_SetTestMode_Dominant", DebugCanGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.CanDriver_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = Oilmaster3CanTestMode.Dominant, int.MaxValue);

        /// <summary>
        /// Shares the USB test-mode command with the SE0 entry below and writes SE1 into it.
        /// </summary>
        public static readonly DeviceCommandModel UsbUart_SetTestMode_SE1Command =
            RegisterCommand("UsbUart_SetTestMode_SE1", DebugUsbGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.UsbUart_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = Oilmaster3UsbTestMode.SE1, int.MaxValue);

        /// <summary>
        /// Writes SE0 into the same USB test-mode command; as with the CAN entries, the number is
        /// int.MaxValue.
        /// </summary>
        public static readonly DeviceCommandModel UsbUart_SetTestMode_SE0Command =
            RegisterCommand("UsbUart_SetTestMode_SE0", DebugUsbGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.UsbUart_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = Oilmaster3UsbTestMode.SE0, int.MaxValue);

        /// <summary>
        /// Toggles on the motor's current mode: SuctionMode gives ManualOff, and any other mode
        /// gives ManualSuction. Example: motor in InjectionMode switches straight to ManualSuction.
        /// Enabled only while the manual-mode flag is nonzero.
        /// </summary>
        public static readonly DeviceCommandModel TogglePumpSuctionOutputCommand =
            RegisterCommand("TogglePumpSuctionOutput", DiagnosisOutputControlPumpSuctionGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3Device.PumpMotor_ModeParameter, Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand },
                (item, value, underlyingValues) => underlyingValues[2] = (Oilmaster3PumpMotorMode)underlyingValues[1] == Oilmaster3PumpMotorMode.SuctionMode ? Oilmaster3PumpMotorManualMode.ManualOff : Oilmaster3PumpMotorManualMode.ManualSuction,
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                null, Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand.AccessLevelWrite, 0);

        /// <summary>
        /// Mirror of the suction toggle: InjectionMode gives ManualOff, anything else gives
        /// ManualInjection, written to index 2; also gated on the pump motor's manual-mode byte.
        /// </summary>
        public static readonly DeviceCommandModel TogglePumpInjectionOutputCommand =
            RegisterCommand("TogglePumpInjectionOutput", DiagnosisOutputControlPumpInjectionGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3Device.PumpMotor_ModeParameter, Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand },
                (item, value, underlyingValues) => underlyingValues[2] = (Oilmaster3PumpMotorMode)underlyingValues[1] == Oilmaster3PumpMotorMode.InjectionMode ? Oilmaster3PumpMotorManualMode.ManualOff : Oilmaster3PumpMotorManualMode.ManualInjection,
                (item, underlyingValues) => (byte)underlyingValues[0] != 0,
                null, Oilmaster3V1_1_xDevice.PumpMotor_SetManualModeCommand.AccessLevelWrite, 0);

        /// <summary>
        /// The lamp output state Off gives ManualOn, and any other state gives ManualOff, written
        /// to the lamp command at index 1. The gate is index 2, the pump motor's manual-mode flag,
        /// not a lamp flag.
        /// </summary>
        public static readonly DeviceCommandModel ToggleLampOutputCommand =
            RegisterCommand("ToggleLampOutput", DiagnosisOutputControlLampGroup, typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Io_GetPowerOutputState_LampParameter, Oilmaster3V1_1_xDevice.Lamp_SetManualModeCommand, Oilmaster3Device.PumpMotor_IsInManualModeParameter },
                (item, value, underlyingValues) => underlyingValues[1] = (Oilmaster3PowerOutputState)underlyingValues[0] == Oilmaster3PowerOutputState.Off ? Oilmaster3LampManualMode.ManualOn : Oilmaster3LampManualMode.ManualOff,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                null, Oilmaster3V1_1_xDevice.Lamp_SetManualModeCommand.AccessLevelWrite, 0);

        /// <summary>
        /// Single command in InfoDeviceGroup with number 100.
        /// </summary>
        public static readonly DeviceCommandModel System_FactoryResetCommand =
            RegisterCommand("System_FactoryReset", InfoDeviceGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.System_FactoryResetCommand, 100);

        /// <summary>
        /// Single command in DebugCommandsGroup with number 0, ahead of the firmware-update, reset
        /// and disconnect commands numbered 1 to 3.
        /// </summary>
        public static readonly DeviceCommandModel System_TestFramCommand =
            RegisterCommand("System_TestFram", DebugCommandsGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.System_TestFramCommand, 0);

        /// <summary>
        /// Single command in the system counters group with number 100.
        /// </summary>
        public static readonly DeviceCommandModel Counters_ClearCommand =
            RegisterCommand("Counters_Clear", TotalCountersSystemCountersGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Counters_ClearCommand, 100);

        /// <summary>
        /// Shares HistoryCommandsGroup with Errors_ClearHistoryCommand, taking number 1 after it.
        /// </summary>
        public static readonly DeviceCommandModel Events_ClearHistoryCommand =
            RegisterCommand("Events_ClearHistory", HistoryCommandsGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Events_ClearHistoryCommand, 1);

        /// <summary>
        /// Debug command with number 1.
        /// </summary>
        public static readonly DeviceCommandModel Misc_StartFirmwareUpdateCommand =
            RegisterCommand("Misc_StartFirmwareUpdate", DebugCommandsGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Misc_StartFirmwareUpdateCommand, 1);

        /// <summary>
        /// Debug command with number 2.
        /// </summary>
        public static readonly DeviceCommandModel Misc_ResetSystemCommand =
            RegisterCommand("Misc_ResetSystem", DebugCommandsGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Misc_ResetSystemCommand, 2);

        /// <summary>
        /// Debug command with number 3, the last entry of the debug commands group in this file.
        /// </summary>
        public static readonly DeviceCommandModel Protocol_DisconnectCommand =
            RegisterCommand("Protocol_Disconnect", DebugCommandsGroup, typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Protocol_DisconnectCommand, 3);
        #endregion

        #region Parameters
        /// <summary>
        /// Reads the warm-up time as ushort widened to int and writes back through (ushort)(int);
        /// the boxed int must be unboxed as int before narrowing, and unchecked narrowing wraps, so
        /// 70000 would become 4464. The last predicate excludes the Ignition type.
        /// </summary>
        public static readonly DeviceParameterModel Common_EngineWarmupTimeParameter =
            RegisterParameter("Common_EngineWarmupTime", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_EngineWarmupTimeParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Ignition,
                Oilmaster3V1_1_xDevice.Common_EngineWarmupTimeParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_EngineWarmupTimeParameter.AccessLevelWrite, null, null, 10);

        /// <summary>
        /// Same raw item and conversions as Common_EngineWarmupTimeParameter, but its last
        /// predicate is true only for Ignition, so for any application type exactly one of the two
        /// warm-up entries applies.
        /// </summary>
        public static readonly DeviceParameterModel Common_EngineWarmupTime_IgnitionParameter =
            RegisterParameter("Common_EngineWarmupTime_Ignition", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_EngineWarmupTimeParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition,
                Oilmaster3V1_1_xDevice.Common_EngineWarmupTimeParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_EngineWarmupTimeParameter.AccessLevelWrite, null, null, 10);

        /// <summary>
        /// Short overload with 0 and 30 in the slots where the longer registrations pass null or
        /// paired limits; the ushort is widened to int on read and narrowed again on write.
        /// </summary>
        public static readonly DeviceParameterModel Common_DelayAfterEngineRunningBeforeCycleStartParameter =
            RegisterParameter("Common_DelayAfterEngineRunningBeforeCycleStart", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_DelayAfterEngineRunningBeforeCycleStartParameter,
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                0, 30, 12);

        /// <summary>
        /// Shares the raw lamp-enabled byte with the status-output entry below; ConvertFlag makes
        /// any nonzero byte true, and the last predicate restricts this name to applications
        /// outside IsOem.
        /// </summary>
        public static readonly DeviceParameterModel Common_Lamp_EnabledParameter =
            RegisterParameter("Common_Lamp_Enabled", ParametersLampGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertFlag,
                ConvertFlagBack,
                null, null,
                null,
                (item, underlyingValues) => !IsOem(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter.AccessLevelWrite, null, null, 0);

        /// <summary>
        /// Reads and writes the same raw byte as Common_Lamp_EnabledParameter, even using its
        /// access levels, but applies only when IsOem holds, so an OEM device shows the flag under
        /// this name.
        /// </summary>
        public static readonly DeviceParameterModel Common_StatusOutputSignals_EnabledParameter =
            RegisterParameter("Common_StatusOutputSignals_Enabled", ParametersStatusGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertFlag,
                ConvertFlagBack,
                null, null,
                null,
                (item, underlyingValues) => IsOem(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Lamp_EnabledParameter.AccessLevelWrite, null, null, 0);

        /// <summary>
        /// The predicate passes the hardware version to HasInclino, so every version except
        /// OemWithoutInclino qualifies. The inclino settings below list this same raw flag as their
        /// third item.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_EnabledParameter =
            RegisterParameter("Common_Inclino_Enabled", ParametersInclinoGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
                ConvertFlag,
                ConvertFlagBack,
                null, null,
                null,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter.AccessLevelWrite, null, null, 0);

        /// <summary>
        /// Its two predicates split the job: the first needs the inclinometer-enabled byte at index
        /// 2 to be nonzero, the last needs HasInclino on the hardware version at index 1. The enum
        /// is cast straight through in both directions.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_MeasurementMethodParameter =
            RegisterParameter("Common_Inclino_MeasurementMethod", ParametersInclinoGeneralGroup, typeof(Oilmaster3InclinoMeasurementMethod), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (Oilmaster3InclinoMeasurementMethod)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3InclinoMeasurementMethod)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter.AccessLevelWrite, null, null, 1);

        /// <summary>
        /// Same three-item pattern as the measurement method: value, hardware version, enabled
        /// flag, with the same two predicates.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_GravitationalDirectionParameter =
            RegisterParameter("Common_Inclino_GravitationalDirection", ParametersInclinoGeneralGroup, typeof(Oilmaster3InclinoGravitationalDirection), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_GravitationalDirectionParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (Oilmaster3InclinoGravitationalDirection)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3InclinoGravitationalDirection)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_GravitationalDirectionParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_GravitationalDirectionParameter.AccessLevelWrite, null, null, 2);

        /// <summary>
        /// Enum passed straight through; shares the enabled-flag and hardware-version predicates of
        /// the other inclino settings and is numbered 8.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_SampleFrequencyParameter =
            RegisterParameter("Common_Inclino_SampleFrequency", ParametersInclinoGeneralGroup, typeof(Oilmaster3InclinoSampleFrequency), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_SampleFrequencyParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (Oilmaster3InclinoSampleFrequency)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3InclinoSampleFrequency)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_SampleFrequencyParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_SampleFrequencyParameter.AccessLevelWrite, null, null, 8);

        /// <summary>
        /// ushort widened to int and narrowed back; the pair 1 and 1000 sits where most
        /// registrations pass null. Same inclino predicates.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_SampleBufferSizeParameter =
            RegisterParameter("Common_Inclino_SampleBufferSize", ParametersInclinoGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_SampleBufferSizeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_SampleBufferSizeParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_SampleBufferSizeParameter.AccessLevelWrite, 1, 1000, 9);

        /// <summary>
        /// Enum cast straight through, with the same enabled and hardware predicates as the other
        /// inclino settings.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_MountingOrientationParameter =
            RegisterParameter("Common_Inclino_MountingOrientation", ParametersInclinoGeneralGroup, typeof(Oilmaster3InclinoMountingOrientation), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_MountingOrientationParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (Oilmaster3InclinoMountingOrientation)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3InclinoMountingOrientation)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_MountingOrientationParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_MountingOrientationParameter.AccessLevelWrite, null, null, 3);

        /// <summary>
        /// Signed 16-bit raw value: (int)(short) keeps negatives, so a stored -300 reads as -300.
        /// The write narrows with (short)(int), and the pair -2048 and 2048 sits in the trailing
        /// pair of slots.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_ZeroOffsetXParameter =
            RegisterParameter("Common_Inclino_ZeroOffsetX", ParametersInclinoGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetXParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (int)(short)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (short)(int)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetXParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetXParameter.AccessLevelWrite, -2048, 2048, 10);

        /// <summary>
        /// Y-axis twin of the X offset: same signed short conversions, predicates and -2048 to 2048
        /// pair.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_ZeroOffsetYParameter =
            RegisterParameter("Common_Inclino_ZeroOffsetY", ParametersInclinoGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetYParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (int)(short)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (short)(int)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetYParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetYParameter.AccessLevelWrite, -2048, 2048, 11);

        /// <summary>
        /// Z-axis twin of the X and Y offsets, numbered 12 after them.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_ZeroOffsetZParameter =
            RegisterParameter("Common_Inclino_ZeroOffsetZ", ParametersInclinoGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetZParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter },
                (item, underlyingValues) => (int)(short)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (short)(int)value,
                null, null,
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetZParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_Inclino_ZeroOffsetZParameter.AccessLevelWrite, -2048, 2048, 12);

        /// <summary>
        /// Short overload with null, null and no predicate; casts the raw value straight to the
        /// pulse signal type enum that the input-1 predicates below read.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_Source1Parameter =
            RegisterParameter("Common_PulseInput_Source1", ParametersGeneralGeneralGroup, typeof(Oilmaster3PulseSignalType), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3PulseSignalType)value,
                null, null, 25);

        /// <summary>
        /// Input-2 twin of Source1 over PulseSignalType2, numbered 30.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_Source2Parameter =
            RegisterParameter("Common_PulseInput_Source2", ParametersGeneralGeneralGroup, typeof(Oilmaster3PulseSignalType), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (Oilmaster3PulseSignalType)value,
                null, null, 30);

        /// <summary>
        /// Applies when signal type 1 is neither Disabled nor ExternalFillCommand. Example: a Speed
        /// input 1 qualifies, an external fill input does not. ushort widened on read, narrowed on
        /// write; 1 and 65000 fill the trailing pair.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_PulsesPerUnit1Parameter =
            RegisterParameter("Common_PulseInput_PulsesPerUnit1", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_PulsesPerUnit1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.Disabled && (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.ExternalFillCommand,
                Oilmaster3V1_1_xDevice.Common_PulseInput_PulsesPerUnit1Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_PulsesPerUnit1Parameter.AccessLevelWrite, 1, 65000, 29);

        /// <summary>
        /// Input-2 version: its predicate excludes only Disabled, since the ExternalFillCommand
        /// case is tested only for input 1 in this file.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_PulsesPerUnit2Parameter =
            RegisterParameter("Common_PulseInput_PulsesPerUnit2", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_PulsesPerUnit2Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.Disabled,
                Oilmaster3V1_1_xDevice.Common_PulseInput_PulsesPerUnit2Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_PulsesPerUnit2Parameter.AccessLevelWrite, 1, 65000, 34);

        /// <summary>
        /// Reads a float and passes it to DoubleExtension.RoundTo with step 0.1; writes by
        /// narrowing the double to float and using SingleExtension.RoundTo with 0.1f, so the boxed
        /// value stays a float. Applies to input 1 unless it is Disabled or an external fill input.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_TripLevel1Parameter =
            RegisterParameter("Common_PulseInput_TripLevel1", ParametersGeneralGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1),
                (item, value, underlyingValues) => underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.1f),
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.Disabled && (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.ExternalFillCommand,
                Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel1Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel1Parameter.AccessLevelWrite, 0.5, 18.0, 28);

        /// <summary>
        /// Same raw trip level as input 1, shown under this name only when signal type 1 is
        /// ExternalFillCommand; with Disabled, neither this entry's predicate nor TripLevel1's
        /// holds.
        /// </summary>
        public static readonly DeviceParameterModel Common_ExternalFillCommandInput_TripLevelParameter =
            RegisterParameter("Common_ExternalFillCommandInput_TripLevel", ParametersGeneralGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1),
                (item, value, underlyingValues) => underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.1f),
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] == Oilmaster3PulseSignalType.ExternalFillCommand,
                Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel1Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel1Parameter.AccessLevelWrite, 0.5, 18.0, 28);

        /// <summary>
        /// Input-2 trip level, gated only on signal type 2 not being Disabled; same float rounding
        /// as input 1.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_TripLevel2Parameter =
            RegisterParameter("Common_PulseInput_TripLevel2", ParametersGeneralGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel2Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter },
                (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1),
                (item, value, underlyingValues) => underlyingValues[0] = SingleExtension.RoundTo((float)(double)value, 0.1f),
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.Disabled,
                Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel2Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_TripLevel2Parameter.AccessLevelWrite, 0.5, 18.0, 33);

        /// <summary>
        /// Shows the pull-up resistor flag of input 1 as an input type through ConvertInputType;
        /// gated like the other input-1 settings, so it yields to the external fill entry below.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_Type1Parameter =
            RegisterParameter("Common_PulseInput_Type1", ParametersGeneralGeneralGroup, typeof(Oilmaster3InputType), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                ConvertInputType,
                ConvertInputTypeBack,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.Disabled && (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.ExternalFillCommand,
                Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor1Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor1Parameter.AccessLevelWrite, null, null, 26);

        /// <summary>
        /// Same pull-up flag and converters as Common_PulseInput_Type1Parameter, but only when
        /// input 1 is ExternalFillCommand.
        /// </summary>
        public static readonly DeviceParameterModel Common_ExternalFillCommandInput_TypeParameter =
            RegisterParameter("Common_ExternalFillCommandInput_Type", ParametersGeneralGeneralGroup, typeof(Oilmaster3InputType), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                ConvertInputType,
                ConvertInputTypeBack,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] == Oilmaster3PulseSignalType.ExternalFillCommand,
                Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor1Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor1Parameter.AccessLevelWrite, null, null, 26);

        /// <summary>
        /// Pull-up flag of input 2 shown as an input type; gated only on input 2 not being
        /// Disabled.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_Type2Parameter =
            RegisterParameter("Common_PulseInput_Type2", ParametersGeneralGeneralGroup, typeof(Oilmaster3InputType), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor2Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter },
                ConvertInputType,
                ConvertInputTypeBack,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.Disabled,
                Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor2Parameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_PulseInput_EnablePullupResistor2Parameter.AccessLevelWrite, null, null, 31);

        /// <summary>
        /// ushort.MaxValue in the raw time stands for any time. Reading is true only for 65535.
        /// Writing true stores 65535; false copies the default time from index 1. Example: default
        /// 300 and false store 300.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_TestCycleAllowedAnyTimeParameter =
            RegisterParameter("Common_TestButton_TestCycleAllowedAnyTime", ParametersTestButtonGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_TestButton_TestCycleAllowedTimeParameter, Oilmaster3V1_1_xDevice.Common_Default_TestButton_TestCycleAllowedTimeParameter },
                (item, underlyingValues) => (ushort)underlyingValues[0] == ushort.MaxValue,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? ushort.MaxValue : (ushort)underlyingValues[1],
                null, null,
                null,
                null,
                Oilmaster3V1_1_xDevice.Common_TestButton_TestCycleAllowedTimeParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_TestButton_TestCycleAllowedTimeParameter.AccessLevelWrite, null, null, 0);

        /// <summary>
        /// Its first predicate is false while the raw value is 65535, the any-time marker set by
        /// the entry above; the upper bound 65534 sits one below that marker, so a stored time can
        /// never be read as any time.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_TestCycleAllowedTimeParameter =
            RegisterParameter("Common_TestButton_TestCycleAllowedTime", ParametersTestButtonGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_TestButton_TestCycleAllowedTimeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                (item, underlyingValues) => (ushort)underlyingValues[0] != ushort.MaxValue,
                null,
                Oilmaster3V1_1_xDevice.Common_TestButton_TestCycleAllowedTimeParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_TestButton_TestCycleAllowedTimeParameter.AccessLevelWrite, 30, 65534, 1);

        /// <summary>
        /// Byte flag through ConvertFlag and ConvertFlagBack, with no predicate: any nonzero byte
        /// reads true, and writes store 1 or 0.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_EnableMainTankLevelRequestParameter =
            RegisterParameter("Common_TestButton_EnableMainTankLevelRequest", ParametersTestButtonGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_TestButton_EnableMainTankLevelRequestParameter,
                ConvertFlag,
                ConvertFlagBack,
                null, null, 2);

        /// <summary>
        /// Same flag pattern as the main-tank request, numbered 3.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_EnableSumpLevelRequestParameter =
            RegisterParameter("Common_TestButton_EnableSumpLevelRequest", ParametersTestButtonGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_TestButton_EnableSumpLevelRequestParameter,
                ConvertFlag,
                ConvertFlagBack,
                null, null, 3);

        /// <summary>
        /// Same flag pattern, numbered 4.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_EnableTestCycleRequestParameter =
            RegisterParameter("Common_TestButton_EnableTestCycleRequest", ParametersTestButtonGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_TestButton_EnableTestCycleRequestParameter,
                ConvertFlag,
                ConvertFlagBack,
                null, null, 4);

        /// <summary>
        /// Flag with a second item, the hardware version, so the last predicate can hide it through
        /// HasInclino when the hardware has no inclinometer.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_EnableInclinoCalibrationParameter =
            RegisterParameter("Common_TestButton_EnableInclinoCalibration", ParametersTestButtonGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_TestButton_EnableInclinoCalibrationParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
                ConvertFlag,
                ConvertFlagBack,
                null, null,
                null,
                (item, underlyingValues) => HasInclino(underlyingValues[1]),
                Oilmaster3V1_1_xDevice.Common_TestButton_EnableInclinoCalibrationParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_TestButton_EnableInclinoCalibrationParameter.AccessLevelWrite, null, null, 5);

        /// <summary>
        /// Byte count widened to int; writes narrow with (byte)(int), so 300 would wrap to 44. The
        /// last predicate applies it to every type except Interval.
        /// </summary>
        public static readonly DeviceParameterModel Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter =
            RegisterParameter("Common_MaxAllowedLowLevelMeasurementsInSuccession", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter.AccessLevelWrite, null, null, 14);

        /// <summary>
        /// Reads the same raw byte as the low-level entry above, but its last predicate is true
        /// only for Interval; the two therefore split one device value by application type.
        /// </summary>
        public static readonly DeviceParameterModel Common_MaxAllowedFillCommandsInSuccessionParameter =
            RegisterParameter("Common_MaxAllowedFillCommandsInSuccession", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter.AccessLevelWrite, null, null, 14);

        /// <summary>
        /// Single-item byte count with no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Common_MaxAllowedInvalidMeasurementsInSuccessionParameter =
            RegisterParameter("Common_MaxAllowedInvalidMeasurementsInSuccession", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_MaxAllowedInvalidMeasurementsInSuccessionParameter,
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null, 15);

        /// <summary>
        /// Byte value widened to int; 0 and 100 fill the trailing pair, a range a byte already
        /// holds.
        /// </summary>
        public static readonly DeviceParameterModel Common_SumpSensor_LowLevelThresholdParameter =
            RegisterParameter("Common_SumpSensor_LowLevelThreshold", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_SumpSensor_LowLevelThresholdParameter,
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                0, 100, 16);

        /// <summary>
        /// Same byte conversion and 0 to 100 pair as the low threshold, numbered 17.
        /// </summary>
        public static readonly DeviceParameterModel Common_SumpSensor_HighLevelThresholdParameter =
            RegisterParameter("Common_SumpSensor_HighLevelThreshold", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Common_SumpSensor_HighLevelThresholdParameter,
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                0, 100, 17);

        /// <summary>
        /// ushort value in the Interval-only set; the predicate tests the application type at index
        /// 1.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_IntervalBetweenSumpLevelChecksParameter =
            RegisterParameter("AppInterval_IntervalBetweenSumpLevelChecks", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_IntervalBetweenSumpLevelChecksParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.AppInterval_IntervalBetweenSumpLevelChecksParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.AppInterval_IntervalBetweenSumpLevelChecksParameter.AccessLevelWrite, null, null, 18);

        /// <summary>
        /// Same Interval-only ushort pattern, numbered 19.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_SumpLevelSampleIntervalParameter =
            RegisterParameter("AppInterval_SumpLevelSampleInterval", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_SumpLevelSampleIntervalParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.AppInterval_SumpLevelSampleIntervalParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.AppInterval_SumpLevelSampleIntervalParameter.AccessLevelWrite, null, null, 19);

        /// <summary>
        /// Byte count for Interval; the pair 1 and 255 sits in the trailing slots, and 255 is the
        /// largest byte.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_NumOfSamplesPerSumpLevelCheckParameter =
            RegisterParameter("AppInterval_NumOfSamplesPerSumpLevelCheck", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_NumOfSamplesPerSumpLevelCheckParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.AppInterval_NumOfSamplesPerSumpLevelCheckParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.AppInterval_NumOfSamplesPerSumpLevelCheckParameter.AccessLevelWrite, 1, 255, 20);

        /// <summary>
        /// Byte percentage for Interval, with 10 and 100 in the trailing pair.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_MinPercentageOfLowSumpLevelSamplesParameter =
            RegisterParameter("AppInterval_MinPercentageOfLowSumpLevelSamples", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_MinPercentageOfLowSumpLevelSamplesParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval,
                Oilmaster3V1_1_xDevice.AppInterval_MinPercentageOfLowSumpLevelSamplesParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.AppInterval_MinPercentageOfLowSumpLevelSamplesParameter.AccessLevelWrite, 10, 100, 21);

        /// <summary>
        /// Byte percentage with 0 and 100, shown only for one OEM application type, the one named
        /// in its prefix.
        /// </summary>
        public static readonly DeviceParameterModel AppOemTorronix_OilLevelFillThresholdParameter =
            RegisterParameter("AppOemTorronix_OilLevelFillThreshold", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppOemTorronix_OilLevelFillThresholdParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                null, null,
                null,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix,
                Oilmaster3V1_1_xDevice.AppOemTorronix_OilLevelFillThresholdParameter.AccessLevelRead, Oilmaster3V1_1_xDevice.AppOemTorronix_OilLevelFillThresholdParameter.AccessLevelWrite, 0, 100, 22);

        /// <summary>
        /// Read-only entry whose converter is ConvertErrors_PendingState_XParameter over the raw
        /// pending flag; it holds outside IsOem and pairs with the status-output entry below, which
        /// shares number 4.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_LampOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_PendingState_LampOutputOpenLoad", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_PendingState_LampOutputOpenLoadParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 4);

        /// <summary>
        /// Same raw pending flag as the lamp open-load entry; applies only for IsOem application
        /// types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_StatusOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_PendingState_StatusOutputOpenLoad", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_PendingState_LampOutputOpenLoadParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 4);

        /// <summary>
        /// Lamp overcurrent pending flag for non-OEM types, numbered 5.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_LampOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_PendingState_LampOutputOvercurrent", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_PendingState_LampOutputOvercurrentParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 5);

        /// <summary>
        /// Reads the lamp overcurrent pending flag and shows it as a status-output flag on OEM
        /// types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_StatusOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_PendingState_StatusOutputOvercurrent", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_PendingState_LampOutputOvercurrentParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 5);

        /// <summary>
        /// Single raw flag in the process errors group with no predicate, so every application type
        /// sees it.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_HellaSensorFaultParameter =
            RegisterParameterReadOnly("Errors_PendingState_HellaSensorFault", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_PendingState_HellaSensorFaultParameter },
                ConvertErrors_PendingState_XParameter,
                null, 12);

        /// <summary>
        /// Same predicate-free pattern, numbered 13.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_SumpSwitchCircuitFaultParameter =
            RegisterParameterReadOnly("Errors_PendingState_SumpSwitchCircuitFault", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_PendingState_SumpSwitchCircuitFaultParameter },
                ConvertErrors_PendingState_XParameter,
                null, 13);

        /// <summary>
        /// Pending sump validation flag; its predicate is true everywhere except OemStandard, as
        /// for the matching history error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_SumpLevelValidationParameter =
            RegisterParameterReadOnly("Errors_PendingState_SumpLevelValidation", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_PendingState_SumpLevelValidationParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 14);

        /// <summary>
        /// Same raw pending flag as the sump validation entry, applying only for OemStandard, where
        /// the fault is shown as an inclination fault.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_InclinationFaultParameter =
            RegisterParameterReadOnly("Errors_PendingState_InclinationFault", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_PendingState_SumpLevelValidationParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertErrors_PendingState_XParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 14);

        /// <summary>
        /// Single raw flag, no predicate, numbered 15.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_SumpLevelTooHighParameter =
            RegisterParameterReadOnly("Errors_PendingState_SumpLevelTooHigh", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_PendingState_SumpLevelTooHighParameter },
                ConvertErrors_PendingState_XParameter,
                null, 15);

        /// <summary>
        /// Takes the raw lamp open-load error item itself, not a counter item, and hands it to
        /// ConvertCurrentXErrorsParameter; applies outside IsOem.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_LampOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 2);

        /// <summary>
        /// Same error item through ConvertLargestXErrorsParameter, numbered 3 in the same counters
        /// group.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_LampOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 3);

        /// <summary>
        /// Shown as a DateTimeOffset through ConvertLargestXTimestampParameter from the same lamp
        /// open-load error; non-OEM only.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_LampOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 4);

        /// <summary>
        /// Status-output copy of the lamp open-load current counter: same error item and converter,
        /// but gated by IsOem.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_StatusOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_StatusOutputOpenLoad", TotalCountersSystemErrorsStatusOutputOpenLoadGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 2);

        /// <summary>
        /// Status-output copy of the largest counter, from the lamp open-load error, for OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_StatusOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_StatusOutputOpenLoad", TotalCountersSystemErrorsStatusOutputOpenLoadGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 3);

        /// <summary>
        /// Status-output copy of the largest timestamp, for OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_StatusOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_StatusOutputOpenLoad", TotalCountersSystemErrorsStatusOutputOpenLoadGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 4);

        /// <summary>
        /// Current counter from the lamp overcurrent error, for non-OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_LampOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 2);

        /// <summary>
        /// Largest counter from the lamp overcurrent error, for non-OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_LampOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 3);

        /// <summary>
        /// Largest timestamp from the lamp overcurrent error, for non-OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_LampOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 4);

        /// <summary>
        /// Same overcurrent error as the lamp entries, shown in the status-output group for IsOem
        /// types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_StatusOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_StatusOutputOvercurrent", TotalCountersSystemErrorsStatusOutputOvercurrentGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 2);

        /// <summary>
        /// Largest counter, status-output copy over the lamp overcurrent error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_StatusOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_StatusOutputOvercurrent", TotalCountersSystemErrorsStatusOutputOvercurrentGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 3);

        /// <summary>
        /// Largest timestamp, status-output copy over the lamp overcurrent error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_StatusOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_StatusOutputOvercurrent", TotalCountersSystemErrorsStatusOutputOvercurrentGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 4);

        /// <summary>
        /// Current counter from a single error item with no predicate, in this sensor fault's
        /// counters group.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_HellaSensorFaultParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_HellaSensorFault", TotalCountersProcessErrorsHellaSensorFaultGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.HellaSensorFaultError },
                ConvertCurrentXErrorsParameter,
                null, 2);

        /// <summary>
        /// Largest counter from the same single error item, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_HellaSensorFaultParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_HellaSensorFault", TotalCountersProcessErrorsHellaSensorFaultGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.HellaSensorFaultError },
                ConvertLargestXErrorsParameter,
                null, 3);

        /// <summary>
        /// Largest timestamp from the same single error item, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_HellaSensorFaultParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_HellaSensorFault", TotalCountersProcessErrorsHellaSensorFaultGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.HellaSensorFaultError },
                ConvertLargestXTimestampParameter,
                null, 4);

        /// <summary>
        /// Current counter from the sump switch circuit error, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_SumpSwitchCircuitFaultParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_SumpSwitchCircuitFault", TotalCountersProcessErrorsSumpSwitchCircuitFaultGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpSwitchCircuitFaultError },
                ConvertCurrentXErrorsParameter,
                null, 2);

        /// <summary>
        /// Largest counter from the sump switch circuit error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_SumpSwitchCircuitFaultParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_SumpSwitchCircuitFault", TotalCountersProcessErrorsSumpSwitchCircuitFaultGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpSwitchCircuitFaultError },
                ConvertLargestXErrorsParameter,
                null, 3);

        /// <summary>
        /// Largest timestamp from the sump switch circuit error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SumpSwitchCircuitFaultParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_SumpSwitchCircuitFault", TotalCountersProcessErrorsSumpSwitchCircuitFaultGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpSwitchCircuitFaultError },
                ConvertLargestXTimestampParameter,
                null, 4);

        /// <summary>
        /// Counters for sump validation apply to every type except OemStandard, matching the split
        /// used for the history error and pending flag.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_SumpLevelValidationParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_SumpLevelValidation", TotalCountersProcessErrorsSumpLevelValidationGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 2);

        /// <summary>
        /// Largest counter for sump validation; same OemStandard exclusion.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_SumpLevelValidationParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_SumpLevelValidation", TotalCountersProcessErrorsSumpLevelValidationGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 3);

        /// <summary>
        /// Largest timestamp for sump validation; same exclusion.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SumpLevelValidationParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_SumpLevelValidation", TotalCountersProcessErrorsSumpLevelValidationGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 4);

        /// <summary>
        /// Reads the sump validation error again, shown under the inclination-fault counters only
        /// for OemStandard.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_InclinationFaultParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_InclinationFault", TotalCountersProcessErrorsInclinationFaultGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCurrentXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 2);

        /// <summary>
        /// Largest counter over the same sump validation error, OemStandard only.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_InclinationFaultParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_InclinationFault", TotalCountersProcessErrorsInclinationFaultGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXErrorsParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 3);

        /// <summary>
        /// Largest timestamp over the same sump validation error, OemStandard only.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_InclinationFaultParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_InclinationFault", TotalCountersProcessErrorsInclinationFaultGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelValidationError, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertLargestXTimestampParameter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 4);

        /// <summary>
        /// Current counter from the sump-level-too-high error, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_SumpLevelTooHighParameter =
            RegisterParameterReadOnly("Errors_CurrentCounter_SumpLevelTooHigh", TotalCountersProcessErrorsSumpLevelTooHighGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelTooHighError },
                ConvertCurrentXErrorsParameter,
                null, 2);

        /// <summary>
        /// Largest counter from the same error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_SumpLevelTooHighParameter =
            RegisterParameterReadOnly("Errors_LargestCounter_SumpLevelTooHigh", TotalCountersProcessErrorsSumpLevelTooHighGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelTooHighError },
                ConvertLargestXErrorsParameter,
                null, 3);

        /// <summary>
        /// Largest timestamp from the same error.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SumpLevelTooHighParameter =
            RegisterParameterReadOnly("Errors_LargestTimestamp_SumpLevelTooHigh", TotalCountersProcessErrorsSumpLevelTooHighGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.SumpLevelTooHighError },
                ConvertLargestXTimestampParameter,
                null, 4);

        /// <summary>
        /// ConvertCounter widens the raw uint to long, so every value is between 0 and 4294967295;
        /// this lamp entry applies outside IsOem.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_LampOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_TotalCounter_LampOutputOpenLoadParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 0);

        /// <summary>
        /// Same total counter item as the lamp entry, shown as the status-output total on IsOem
        /// types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_StatusOutputOpenLoadParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_StatusOutputOpenLoad", TotalCountersSystemErrorsStatusOutputOpenLoadGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_TotalCounter_LampOutputOpenLoadParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 0);

        /// <summary>
        /// Lamp overcurrent total, non-OEM.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_LampOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_TotalCounter_LampOutputOvercurrentParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 0);

        /// <summary>
        /// Overcurrent total shown as the status-output total on OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_StatusOutputOvercurrentParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_StatusOutputOvercurrent", TotalCountersSystemErrorsStatusOutputOvercurrentGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Errors_TotalCounter_LampOutputOvercurrentParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 0);

        /// <summary>
        /// Single total counter item, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_HellaSensorFaultParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_HellaSensorFault", TotalCountersProcessErrorsHellaSensorFaultGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_TotalCounter_HellaSensorFaultParameter },
                ConvertCounter,
                null, 0);

        /// <summary>
        /// Single total counter item, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_SumpSwitchCircuitFaultParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_SumpSwitchCircuitFault", TotalCountersProcessErrorsSumpSwitchCircuitFaultGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_TotalCounter_SumpSwitchCircuitFaultParameter },
                ConvertCounter,
                null, 0);

        /// <summary>
        /// Sump validation total, every type except OemStandard.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_SumpLevelValidationParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_SumpLevelValidation", TotalCountersProcessErrorsSumpLevelValidationGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_TotalCounter_SumpLevelValidationParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 0);

        /// <summary>
        /// Same raw total as sump validation, named as the inclination-fault total for OemStandard.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_InclinationFaultParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_InclinationFault", TotalCountersProcessErrorsInclinationFaultGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_TotalCounter_SumpLevelValidationParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 0);

        /// <summary>
        /// Single total counter, no predicate, numbered 0 like the other totals.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_SumpLevelTooHighParameter =
            RegisterParameterReadOnly("Errors_TotalCounter_SumpLevelTooHigh", TotalCountersProcessErrorsSumpLevelTooHighGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Errors_TotalCounter_SumpLevelTooHighParameter },
                ConvertCounter,
                null, 0);

        /// <summary>
        /// Raw axis reading as signed short widened to int, so negative tilt values keep their
        /// sign; hidden through HasInclino on hardware without an inclinometer.
        /// </summary>
        public static readonly DeviceParameterModel Inclino_GetRawAxisDataXParameter =
            RegisterParameterReadOnly("Inclino_GetRawAxisDataX", DebugInclinoGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Inclino_GetRawAxisDataXParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
                (item, underlyingValues) => (int)(short)underlyingValues[0],
                (item, underlyingValues) => HasInclino(underlyingValues[1]), 0);

        /// <summary>
        /// Y axis, same signed short conversion and HasInclino gate.
        /// </summary>
        public static readonly DeviceParameterModel Inclino_GetRawAxisDataYParameter =
            RegisterParameterReadOnly("Inclino_GetRawAxisDataY", DebugInclinoGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Inclino_GetRawAxisDataYParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
                (item, underlyingValues) => (int)(short)underlyingValues[0],
                (item, underlyingValues) => HasInclino(underlyingValues[1]), 1);

        /// <summary>
        /// Z axis, same signed short conversion and HasInclino gate.
        /// </summary>
        public static readonly DeviceParameterModel Inclino_GetRawAxisDataZParameter =
            RegisterParameterReadOnly("Inclino_GetRawAxisDataZ", DebugInclinoGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.Inclino_GetRawAxisDataZParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
                (item, underlyingValues) => (int)(short)underlyingValues[0],
                (item, underlyingValues) => HasInclino(underlyingValues[1]), 2);

        /// <summary>
        /// Byte speed widened to int; applies when either pulse input is set to Speed, so a Speed
        /// input 2 is enough.
        /// </summary>
        public static readonly DeviceParameterModel PulseInput_GetVehicleSpeedParameter =
            RegisterParameterReadOnly("PulseInput_GetVehicleSpeed", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.PulseInput_GetVehicleSpeedParameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] == Oilmaster3PulseSignalType.Speed || (Oilmaster3PulseSignalType)underlyingValues[2] == Oilmaster3PulseSignalType.Speed, 23);

        /// <summary>
        /// ushort value widened to int; applies when either input is Rpm.
        /// </summary>
        public static readonly DeviceParameterModel PulseInput_GetEngineSpeedParameter =
            RegisterParameterReadOnly("PulseInput_GetEngineSpeed", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.PulseInput_GetEngineSpeedParameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] == Oilmaster3PulseSignalType.Rpm || (Oilmaster3PulseSignalType)underlyingValues[2] == Oilmaster3PulseSignalType.Rpm, 24);

        /// <summary>
        /// ConvertVoltage unboxes a float and rounds it through DoubleExtension.RoundTo with step
        /// 0.1.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_PumpCurrentParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_PumpCurrent", DiagnosisIOStatusGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_PumpCurrentParameter, ConvertVoltage, 4);

        /// <summary>
        /// Same voltage conversion, listed in the general diagnosis group instead of the IO status
        /// group.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_RtcBatteryParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_RtcBattery", DiagnosisGeneralGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_RtcBatteryParameter, ConvertVoltage, 27);
        /// <summary>
        /// Debug-group voltage reading through ConvertVoltage.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_SumpSwitchInputParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_SumpSwitchInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_SumpSwitchInputParameter, ConvertVoltage, 4);

        /// <summary>
        /// Debug-group voltage reading through ConvertVoltage.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_VoltageInputParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_VoltageInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_VoltageInputParameter, ConvertVoltage, 5);

        /// <summary>
        /// Debug-group voltage reading through ConvertVoltage.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_IgnitionInputParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_IgnitionInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_IgnitionInputParameter, ConvertVoltage, 6);

        /// <summary>
        /// Voltage reading in the IO status group with number 1.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_SupplyVoltageParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_SupplyVoltage", DiagnosisIOStatusGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_SupplyVoltageParameter, ConvertVoltage, 1);

        /// <summary>
        /// Debug-group voltage reading through ConvertVoltage.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_HellaVoltageParameter =
            RegisterParameterReadOnly("Io_GetAnalogInputVoltage_HellaVoltage", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Io_GetAnalogInputVoltage_HellaVoltageParameter, ConvertVoltage, 7);

        /// <summary>
        /// ConvertInputState turns the debounced state into a bool: true for High and every enum
        /// value ordered after it.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_SumpSwitchWithResistorParameter =
            RegisterParameterReadOnly("Io_GetDebouncedInputState_SumpSwitchWithResistor", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3Device.Io_GetDebouncedInputState_SumpSwitchWithResistorParameter, ConvertInputState, 3);

        /// <summary>
        /// Debounced input shown as a bool through ConvertInputState.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_IgnitionParameter =
            RegisterParameterReadOnly("Io_GetDebouncedInputState_Ignition", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3Device.Io_GetDebouncedInputState_IgnitionParameter, ConvertInputState, 2);

        /// <summary>
        /// Debounced input shown as a bool through ConvertInputState.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_TestSwitchParameter =
            RegisterParameterReadOnly("Io_GetDebouncedInputState_TestSwitch", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3Device.Io_GetDebouncedInputState_TestSwitchParameter, ConvertInputState, 5);

        /// <summary>
        /// Raw pulse 1 state shown under this name unless input 1 is an external fill input; the
        /// entry below takes that case.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_Pulse1Parameter =
            RegisterParameterReadOnly("Io_GetDebouncedInputState_Pulse1", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_Pulse1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                ConvertInputState,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] != Oilmaster3PulseSignalType.ExternalFillCommand, 7);

        /// <summary>
        /// Same raw pulse 1 state, shown under the external fill name only when signal type 1 is
        /// ExternalFillCommand; both entries use number 7.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_ExternalFillCommandParameter =
            RegisterParameterReadOnly("Io_GetDebouncedInputState_ExternalFillCommand", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_Pulse1Parameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter },
                ConvertInputState,
                (item, underlyingValues) => (Oilmaster3PulseSignalType)underlyingValues[1] == Oilmaster3PulseSignalType.ExternalFillCommand, 7);

        /// <summary>
        /// Pulse 2 state with no predicate, since input 2 has no external fill variant here.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_Pulse2Parameter =
            RegisterParameterReadOnly("Io_GetDebouncedInputState_Pulse2", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3Device.Io_GetDebouncedInputState_Pulse2Parameter, ConvertInputState, 8);

        /// <summary>
        /// True for every power output state except Off; shown for non-OEM types, with the status
        /// entry below taking OEM types.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetPowerOutputState_LampParameter =
            RegisterParameterReadOnly("Io_GetPowerOutputState_Lamp", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Io_GetPowerOutputState_LampParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (Oilmaster3PowerOutputState)underlyingValues[0] != Oilmaster3PowerOutputState.Off,
                (item, underlyingValues) => !IsOem(underlyingValues[1]), 9);

        /// <summary>
        /// Same raw output state and conversion as the lamp entry, but only where IsOem holds.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetPowerOutputState_StatusParameter =
            RegisterParameterReadOnly("Io_GetPowerOutputState_Status", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.Io_GetPowerOutputState_LampParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (Oilmaster3PowerOutputState)underlyingValues[0] != Oilmaster3PowerOutputState.Off,
                (item, underlyingValues) => IsOem(underlyingValues[1]), 9);

        /// <summary>
        /// Byte level widened to int through an inline converter, with no predicate.
        /// </summary>
        public static readonly DeviceParameterModel Hella_GetCurrentOilLevelParameter =
            RegisterParameterReadOnly("Hella_GetCurrentOilLevel", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Hella_GetCurrentOilLevelParameter, (item, underlyingValues) => (int)(byte)underlyingValues[0], 20);

        /// <summary>
        /// Byte value widened to int, in the debug miscellaneous group.
        /// </summary>
        public static readonly DeviceParameterModel Hella_GetCurrentOilLevelAbsoluteParameter =
            RegisterParameterReadOnly("Hella_GetCurrentOilLevelAbsolute", DebugMiscellaneousGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Hella_GetCurrentOilLevelAbsoluteParameter, (item, underlyingValues) => (int)(byte)underlyingValues[0], 0);

        /// <summary>
        /// Shortest overload: no converter, so the value is registered with the lamp state enum
        /// type.
        /// </summary>
        public static readonly DeviceParameterModel LampControl_GetCurrentModeParameter =
            RegisterParameterReadOnly("LampControl_GetCurrentMode", DiagnosisIOStatusGroup, typeof(Oilmaster3LampState), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.LampControl_GetCurrentModeParameter, 11);

        /// <summary>
        /// Reads the same raw output item as Io_GetPowerOutputState_LampParameter, but keeps the
        /// full enum instead of reducing it to on or off, and has no OEM predicate.
        /// </summary>
        public static readonly DeviceParameterModel LampControlStateParameter =
            RegisterParameterReadOnly("LampControlState", DiagnosisIOStatusGroup, typeof(Oilmaster3PowerOutputState), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3Device.Io_GetPowerOutputState_LampParameter, 10);

        /// <summary>
        /// Cycle state shown as the enum whose order the pause, abort and test-cycle predicates
        /// depend on.
        /// </summary>
        public static readonly DeviceParameterModel PumpCycle_StateParameter =
            RegisterParameterReadOnly("PumpCycle_State", DiagnosisGeneralGroup, typeof(Oilmaster3V1_1_0PumpCycleState), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.PumpCycle_StateParameter, 1);

        /// <summary>
        /// True only when the paused byte is 0 and IsPowerSupplyPresent accepts the supply
        /// selection with the 12 V and 24 V input states; no predicate is passed.
        /// </summary>
        public static readonly DeviceParameterModel PumpCycle_IsRunningParameter =
            RegisterParameterReadOnly("PumpCycle_IsRunning", DiagnosisGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPausedParameter, Oilmaster3Device.Common_PowerSupplySelectionParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage12VParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage24VParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] == 0 && IsPowerSupplyPresent(underlyingValues[1], underlyingValues[2], underlyingValues[3]),
                null, 13);

        /// <summary>
        /// Timer value converted by ConvertCounter, so it is shown as a non-negative long.
        /// </summary>
        public static readonly DeviceParameterModel PumpCycle_SuspensionTimerParameter =
            RegisterParameterReadOnly("PumpCycle_SuspensionTimer", DiagnosisGeneralGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.PumpCycle_SuspensionTimerParameter, ConvertCounter, 16);

        /// <summary>
        /// Counter shown under this name for every type except OemStandard; the entry below reads
        /// the same raw counter for OemStandard.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_SumpValidationFaultsInclinationParameter =
            RegisterParameterReadOnly("System_Counter_SumpValidationFaultsInclination", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.System_Counter_SumpValidationFaultsInclinationParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.OemStandard, 11);

        /// <summary>
        /// Same raw counter as the sump validation inclination faults, named as rejected fill
        /// commands only for OemStandard.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_RejectedFillCommandsInclinationParameter =
            RegisterParameterReadOnly("System_Counter_RejectedFillCommandsInclination", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3Device.System_Counter_SumpValidationFaultsInclinationParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertCounter,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 11);

        /// <summary>
        /// Single counter item through ConvertCounter, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_SumpValidationFaultsSensorParameter =
            RegisterParameterReadOnly("System_Counter_SumpValidationFaultsSensor", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.System_Counter_SumpValidationFaultsSensorParameter, ConvertCounter, 12);

        /// <summary>
        /// Single counter item through ConvertCounter, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_SumpValidationSuccessfulParameter =
            RegisterParameterReadOnly("System_Counter_SumpValidationSuccessful", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.System_Counter_SumpValidationSuccessfulParameter, ConvertCounter, 10);

        /// <summary>
        /// Single counter item through ConvertCounter, no predicate.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_DistanceParameter =
            RegisterParameterReadOnly("System_Counter_Distance", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.System_Counter_DistanceParameter, ConvertCounter, 13);

        /// <summary>
        /// Hardware version enum, the same raw item HasInclino receives in the inclino predicates.
        /// </summary>
        public static readonly DeviceParameterModel System_GetHardwareVersionParameter =
            RegisterParameterReadOnly("System_GetHardwareVersion", InfoDeviceGroup, typeof(Oilmaster3V1_1_0HardwareVersion), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, 11);

        /// <summary>
        /// ConvertTime maps 0 to DateTimeOffset.MinValue and other values to seconds after the
        /// production date base, in local time.
        /// </summary>
        public static readonly DeviceParameterModel Rtc_LatestPowerDownTimeParameter =
            RegisterParameterReadOnly("Rtc_LatestPowerDownTime", DebugMiscellaneousGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.Rtc_LatestPowerDownTimeParameter, ConvertTime, 1);

        /// <summary>
        /// Writable debug entry without converters; ClearMaxLatencyCommand zeroes the same raw
        /// item, and GetMaxLatency reads it as a uint.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_SumpSensor_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_SumpSensor_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_SumpSensor_RunParameter, 1);

        /// <summary>
        /// Task time in LatencyItems, numbered 2 in the latency group.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Temperature_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Temperature_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Temperature_RunParameter, 2);

        /// <summary>
        /// Task time in LatencyItems, numbered 3.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter =
            RegisterParameter("GetMaxTaskExecutionTime_DebouncedInput_RunAll", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter, 3);

        /// <summary>
        /// Task time in LatencyItems, numbered 4.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PowerOutput_RunAllParameter =
            RegisterParameter("GetMaxTaskExecutionTime_PowerOutput_RunAll", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PowerOutput_RunAllParameter, 4);

        /// <summary>
        /// Task time in LatencyItems, numbered 5.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PumpMotor_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_PumpMotor_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PumpMotor_RunParameter, 5);

        /// <summary>
        /// Task time in LatencyItems, numbered 6.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PumpCycle_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_PumpCycle_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PumpCycle_RunParameter, 6);

        /// <summary>
        /// Task time in LatencyItems, numbered 7.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Rtc_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Rtc_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Rtc_RunParameter, 7);

        /// <summary>
        /// Task time in LatencyItems, numbered 8.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_SerialProtocol_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_SerialProtocol_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_SerialProtocol_RunParameter, 8);

        /// <summary>
        /// Task time in LatencyItems, numbered 9.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Errors_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Errors_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Errors_RunParameter, 9);

        /// <summary>
        /// Task time in LatencyItems, numbered 10.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Events_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Events_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Events_RunParameter, 10);

        /// <summary>
        /// Task time in LatencyItems, numbered 11.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Application_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Application_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Application_RunParameter, 11);

        /// <summary>
        /// Task time in LatencyItems, numbered 12.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_CANTorronix_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_CANTorronix_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_CANTorronix_RunParameter, 12);

        /// <summary>
        /// Task time in LatencyItems, numbered 13.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_PowerSupplyMonitor_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter, 13);

        /// <summary>
        /// Task time in LatencyItems, numbered 14.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Inclino_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Inclino_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_Inclino_RunParameter, 14);

        /// <summary>
        /// Task time in LatencyItems, numbered 15.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_TestButton_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_TestButton_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_TestButton_RunParameter, 15);

        /// <summary>
        /// Task time in LatencyItems, numbered 16.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_LampControl_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_LampControl_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_LampControl_RunParameter, 16);

        /// <summary>
        /// Task time in LatencyItems, numbered 17.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PulseInputs_RunParameter =
            RegisterParameter("GetMaxTaskExecutionTime_PulseInputs_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_PulseInputs_RunParameter, 17);

        /// <summary>
        /// The last task time, last in LatencyItems as well, numbered 18.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_InitParameter =
            RegisterParameter("GetMaxTaskExecutionTime_Init", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDevice.GetMaxTaskExecutionTime_InitParameter, 18);

        /// <summary>
        /// Computed entry over all of LatencyItems with no predicate, numbered 20, after the
        /// shutdown time and the 18 task times.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxLatencyParameter =
            RegisterParameterReadOnly("GetMaxLatency", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_1_xDeviceModel),
                LatencyItems,
                (item, underlyingValues) =>
                {
                    // The shutdown time (index 0) plus the longest task execution time.
                    uint maxTaskExecutionTime = 0U;
                    // Starts at index 1 to skip the shutdown time. Example: shutdown 120 with task
                    // times 30, 75 and 40 keeps 75 as the maximum; if every task time is 0, the
                    // maximum stays 0.
                    for (int i = 1; i < underlyingValues.Count; i++)
                        if ((uint)underlyingValues[i] > maxTaskExecutionTime)
                            maxTaskExecutionTime = (uint)underlyingValues[i];
                    // Adds the kept maximum to index 0 in uint, then widens to long; the example
                    // above yields 120 + 75 = 195.
                    return (long)((uint)underlyingValues[0] + maxTaskExecutionTime);
                },
                null, 20);

        /// <summary>
        /// State enum for the Ignition type; the predicate reads the application type at index 1.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_StateParameter =
            RegisterParameterReadOnly("AppIgnition_State", DiagnosisGeneralGroup, typeof(Oilmaster3AppIgnitionState), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (Oilmaster3AppIgnitionState)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 0);

        /// <summary>
        /// ushort timer widened to int, Ignition only.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_EngineWarmupTimerParameter =
            RegisterParameterReadOnly("AppIgnition_EngineWarmupTimer", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_EngineWarmupTimerParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 5);

        /// <summary>
        /// ushort timer widened to int, Ignition only.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_OilStabilizationTimerParameter =
            RegisterParameterReadOnly("AppIgnition_OilStabilizationTimer", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_OilStabilizationTimerParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 6);

        /// <summary>
        /// Byte count widened to int, Ignition only.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter =
            RegisterParameterReadOnly("AppIgnition_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 8);

        /// <summary>
        /// Byte flag through ConvertFlag, where any nonzero byte is true; Ignition only.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_EngineWarmupTimePassedParameter =
            RegisterParameterReadOnly("AppIgnition_EngineWarmupTimePassed", DiagnosisGeneralGroup, typeof(bool), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_EngineWarmupTimePassedParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                ConvertFlag,
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 7);

        /// <summary>
        /// Byte count widened to int, Ignition only.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_NumOfInvalidSumpMeasurementsInSuccessionParameter =
            RegisterParameterReadOnly("AppIgnition_NumOfInvalidSumpMeasurementsInSuccession", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_NumOfInvalidSumpMeasurementsInSuccessionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition, 9);

        /// <summary>
        /// State enum for the Interval type, the first of the Interval diagnosis entries.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_StateParameter =
            RegisterParameterReadOnly("AppInterval_State", DiagnosisGeneralGroup, typeof(Oilmaster3AppIntervalState), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (Oilmaster3AppIntervalState)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval, 0);

        /// <summary>
        /// ushort timer widened to int, Interval only.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_EngineWarmupTimerParameter =
            RegisterParameterReadOnly("AppInterval_EngineWarmupTimer", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_EngineWarmupTimerParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval, 5);

        /// <summary>
        /// The raw timer that ClearIntervalTimeCommand resets by writing (ushort)0; shown only for
        /// Interval.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_IntervalTimerParameter =
            RegisterParameterReadOnly("AppInterval_IntervalTimer", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_IntervalTimerParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval, 6);

        /// <summary>
        /// Byte count widened to int, Interval only.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter =
            RegisterParameterReadOnly("AppInterval_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval, 8);

        /// <summary>
        /// Byte count widened to int, Interval only.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_NumOfInvalidSumpMeasurementsInSuccessionParameter =
            RegisterParameterReadOnly("AppInterval_NumOfInvalidSumpMeasurementsInSuccession", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppInterval_NumOfInvalidSumpMeasurementsInSuccessionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval, 9);

        /// <summary>
        /// State enum shown for one OEM application type only.
        /// </summary>
        public static readonly DeviceParameterModel AppOemTorronix_StateParameter =
            RegisterParameterReadOnly("AppOemTorronix_State", DiagnosisGeneralGroup, typeof(Oilmaster3AppTorronixState), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppOemTorronix_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (Oilmaster3AppTorronixState)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 0);

        /// <summary>
        /// Byte percentage widened to int, for the same OEM type as the fill threshold parameter.
        /// </summary>
        public static readonly DeviceParameterModel AppOemTorronix_LatestValidOilLevelPercentageParameter =
            RegisterParameterReadOnly("AppOemTorronix_LatestValidOilLevelPercentage", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_1_xDeviceModel),
                new DeviceItem[] { Oilmaster3V1_1_xDevice.AppOemTorronix_LatestValidOilLevelPercentageParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 22);
        #endregion

        #region Conversion methods
        /// <summary>
        /// OEM applications use the lamp output as their status output.
        /// </summary>
        private static bool IsOem(object applicationType) {
            // Every type other than these two counts as non-OEM, so the lamp/status pairs above
            // always show exactly one name of each pair.
            return (Oilmaster3ApplicationType)applicationType == Oilmaster3ApplicationType.OemStandard ||
                (Oilmaster3ApplicationType)applicationType == Oilmaster3ApplicationType.OemTorronix;
        }

        /// <summary>
        /// True for every hardware version except OemWithoutInclino, so a new version is treated as
        /// having an inclinometer unless it is added to this check.
        /// </summary>
        private static bool HasInclino(object hardwareVersion) {
            // Unboxes to the hardware version enum; the inclino entries pass their hardware
            // version item here.
            return (Oilmaster3V1_1_0HardwareVersion)hardwareVersion != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino;
        }

        /// <summary>
        /// Shared read converter for byte flags in this file.
        /// </summary>
        private static object ConvertFlag(DeviceItemModel item, IList underlyingValues) {
            // Any nonzero byte is true, so a raw 2 reads as true as well as 1.
            return (byte)underlyingValues[0] != 0;
        }

        /// <summary>
        /// Shared write converter paired with ConvertFlag.
        /// </summary>
        private static void ConvertFlagBack(DeviceItemModel item, object value, IList underlyingValues) {
            // Writes a boxed byte, not a bool or int, so ConvertFlag's (byte) unbox keeps working
            // on the written value; true becomes 1.
            underlyingValues[0] = (bool)value ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// An input with its pull-up resistor enabled is switched to ground; without it, to power.
        /// </summary>
        private static object ConvertInputType(DeviceItemModel item, IList underlyingValues) {
            // A nonzero pull-up flag gives Ground and zero gives Power; the raw byte holds the
            // flag, not the enum.
            return (byte)underlyingValues[0] != 0 ? Oilmaster3InputType.Ground : Oilmaster3InputType.Power;
        }

        /// <summary>
        /// Inverse of ConvertInputType for the three input-type parameters.
        /// </summary>
        private static void ConvertInputTypeBack(DeviceItemModel item, object value, IList underlyingValues) {
            // Only Ground maps to 1; any other input type value writes 0, so it reads back as
            // Power.
            underlyingValues[0] = (Oilmaster3InputType)value == Oilmaster3InputType.Ground ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// Shared converter for the read-only voltage entries.
        /// </summary>
        private static object ConvertVoltage(DeviceItemModel item, IList underlyingValues) {
            // The raw value must be a boxed float; it is widened to double and passed to RoundTo
            // with step 0.1.
            return DoubleExtension.RoundTo((float)underlyingValues[0], 0.1);
        }

        /// <summary>
        /// Shared converter for debounced input states.
        /// </summary>
        private static object ConvertInputState(DeviceItemModel item, IList underlyingValues) {
            // Compares by enum order: High and anything declared after it give true, everything
            // before gives false.
            return (Oilmaster3DebouncedInputState)underlyingValues[0] >= Oilmaster3DebouncedInputState.High;
        }

        /// <summary>
        /// Shared converter for total counters and the suspension timer.
        /// </summary>
        private static object ConvertCounter(DeviceItemModel item, IList underlyingValues) {
            // Unboxes as uint before widening, so the raw value must be stored as a uint; the long
            // result is never negative.
            return (long)(uint)underlyingValues[0];
        }

        /// <summary>
        /// Seconds since the production date base; zero is no time.
        /// </summary>
        private static object ConvertTime(DeviceItemModel item, IList underlyingValues) {
            // Zero maps to MinValue instead of the base date itself. Example: 86400 gives the
            // production date base plus one day, converted with ToLocalTime.
            return (uint)underlyingValues[0] == 0U ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime();
        }

        /// <summary>
        /// An iterator: nothing is converted until the result is enumerated, and each yielded
        /// record corresponds to one input record, in input order.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOnEvent(
            DeviceItemModel item, IList underlyingValues) {
            // Index 0 must hold a sequence of power-on event records; the foreach cast fails if
            // any element is of another type.
            foreach (Oilmaster3PowerOnEventRecord ev in (IEnumerable<Oilmaster3PowerOnEventRecord>)underlyingValues[0]) {
                // A zero Timestamp is shown as DateTimeOffset.MinValue, not as ProductionDateBase
                // itself. Otherwise the time is ProductionDateBase plus Timestamp seconds plus
                // Index times 3 ms, converted to local time. Example: Timestamp 3600 and Index 2
                // give base + 1 h + 6 ms. The millisecond term gives records in the same second
                // distinct, index-ordered times. The text is null when ResetSource is Unknown, so
                // only real reset causes get a description.
                yield return new DeviceAbsoluteEventRecord(
                   ev.Timestamp == 0 ? DateTimeOffset.MinValue :
                       (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(),
                   ev.ResetSource != Oilmaster3ResetSource.Unknown ? string.Format("{0}", ev.ResetSource) : null);
            }
        }

        /// <summary>
        /// Same lazy, one-to-one pattern as ConvertPowerOnEvent, for sump state records.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertSumpStateEvent(
            DeviceItemModel item, IList underlyingValues) {
            // Index 0 must hold a sequence of sump state event records.
            foreach (Oilmaster3SumpStateEventRecord ev in (IEnumerable<Oilmaster3SumpStateEventRecord>)underlyingValues[0]) {
                // Uses the same time rule as the power-on records; the text is always the State
                // value's string form, even for its first enum value.
                yield return new DeviceAbsoluteEventRecord(
                    ev.Timestamp == 0 ? DateTimeOffset.MinValue :
                        (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(),
                    string.Format("{0}", ev.State));
            }
        }

        /// <summary>
        /// Same lazy pattern and time rule, for oil-delivered records.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertOilDeliveredEvent(
            DeviceItemModel item, IList underlyingValues) {
            // Index 0 must hold a sequence of oil-delivered event records.
            foreach (Oilmaster3OilDeliveredEventRecord ev in (IEnumerable<Oilmaster3OilDeliveredEventRecord>)underlyingValues[0]) {
                // The text puts both totals in one fixed sentence; for example, TotalDelivered 250
                // and TotalDistance 1200 give "250 cc, 1200 km or miles".
                yield return new DeviceAbsoluteEventRecord(
                    ev.Timestamp == 0 ? DateTimeOffset.MinValue :
                        (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(),
                    string.Format("{0} cc, {1} km or miles", ev.TotalDelivered, ev.TotalDistance));
            }
        }
        #endregion
    }
}
