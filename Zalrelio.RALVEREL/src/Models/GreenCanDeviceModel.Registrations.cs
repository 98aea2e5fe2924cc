/*
 * Builds the whole catalog of one device family once per type: item groups, history events and
 * errors, commands and parameters. Each item is bound to one or more raw device items and to
 * callbacks that turn raw values into displayed ones and back. Every callback receives
 * underlyingValues in the order of the DeviceItem array it was registered with, so index 0 is the
 * primary item and later indexes feed predicates such as IsStdVerApplication. Groups are assigned
 * first because every later registration takes one of them as its parent. The private helpers at
 * the end share the conversions: seconds since GdapDevice.ProductionDateBase to local time,
 * nonzero bytes to true, user-ID records picked by age, and the output mask rebuilt by the toggle
 * commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;

#pragma warning disable 1591

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class GreenCanDeviceModel : DeviceModel
    {
        /// <summary>
        /// Registers the groups, events, errors, commands and parameters of the family once, before
        /// any of them is used. Items that belong to one application type (the standard version or
        /// Greensight) list the application type parameter and show only for that type.
        /// </summary>
        static GreenCanDeviceModel()
        {
            // Groups. Each group is registered before the items placed in it; the last argument orders the
            // siblings under one parent.
            ParametersInputsGroup = RegisterGroup("ParametersInputs", typeof(GreenCanDeviceModel), ParametersGroup, 1);
            // The parent is the inputs group assigned on the line before. Static fields start with
            // their default value, so moving this call above that one would pass an unassigned
            // parent. Order 0 makes this the first child of the inputs group.
            ParametersInputsGeneralGroup = RegisterGroup("ParametersInputsGeneral", typeof(GreenCanDeviceModel), ParametersInputsGroup, 0);
            // The outputs group takes order 2 under ParametersGroup, one after the inputs group at
            // order 1. A new sibling placed between them would need the later order numbers moved
            // up.
            ParametersOutputsGroup = RegisterGroup("ParametersOutputs", typeof(GreenCanDeviceModel), ParametersGroup, 2);
            // Holds every per-output setting registered further down: pull-ups, functions,
            // open-load detection, averaging and the inversion of outputs 1 to 4.
            ParametersOutputsGeneralGroup = RegisterGroup("ParametersOutputsGeneral", typeof(GreenCanDeviceModel), ParametersOutputsGroup, 0);
            // Child of the system parameters group at order 1. The fourteen
            // Greensight_EnabledErrors parameters, with orders 0 to 13, are placed in it.
            ParametersSystemErrorAlarmMaskGroup = RegisterGroup("ParametersSystemErrorAlarmMask", typeof(GreenCanDeviceModel), ParametersSystemGroup, 1);
            // Holds SetAutomaticCommand and Greensight_AutomaticStateParameter. The manual group
            // follows at order 1 under the same parent.
            DiagnosisOperatingModeAutomaticGroup = RegisterGroup("DiagnosisOperatingModeAutomatic", typeof(GreenCanDeviceModel), DiagnosisOperatingModeGroup, 0);
            // Holds SetManualCommand and Greensight_ManualStateParameter. Both state parameters
            // read Greensight_IsInManualModeParameter, so the automatic and manual groups show
            // opposite readings of one byte.
            DiagnosisOperatingModeManualGroup = RegisterGroup("DiagnosisOperatingModeManual", typeof(GreenCanDeviceModel), DiagnosisOperatingModeGroup, 1);
            // One control group per toggle command, and only outputs 1 to 4 get one, matching the
            // four flags Out1 to Out4 that RegisterToggleOutputCommand receives. Within each group
            // the toggle passes 0 and the output's control state parameter passes 1.
            DiagnosisOutputControlOutput1Group = RegisterGroup("DiagnosisOutputControlOutput1", typeof(GreenCanDeviceModel), DiagnosisOutputControlGroup, 0);
            // The group's order under DiagnosisOutputControlGroup equals the output number minus
            // one, so output 2 sits at 1.
            DiagnosisOutputControlOutput2Group = RegisterGroup("DiagnosisOutputControlOutput2", typeof(GreenCanDeviceModel), DiagnosisOutputControlGroup, 1);
            // Output 3 at order 2. Its toggle passes the Out3 flag, and its state parameter reads
            // Io_StatusDigitalOutputs_Output3Parameter.
            DiagnosisOutputControlOutput3Group = RegisterGroup("DiagnosisOutputControlOutput3", typeof(GreenCanDeviceModel), DiagnosisOutputControlGroup, 2);
            // Output 4 at order 3, the last control group. The mask built by the toggles has no
            // flags for outputs 5 and 6.
            DiagnosisOutputControlOutput4Group = RegisterGroup("DiagnosisOutputControlOutput4", typeof(GreenCanDeviceModel), DiagnosisOutputControlGroup, 3);
            // Holds System_MaxShutDownTime and the fifteen task execution times
            // System_MaxTaskExecutionTime_0 to _14, registered at 0 to 15.
            DebugLatencyGroup = RegisterGroup("DebugLatency", typeof(GreenCanDeviceModel), DebugGroup, 0);
            // System_TestFram is the only command placed in this group.
            DebugCommandsGroup = RegisterGroup("DebugCommands", typeof(GreenCanDeviceModel), DebugGroup, 1);
            // Holds the two USB test-mode commands, which share one device command and differ only
            // in the value written to it.
            DebugUsbGroup = RegisterGroup("DebugUsb", typeof(GreenCanDeviceModel), DebugGroup, 2);
            // Holds the six CAN driver test-mode commands and the two bus-state parameters of the
            // CAN controllers.
            DebugCanGroup = RegisterGroup("DebugCan", typeof(GreenCanDeviceModel), DebugGroup, 3);
            // First of six system error counter groups, with orders 0 to 5: the four CRC faults,
            // then the RTC fault and the supply voltage. This is the same order as the pending
            // system error parameters. Each group later receives four parameters: the total,
            // current and largest counts and the timestamp of the largest.
            TotalCountersSystemErrorsCrcFaultSettingsGroup = RegisterGroup("TotalCountersSystemErrorsCrcFaultSettings", typeof(GreenCanDeviceModel), TotalCountersSystemErrorsGroup, 0);
            // Order 1 for the second CRC fault. CrcFaultPowerdownVariablesError is registered with
            // number 1 as well, so group order and error number agree for the CRC faults.
            TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup = RegisterGroup("TotalCountersSystemErrorsCrcFaultPowerdownVariables", typeof(GreenCanDeviceModel), TotalCountersSystemErrorsGroup, 1);
            // Order 2. CrcFaultCountersError is registered with number 2, so the two are still in
            // step.
            TotalCountersSystemErrorsCrcFaultCountersGroup = RegisterGroup("TotalCountersSystemErrorsCrcFaultCounters", typeof(GreenCanDeviceModel), TotalCountersSystemErrorsGroup, 2);
            // Order 3, the last CRC fault, matching CrcFaultErrorCountersError at 3.
            TotalCountersSystemErrorsCrcFaultErrorCountersGroup = RegisterGroup("TotalCountersSystemErrorsCrcFaultErrorCounters", typeof(GreenCanDeviceModel), TotalCountersSystemErrorsGroup, 3);
            // Order 4 here, while RtcFaultError is registered with 16. The group order counts
            // system errors only and skips the twelve output errors numbered 4 to 15.
            TotalCountersSystemErrorsRtcFaultGroup = RegisterGroup("TotalCountersSystemErrorsRtcFault", typeof(GreenCanDeviceModel), TotalCountersSystemErrorsGroup, 4);
            // Order 5. SupplyVoltageTooHighError is registered with 17, again 12 above its group
            // order because of the skipped output errors.
            TotalCountersSystemErrorsSupplyVoltageTooHighGroup = RegisterGroup("TotalCountersSystemErrorsSupplyVoltageTooHigh", typeof(GreenCanDeviceModel), TotalCountersSystemErrorsGroup, 5);
            // First of thirteen process error counter groups, with orders 0 to 12. For the output
            // errors the group order is the registered error number minus 4: Output1OpenLoadError
            // is number 4 and its group is 0.
            TotalCountersProcessErrorsOutput1OpenLoadGroup = RegisterGroup("TotalCountersProcessErrorsOutput1OpenLoad", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 0);
            // Output 2 open load: error number 5, group order 5 − 4 = 1.
            TotalCountersProcessErrorsOutput2OpenLoadGroup = RegisterGroup("TotalCountersProcessErrorsOutput2OpenLoad", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 1);
            // Output 3 open load: error number 6, group order 2.
            TotalCountersProcessErrorsOutput3OpenLoadGroup = RegisterGroup("TotalCountersProcessErrorsOutput3OpenLoad", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 2);
            // Output 4 open load: error number 7, group order 3.
            TotalCountersProcessErrorsOutput4OpenLoadGroup = RegisterGroup("TotalCountersProcessErrorsOutput4OpenLoad", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 3);
            // Output 5 open load: error number 8, group order 4.
            TotalCountersProcessErrorsOutput5OpenLoadGroup = RegisterGroup("TotalCountersProcessErrorsOutput5OpenLoad", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 4);
            // Output 6 open load: error number 9, group order 5, the last open-load group.
            TotalCountersProcessErrorsOutput6OpenLoadGroup = RegisterGroup("TotalCountersProcessErrorsOutput6OpenLoad", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 5);
            // The overcurrent groups start at 6, after the six open-load groups.
            // Output1OvercurrentError is number 10, and 10 − 4 gives 6.
            TotalCountersProcessErrorsOutput1OvercurrentGroup = RegisterGroup("TotalCountersProcessErrorsOutput1Overcurrent", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 6);
            // Output 2 overcurrent: error number 11, group order 7.
            TotalCountersProcessErrorsOutput2OvercurrentGroup = RegisterGroup("TotalCountersProcessErrorsOutput2Overcurrent", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 7);
            // Output 3 overcurrent: error number 12, group order 8.
            TotalCountersProcessErrorsOutput3OvercurrentGroup = RegisterGroup("TotalCountersProcessErrorsOutput3Overcurrent", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 8);
            // Output 4 overcurrent: error number 13, group order 9.
            TotalCountersProcessErrorsOutput4OvercurrentGroup = RegisterGroup("TotalCountersProcessErrorsOutput4Overcurrent", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 9);
            // Output 5 overcurrent: error number 14, group order 10.
            TotalCountersProcessErrorsOutput5OvercurrentGroup = RegisterGroup("TotalCountersProcessErrorsOutput5Overcurrent", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 10);
            // Output 6 overcurrent: error number 15, group order 11, the last output group.
            TotalCountersProcessErrorsOutput6OvercurrentGroup = RegisterGroup("TotalCountersProcessErrorsOutput6Overcurrent", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 11);
            // NoCanMessageReceived1Error is number 18, but its group sits at 12, right after the
            // overcurrent groups. The errors numbered 16 and 17 (RTC and supply) have their groups
            // under the system errors instead.
            TotalCountersProcessErrorsNoCanMessageReceived1Group = RegisterGroup("TotalCountersProcessErrorsNoCanMessageReceived1", typeof(GreenCanDeviceModel), TotalCountersProcessErrorsGroup, 12);

            // Events. Every event item of the device shares code 127; the two CAN events are the Generic
            // records filtered by their event type.
            CommunicationStartedEvent = RegisterEvent("CommunicationStarted", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.CommunicationStartedEvent, ConvertUserIDEvent, 50);
            // Uses the same converter as CommunicationStarted, so both record kinds carry a user
            // ID. LastChangeUserID and LastChangeTimestamp further down read the newest of these
            // SettingChanged records.
            SettingChangedEvent = RegisterEvent("SettingChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.SettingChangedEvent, ConvertUserIDEvent, 51);
            // PowerOn is the only event that uses ConvertPowerOnEvent. The trailing numbers 50 to
            // 56 rise by one per event, in the order the events are registered here.
            PowerOnEvent = RegisterEvent("PowerOn", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.PowerOnEvent, ConvertPowerOnEvent, 52);
            // PowerOff uses the plain ConvertEvent rather than the user-ID, power-on or address
            // converters the other events pick.
            PowerOffEvent = RegisterEvent("PowerOff", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.PowerOffEvent, ConvertEvent, 53);
            // AssertFailed is the only event registered with ConvertAddressEvent.
            AssertFailedEvent = RegisterEvent("AssertFailed", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.AssertFailedEvent, ConvertAddressEvent, 54);
            // Binds the shared GenericEvent item. The lambda passes Can1Valid as the third
            // argument of ConvertGenericEvent, so any further generic event type needs its own
            // registration, its own lambda and the next free trailing number.
            Can1ValidEvent = RegisterEvent("Can1Valid", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.GenericEvent, (item, underlyingValues) => ConvertGenericEvent(item, underlyingValues, GreenCanGenericEvent.Can1Valid), 55);
            // Same GenericEvent item and converter as Can1Valid. Only the Can1Invalid value
            // captured by the lambda and the trailing number 56 differ.
            Can1InvalidEvent = RegisterEvent("Can1Invalid", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(GreenCanDeviceModel), GreenCanDevice.GenericEvent, (item, underlyingValues) => ConvertGenericEvent(item, underlyingValues, GreenCanGenericEvent.Can1Invalid), 56);

            // Errors, in the order of their sub-index on the device.
            CrcFaultSettingsError = RegisterError("CrcFaultSettings", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.CrcFaultSettingsError, ConvertErrorError, 0);
            // Every error uses DeviceAbsoluteErrorRecord and ConvertErrorError; only the name, the
            // device error item and the trailing number change. The CRC faults take numbers 0 to
            // 3.
            CrcFaultPowerdownVariablesError = RegisterError("CrcFaultPowerdownVariables", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.CrcFaultPowerdownVariablesError, ConvertErrorError, 1);
            // Number 1. The pending-state parameter and counter group of this error are filed
            // under the system errors further down.
            CrcFaultCountersError = RegisterError("CrcFaultCounters", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.CrcFaultCountersError, ConvertErrorError, 2);
            // Number 2. Its clear command is in the system list of Errors_ClearPending_System.
            CrcFaultErrorCountersError = RegisterError("CrcFaultErrorCounters", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.CrcFaultErrorCountersError, ConvertErrorError, 3);
            // Process errors start at 4: the open-load errors of outputs 1 to 6 take numbers 4 to
            // 9.
            Output1OpenLoadError = RegisterError("Output1OpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output1OpenLoadError, ConvertErrorError, 4);
            // Output 2 open load, number 5. The open-load error of output n has number n + 3.
            Output2OpenLoadError = RegisterError("Output2OpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output2OpenLoadError, ConvertErrorError, 5);
            // Output 3 open load, number 6 = 3 + 3.
            Output3OpenLoadError = RegisterError("Output3OpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output3OpenLoadError, ConvertErrorError, 6);
            // Output 4 open load, number 7.
            Output4OpenLoadError = RegisterError("Output4OpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output4OpenLoadError, ConvertErrorError, 7);
            // Output 5 open load, number 8.
            Output5OpenLoadError = RegisterError("Output5OpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output5OpenLoadError, ConvertErrorError, 8);
            // Output 6 open load, number 9, the last open-load error.
            Output6OpenLoadError = RegisterError("Output6OpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output6OpenLoadError, ConvertErrorError, 9);
            // Overcurrent errors take numbers 10 to 15, so an output's overcurrent number is its
            // open-load number plus 6: for output 1, 4 + 6 = 10.
            Output1OvercurrentError = RegisterError("Output1Overcurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output1OvercurrentError, ConvertErrorError, 10);
            // Output 2 overcurrent, number 11 = 5 + 6.
            Output2OvercurrentError = RegisterError("Output2Overcurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output2OvercurrentError, ConvertErrorError, 11);
            // Output 3 overcurrent, number 12.
            Output3OvercurrentError = RegisterError("Output3Overcurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output3OvercurrentError, ConvertErrorError, 12);
            // Output 4 overcurrent, number 13.
            Output4OvercurrentError = RegisterError("Output4Overcurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output4OvercurrentError, ConvertErrorError, 13);
            // Output 5 overcurrent, number 14.
            Output5OvercurrentError = RegisterError("Output5Overcurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output5OvercurrentError, ConvertErrorError, 14);
            // Output 6 overcurrent, number 15, the last output error.
            Output6OvercurrentError = RegisterError("Output6Overcurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.Output6OvercurrentError, ConvertErrorError, 15);
            // RtcFault comes after the output errors at 16, although its pending state, clear
            // command and counter group all belong with the system errors.
            RtcFaultError = RegisterError("RtcFault", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.RtcFaultError, ConvertErrorError, 16);
            // Number 17. Like RtcFault, it is listed with the system errors everywhere below.
            SupplyVoltageTooHighError = RegisterError("SupplyVoltageTooHigh", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.SupplyVoltageTooHighError, ConvertErrorError, 17);
            // Number 18, the last error. Each error item here is also the only source item of that
            // error's current, largest and largest-timestamp parameters, registered at the end of
            // the constructor.
            NoCanMessageReceived1Error = RegisterError("NoCanMessageReceived1", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(GreenCanDeviceModel), GreenCanDevice.NoCanMessageReceived1Error, ConvertErrorError, 18);

            // Commands: production dates and clock, application type, load and save of settings.
            SetPumpProductionDateCommand = RegisterCommand("SetPumpProductionDate", InfoLocationGroup, typeof(GreenCanDeviceModel), GdapDevice.PumpProductionDateParameter,
                (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds, 3, false, false);
            // Like SetPumpProductionDate above, this ignores the value argument and writes the
            // seconds from GdapDevice.ProductionDateBase to the current UTC time. The uint cast
            // drops the fraction, so 1000.9 seconds is written as 1000. ProductionDateParameter
            // reads the value back through ConvertDateParameter.
            SetProductionDateCommand = RegisterCommand("SetProductionDate", InfoDeviceGroup, typeof(GreenCanDeviceModel), GdapDevice.ProductionDateParameter,
                (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds, 21, false, false);
            // Writes the same kind of second count to the device clock.
            // Rtc_CurrentDateTimeParameter adds it back to the same base, so a clock that is
            // synced and then read within the same second shows the current local time.
            SyncRtcCommand = RegisterCommand("SyncRtc", InfoDeviceGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Rtc_CurrentDateTimeParameter,
                (item, value, underlyingValues) => underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GdapDevice.ProductionDateBase).TotalSeconds, 23, false, false);
            // The new application type is written and the settings are saved in the same command, so
            // the device starts with it after the next power-on.
            Settings_ChangeApplicationTypeCommand = RegisterCommand("Settings_ChangeApplicationType", ParametersApplicationApplicationTypeGroup, typeof(GreenCanApplicationType), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Common_ApplicationTypeParameter, GreenCanDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => underlyingValues[0] = (GreenCanApplicationType)value,
                null, null, null, null, GreenCanDevice.Common_ApplicationTypeParameter.AccessLevelWrite, 0, true, true);
            // Saves the working settings as customer defaults. It is one device command with no
            // callback, registered through the overload that takes just the item. With the load
            // commands below, the numbers run: save customer 0, load customer 1, save factory 2,
            // load factory 3, load firmware 4.
            Settings_SaveChanges_CustomerDefaultsCommand = RegisterCommand("Settings_SaveChanges_CustomerDefaults", ParametersLoadSaveGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Settings_SaveChanges_CustomerDefaultsCommand, 0, false, false);
            // Factory-default save, number 2, between the customer load at 1 and the factory load
            // at 3.
            Settings_SaveChanges_FactoryDefaultsCommand = RegisterCommand("Settings_SaveChanges_FactoryDefaults", ParametersLoadSaveGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Settings_SaveChanges_FactoryDefaultsCommand, 2, false, false);
            // A load replaces the working settings; the system save after it keeps them over a
            // power-off. The callbacks write nothing: the listed commands are sent as they are.
            Settings_Load_CustomerDefaultsCommand = RegisterCommand("Settings_Load_CustomerDefaults", ParametersLoadSaveGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Settings_Load_CustomerDefaultsCommand, GreenCanDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => { }, null, null, 1, true, false);
            // Same shape as the customer load above: the factory load command, then the system
            // save. Only the first device command and the number 3 differ.
            Settings_Load_FactoryDefaultsCommand = RegisterCommand("Settings_Load_FactoryDefaults", ParametersLoadSaveGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Settings_Load_FactoryDefaultsCommand, GreenCanDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => { }, null, null, 3, true, false);
            // Firmware defaults load, with the same pair of load and system save. Its first flag
            // is false, where the customer and factory loads pass true.
            Settings_Load_FirmwareDefaultsCommand = RegisterCommand("Settings_Load_FirmwareDefaults", ParametersLoadSaveGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Settings_Load_FirmwareDefaultsCommand, GreenCanDevice.Settings_SaveChanges_SystemCommand },
                (item, value, underlyingValues) => { }, null, null, 4, false, false);

            // Greensight operating mode: the manual-mode command takes the whole output mask, so the
            // toggles build it from the output states that the device reports.
            SetAutomaticCommand = RegisterCommand("SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_SetManualModeCommand, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanGreensightManualMode.None,
                null, IsGreensightApplication, GreenCanDevice.Greensight_SetManualModeCommand.AccessLevelWrite, 0, false, false);
            // Writes Manual with no output flag set; SetAutomatic above writes None into the same
            // device command. In both lists the application type at index 1 serves only
            // IsGreensightApplication, and the access level is taken from the device command's
            // write level.
            SetManualCommand = RegisterCommand("SetManual", DiagnosisOperatingModeManualGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_SetManualModeCommand, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanGreensightManualMode.Manual,
                null, IsGreensightApplication, GreenCanDevice.Greensight_SetManualModeCommand.AccessLevelWrite, 0, false, false);
            // Each toggle passes one output flag. RegisterToggleOutputCommand rebuilds the mask
            // from the four reported output states and XORs this flag into it, so a toggle flips
            // output 1 only.
            ToggleOutput1Command = RegisterToggleOutputCommand("ToggleOutput1", DiagnosisOutputControlOutput1Group, GreenCanGreensightManualMode.Out1);
            // Output 2 flag. The state parameter in the same group reads the
            // Io_StatusDigitalOutputs item that the toggle reads at index 4.
            ToggleOutput2Command = RegisterToggleOutputCommand("ToggleOutput2", DiagnosisOutputControlOutput2Group, GreenCanGreensightManualMode.Out2);
            // Output 3 flag, whose state the toggle reads at index 5 of its item list.
            ToggleOutput3Command = RegisterToggleOutputCommand("ToggleOutput3", DiagnosisOutputControlOutput3Group, GreenCanGreensightManualMode.Out3);
            // Output 4 flag, read at index 6, the last index of the toggle's item list.
            ToggleOutput4Command = RegisterToggleOutputCommand("ToggleOutput4", DiagnosisOutputControlOutput4Group, GreenCanGreensightManualMode.Out4);

            // Factory reset sits in the device info group with number 100, above the other device
            // info commands, which use 21 and 23.
            System_FactoryResetCommand = RegisterCommand("System_FactoryReset", InfoDeviceGroup, typeof(GreenCanDeviceModel), GreenCanDevice.System_FactoryResetCommand, 100, false, false);
            // Passes int.MaxValue, as the two pending-clear commands and Counters_Clear do; no int
            // value is larger.
            System_TestFramCommand = RegisterCommand("System_TestFram", DebugCommandsGroup, typeof(GreenCanDeviceModel), GreenCanDevice.System_TestFramCommand, int.MaxValue, false, false);
            // The test-mode commands differ only in the value they write to the one device command.
            UsbUart_SetTestMode_SE1Command = RegisterCommand("UsbUart_SetTestMode_SE1", DebugUsbGroup, typeof(GreenCanDeviceModel), GreenCanDevice.UsbUart_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanUsbTestMode.SE1, 0, false, false);
            // SE1 above writes GreenCanUsbTestMode.SE1, and this command writes SE0, into the same
            // UsbUart_SetTestModeCommand item. Both ignore the value argument, so the mode is
            // fixed by which command is run.
            UsbUart_SetTestMode_SE0Command = RegisterCommand("UsbUart_SetTestMode_SE0", DebugUsbGroup, typeof(GreenCanDeviceModel), GreenCanDevice.UsbUart_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanUsbTestMode.SE0, 1, false, false);
            // Driver 1 gets three commands at 10 to 12: Normal, Recessive and Dominant. Each
            // writes one GreenCanCanTestMode value into CanDriver1_SetTestModeCommand.
            CanDriver1_SetTestMode_NormalCommand = RegisterCommand("CanDriver1_SetTestMode_Normal", DebugCanGroup, typeof(GreenCanDeviceModel), GreenCanDevice.CanDriver1_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanCanTestMode.Normal, 10, false, false);
            // Recessive mode for driver 1, number 11.
            CanDriver1_SetTestMode_RecessiveCommand = RegisterCommand("CanDriver1_SetTestMode_Recessive", DebugCanGroup, typeof(GreenCanDeviceModel), GreenCanDevice.CanDriver1_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanCanTestMode.Recessive, 11, false, false);
            // Dominant mode for driver 1, number 12.
            CanDriver1_SetTestMode_DominantCommand = RegisterCommand("CanDriver1_SetTestMode_Dominant", DebugCanGroup, typeof(GreenCanDeviceModel), GreenCanDevice.CanDriver1_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanCanTestMode.Dominant, 12, false, false);
            // Driver 2 repeats the three modes at 20 to 22 on its own device command, in the same
            // way that the bus state of controller 2 sits at 10 after controller 1 at 0.
            CanDriver2_SetTestMode_NormalCommand = RegisterCommand("CanDriver2_SetTestMode_Normal", DebugCanGroup, typeof(GreenCanDeviceModel), GreenCanDevice.CanDriver2_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanCanTestMode.Normal, 20, false, false);
            // Recessive mode for driver 2, number 21.
            CanDriver2_SetTestMode_RecessiveCommand = RegisterCommand("CanDriver2_SetTestMode_Recessive", DebugCanGroup, typeof(GreenCanDeviceModel), GreenCanDevice.CanDriver2_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanCanTestMode.Recessive, 21, false, false);
            // Dominant mode for driver 2, number 22, the last test-mode command.
            CanDriver2_SetTestMode_DominantCommand = RegisterCommand("CanDriver2_SetTestMode_Dominant", DebugCanGroup, typeof(GreenCanDeviceModel), GreenCanDevice.CanDriver2_SetTestModeCommand,
                (item, value, underlyingValues) => underlyingValues[0] = GreenCanCanTestMode.Dominant, 22, false, false);
            // Starts the self test from the general diagnosis group. The outcome is read through
            // TestResultLastSelfTestParameter and shown in the same group as two parameters: the
            // error at 11 and the input-output at 12.
            Misc_StartSelfTestCommand = RegisterCommand("Misc_StartSelfTest", DiagnosisGeneralGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Misc_StartSelfTestCommand, 10, false, false);

            // One command clears every pending process error, another every pending system error.
            Errors_ClearPendingProcessCommand = RegisterCommand("Errors_ClearPending_Process", DiagnosisPendingProcessErrorsGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[]
                {
                    GreenCanDevice.Errors_ClearPending_Output1OpenLoadCommand, GreenCanDevice.Errors_ClearPending_Output2OpenLoadCommand, GreenCanDevice.Errors_ClearPending_Output3OpenLoadCommand,
                    GreenCanDevice.Errors_ClearPending_Output4OpenLoadCommand, GreenCanDevice.Errors_ClearPending_Output5OpenLoadCommand, GreenCanDevice.Errors_ClearPending_Output6OpenLoadCommand,
                    GreenCanDevice.Errors_ClearPending_Output1OvercurrentCommand, GreenCanDevice.Errors_ClearPending_Output2OvercurrentCommand, GreenCanDevice.Errors_ClearPending_Output3OvercurrentCommand,
                    GreenCanDevice.Errors_ClearPending_Output4OvercurrentCommand, GreenCanDevice.Errors_ClearPending_Output5OvercurrentCommand, GreenCanDevice.Errors_ClearPending_Output6OvercurrentCommand,
                    GreenCanDevice.Errors_ClearPending_NoCanMessageReceived1Command
                },
                (item, value, underlyingValues) => { }, null, null, int.MaxValue, false, false);
            // As with the process clear above, the callback writes nothing and every listed device
            // command is sent. This list holds the six clear commands of the system errors (the
            // CRC faults, RTC fault and supply voltage) and the process list holds the other
            // thirteen, so together they cover all nineteen registered errors. A new error needs
            // its clear command added to the matching list.
            Errors_ClearPendingSystemCommand = RegisterCommand("Errors_ClearPending_System", DiagnosisPendingSystemErrorsGroup, typeof(GreenCanDeviceModel),
                new DeviceItem[]
                {
                    GreenCanDevice.Errors_ClearPending_CrcFaultSettingsCommand, GreenCanDevice.Errors_ClearPending_CrcFaultPowerdownVariablesCommand,
                    GreenCanDevice.Errors_ClearPending_CrcFaultCountersCommand, GreenCanDevice.Errors_ClearPending_CrcFaultErrorCountersCommand,
                    GreenCanDevice.Errors_ClearPending_RtcFaultCommand, GreenCanDevice.Errors_ClearPending_SupplyVoltageTooHighCommand
                },
                (item, value, underlyingValues) => { }, null, null, int.MaxValue, false, false);
            // Clears the error history on the device. The current and largest counters below are
            // taken from those history records.
            Errors_ClearHistoryCommand = RegisterCommand("Errors_ClearHistory", HistoryCommandsGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Errors_ClearHistoryCommand, 0, false, false);
            // Clears the event history, which is the source of the last-access and last-change
            // parameters in the connection group.
            Events_ClearHistoryCommand = RegisterCommand("Events_ClearHistory", HistoryCommandsGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Events_ClearHistoryCommand, 1, false, false);
            // Clears the device counters. It sits in the system counters group together with the
            // four CAN message counters.
            Counters_ClearCommand = RegisterCommand("Counters_Clear", TotalCountersSystemCountersGroup, typeof(GreenCanDeviceModel), GreenCanDevice.Counters_ClearCommand, int.MaxValue, false, false);

            // Info: identification, production dates, clock and application type.
            PartNumberParameter = RegisterParameter("PartNumber", InfoDeviceGroup, typeof(string), typeof(GreenCanDeviceModel), GdapDevice.PartNumberParameter,
                ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 0);
            // PartNumber above and SerialNumber here use the 10-byte fixed ASCII triple of
            // callbacks: one to a string, one back to the device value, and one that checks
            // whether a string can be converted. The pump serial number and machine ID below use
            // the 25-byte variant.
            SerialNumberParameter = RegisterParameter("SerialNumber", InfoDeviceGroup, typeof(string), typeof(GreenCanDeviceModel), GdapDevice.SerialNumberParameter,
                ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 1);
            // A zero second count shows as DateTimeOffset.MinValue through ConvertDateParameter.
            // SetProductionDateCommand is what writes this item.
            ProductionDateParameter = RegisterParameterReadOnly("ProductionDate", InfoDeviceGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), GdapDevice.ProductionDateParameter, ConvertDateParameter, 20);
            // Unlike ConvertDateParameter, this has no zero check: a raw 0 shows as the base
            // itself in local time, and a raw 3600 shows as one hour after it.
            Rtc_CurrentDateTimeParameter = RegisterParameterReadOnly("Rtc_CurrentDateTime", InfoDeviceGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), GreenCanDevice.Rtc_CurrentDateTimeParameter,
                (item, underlyingValues) => (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds((uint)underlyingValues[0])).ToLocalTime(), 22);
            // Reads the same device item as Common_ApplicationTypeParameter below, and both
            // registrations are read-only. A change goes only through
            // Settings_ChangeApplicationTypeCommand, whose item list writes the type and then
            // sends the system save. This copy is placed in the device info group at 9.
            Common_ApplicationTypeStateParameter = RegisterParameterReadOnly("Common_ApplicationTypeState", InfoDeviceGroup, typeof(GreenCanApplicationType), typeof(GreenCanDeviceModel), GreenCanDevice.Common_ApplicationTypeParameter, 9, false);
            // Shown at 1, next to the change command at 0 in the application type group. The
            // trailing flag is true here and false in the info copy above.
            Common_ApplicationTypeParameter = RegisterParameterReadOnly("Common_ApplicationType", ParametersApplicationApplicationTypeGroup, typeof(GreenCanApplicationType), typeof(GreenCanDeviceModel), GreenCanDevice.Common_ApplicationTypeParameter, 1, true);
            // 25-byte fixed ASCII, like MachineID below; PartNumber and SerialNumber use 10 bytes.
            PumpSerialNumberParameter = RegisterParameter("PumpSerialNumber", InfoLocationGroup, typeof(string), typeof(GreenCanDeviceModel), GdapDevice.PumpSerialNumberParameter,
                ConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed25ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, null, null, null, 0);
            // Read-only, written only by SetPumpProductionDateCommand in the same group. A zero
            // second count shows as MinValue.
            PumpProductionDateParameter = RegisterParameterReadOnly("PumpProductionDate", InfoLocationGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), GdapDevice.PumpProductionDateParameter, ConvertDateParameter, 2);
            // Machine ID in the location group at 5, after the pump serial number at 0 and the
            // pump production date at 2.
            MachineIDParameter = RegisterParameter("MachineID", InfoLocationGroup, typeof(string), typeof(GreenCanDeviceModel), GdapDevice.MachineIDParameter,
                ConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed25ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed25ByteAsciiString>, null, null, null, 5);
            // The previous access is the second newest communication record (the newest is this
            // connection); the last change is the newest setting record.
            LastAccessUserIDParameter = RegisterParameterReadOnly("LastAccessUserID", InfoConnectionGroup, typeof(string), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CommunicationStartedEvent },
                (item, underlyingValues) =>
                {
                    // Age 1 skips the newest CommunicationStarted record. With one record or none,
                    // the result is null.
                    var record = GetUserIDRecord(underlyingValues, 1);
                    // No record gives an empty string rather than null; otherwise the record's
                    // UserID is cast to string.
                    return record == null ? string.Empty : (string)record.UserID;
                }, null, 0);
            // Picks the same record as LastAccessUserID, so the ID and the time always come from
            // one event.
            LastAccessTimestampParameter = RegisterParameterReadOnly("LastAccessTimestamp", InfoConnectionGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CommunicationStartedEvent },
                (item, underlyingValues) =>
                {
                    // Age 1 again; with fewer than two records this is null.
                    var record = GetUserIDRecord(underlyingValues, 1);
                    // A missing record shows as MinValue. Otherwise the result is record.Timestamp
                    // seconds after ProductionDateBase in local time, so a Timestamp of 60 gives
                    // the base plus one minute.
                    return record == null ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime();
                }, null, 1);
            // Reads SettingChangedEvent records instead of communication records; the newest one
            // is taken.
            LastChangeUserIDParameter = RegisterParameterReadOnly("LastChangeUserID", InfoConnectionGroup, typeof(string), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.SettingChangedEvent },
                (item, underlyingValues) =>
                {
                    // Age 0 picks the newest setting record; the result is null only when the
                    // history has none.
                    var record = GetUserIDRecord(underlyingValues, 0);
                    // Shows an empty string when no setting change is recorded.
                    return record == null ? string.Empty : (string)record.UserID;
                }, null, 2);
            // Uses the same newest setting record as LastChangeUserID.
            LastChangeTimestampParameter = RegisterParameterReadOnly("LastChangeTimestamp", InfoConnectionGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.SettingChangedEvent },
                (item, underlyingValues) =>
                {
                    // Age 0, the newest SettingChanged record.
                    var record = GetUserIDRecord(underlyingValues, 0);
                    // Same conversion as LastAccessTimestamp; MinValue when the history holds no
                    // setting change.
                    return record == null ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp)).ToLocalTime();
                }, null, 3);

            // General settings: CAN bus and the two DAC outputs; the CAN identifiers and baud rates belong
            // to the standard application.
            Common_CanBusOperationModeParameter = RegisterParameter("Common_CanBusOperationMode", ParametersGeneralGeneralGroup, typeof(GreenCanCanBusOperationMode), typeof(GreenCanDeviceModel), GreenCanDevice.Common_CanBusOperationModeParameter, 0);
            // The operation mode above, this transmit interval and the receive timeout next are
            // registered with only the device item: no conversion callbacks and no visibility
            // predicate, so they show for both application types.
            Common_CanTxMessageIntervalParameter = RegisterParameter("Common_CanTxMessageInterval", ParametersGeneralGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), GreenCanDevice.Common_CanTxMessageIntervalParameter, 1);
            // Receive timeout at 2, right after the transmit interval at 1.
            Common_CanRxMessageTimeoutParameter = RegisterParameter("Common_CanRxMessageTimeout", ParametersGeneralGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), GreenCanDevice.Common_CanRxMessageTimeoutParameter, 2);
            // The voltage goes through the tenths callbacks and validation, with the fixed range
            // 2.2 to 8.0 given here rather than the device item's MinValue and MaxValue.
            Common_Dac1OutputVoltageParameter = RegisterParameter("Common_Dac1OutputVoltage", ParametersGeneralGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Common_Dac1OutputVoltageParameter,
                GetTenths, SetTenths, ValidateTenths, null, 2.2, 8.0, 3);
            // Same tenths callbacks as DAC 1, but with the range 2.2 to 34.1.
            Common_Dac2OutputVoltageParameter = RegisterParameter("Common_Dac2OutputVoltage", ParametersGeneralGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Common_Dac2OutputVoltageParameter,
                GetTenths, SetTenths, ValidateTenths, null, 2.2, 34.1, 4);
            // The raw uint is widened to long so the whole 32-bit range shows as positive: raw
            // 4294967295 reads as 4294967295, not −1 as in an int. The setter narrows back with
            // (uint)(long). The range comes from the device item, and index 1, the application
            // type, feeds IsStdVerApplication.
            StdVer_Can1TxMessageIDParameter = RegisterParameter("StdVer_Can1TxMessageID", ParametersGeneralGeneralGroup, typeof(long), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Can1TxMessageIDParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (uint)(long)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_Can1TxMessageIDParameter.MinValue, GreenCanDevice.StdVer_Can1TxMessageIDParameter.MaxValue, 10);
            // A flag byte: any nonzero raw value reads true, so raw 2 shows true and is written
            // back as 1 after a change, while false writes 0. The two nulls before the order mean
            // no range is given.
            StdVer_ExtendedTxIDParameter = RegisterParameter("StdVer_ExtendedTxID", ParametersGeneralGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_ExtendedTxIDParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0, (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0, null, null, null, IsStdVerApplication, null, null, 11);
            // Same uint-to-long mapping as the transmit ID, here for the first receive message.
            StdVer_Can1RxMessage1IDParameter = RegisterParameter("StdVer_Can1RxMessage1ID", ParametersGeneralGeneralGroup, typeof(long), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Can1RxMessage1IDParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (uint)(long)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_Can1RxMessage1IDParameter.MinValue, GreenCanDevice.StdVer_Can1RxMessage1IDParameter.MaxValue, 12);
            // Extended flag for receive message 1, with the same byte mapping as the transmit
            // flag.
            StdVer_ExtendedRx1IDParameter = RegisterParameter("StdVer_ExtendedRx1ID", ParametersGeneralGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_ExtendedRx1IDParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0, (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0, null, null, null, IsStdVerApplication, null, null, 13);
            // Second receive message ID at order 14, with the range from its own device item.
            StdVer_Can1RxMessage2IDParameter = RegisterParameter("StdVer_Can1RxMessage2ID", ParametersGeneralGeneralGroup, typeof(long), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Can1RxMessage2IDParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (uint)(long)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_Can1RxMessage2IDParameter.MinValue, GreenCanDevice.StdVer_Can1RxMessage2IDParameter.MaxValue, 14);
            // Extended flag for receive message 2 at order 15.
            StdVer_ExtendedRx2IDParameter = RegisterParameter("StdVer_ExtendedRx2ID", ParametersGeneralGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_ExtendedRx2IDParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (byte)underlyingValues[0] != 0, (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (byte)1 : (byte)0, null, null, null, IsStdVerApplication, null, null, 15);
            // The baud rate passes through unchanged both ways: the getter returns the raw object,
            // and the setter stores the given value without any cast.
            StdVer_BaudrateCan1Parameter = RegisterParameter("StdVer_BaudrateCan1", ParametersGeneralGeneralGroup, typeof(GreenCanStdVerBaudrate), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_BaudrateCan1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_BaudrateCan1Parameter.MinValue, GreenCanDevice.StdVer_BaudrateCan1Parameter.MaxValue, 16);
            // CAN 2 baud rate, with the same pass-through, at order 17 after CAN 1 at 16.
            StdVer_BaudrateCan2Parameter = RegisterParameter("StdVer_BaudrateCan2", ParametersGeneralGeneralGroup, typeof(GreenCanStdVerBaudrate), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_BaudrateCan2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_BaudrateCan2Parameter.MinValue, GreenCanDevice.StdVer_BaudrateCan2Parameter.MaxValue, 17);

            // Inputs, ten places per input: pull-up, function, debounce time, and the analog settings that
            // apply only to an analog-or-digital input of the standard application.
            Common_EnablePullupInput1Parameter = RegisterParameter("Common_EnablePullupInput1", ParametersInputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsInputsParameter,
                (item, underlyingValues) => ((GreenCanInputPullups)underlyingValues[0] & GreenCanInputPullups.In1) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanInputPullups)underlyingValues[0] | GreenCanInputPullups.In1 : (GreenCanInputPullups)underlyingValues[0] & ~GreenCanInputPullups.In1, null, null, 10);
            // The input function passes through unchanged, like the baud rates. It is also index 1
            // in the item lists of the three analog settings that follow.
            StdVer_FunctionInput1Parameter = RegisterParameter("StdVer_FunctionInput1", ParametersInputsGeneralGroup, typeof(GreenCanStdVerInputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionInput1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionInput1Parameter.MinValue, GreenCanDevice.StdVer_FunctionInput1Parameter.MaxValue, 11);
            // The raw ushort is widened to int for display and cast back with (ushort)(int) on
            // write; for example, raw 500 shows as 500.
            StdVer_DebounceTime1Parameter = RegisterParameter("StdVer_DebounceTime1", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_DebounceTime1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_DebounceTime1Parameter.MinValue, GreenCanDevice.StdVer_DebounceTime1Parameter.MaxValue, 12);
            // Three source items: the setting at index 0, the input's function at 1 and the
            // application type at 2. IsStdVerApplication reads index 1, so it cannot serve here;
            // IsStdVerAnalogInput receives the function and the type instead.
            StdVer_VoltageLevel1Parameter = RegisterParameter("StdVer_VoltageLevel1", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_VoltageLevel1Parameter, GreenCanDevice.StdVer_FunctionInput1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_VoltageLevel1Parameter.MinValue, GreenCanDevice.StdVer_VoltageLevel1Parameter.MaxValue, 13);
            // Hysteresis uses the same three items, tenths callbacks and predicate as the voltage
            // level.
            StdVer_Hysteresis1Parameter = RegisterParameter("StdVer_Hysteresis1", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Hysteresis1Parameter, GreenCanDevice.StdVer_FunctionInput1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_Hysteresis1Parameter.MinValue, GreenCanDevice.StdVer_Hysteresis1Parameter.MaxValue, 14);
            // Averaging factor in thousandths, with the fixed range 0.001 to 1.0 instead of the
            // device item's limits.
            StdVer_AveragingFactorInput1Parameter = RegisterParameter("StdVer_AveragingFactorInput1", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorInput1Parameter, GreenCanDevice.StdVer_FunctionInput1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerAnalogInput, 0.001, 1.0, 15);
            // Every input pull-up parameter reads and rewrites the one
            // Common_EnabledPullupsInputsParameter bit set. True ORs the input's flag into the
            // current value and false clears it with AND NOT, so the other inputs' bits stay. For
            // example, a raw In1 with input 2 set true becomes In1 | In2. No application type is
            // listed, so these show for both applications.
            Common_EnablePullupInput2Parameter = RegisterParameter("Common_EnablePullupInput2", ParametersInputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsInputsParameter,
                (item, underlyingValues) => ((GreenCanInputPullups)underlyingValues[0] & GreenCanInputPullups.In2) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanInputPullups)underlyingValues[0] | GreenCanInputPullups.In2 : (GreenCanInputPullups)underlyingValues[0] & ~GreenCanInputPullups.In2, null, null, 20);
            // Input 2 repeats the input 1 block with orders 20 to 25; input n takes 10n to 10n +
            // 5.
            StdVer_FunctionInput2Parameter = RegisterParameter("StdVer_FunctionInput2", ParametersInputsGeneralGroup, typeof(GreenCanStdVerInputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionInput2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionInput2Parameter.MinValue, GreenCanDevice.StdVer_FunctionInput2Parameter.MaxValue, 21);
            // Debounce time of input 2, with the same ushort-to-int mapping.
            StdVer_DebounceTime2Parameter = RegisterParameter("StdVer_DebounceTime2", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_DebounceTime2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_DebounceTime2Parameter.MinValue, GreenCanDevice.StdVer_DebounceTime2Parameter.MaxValue, 22);
            // The function item in this list is StdVer_FunctionInput2Parameter, so visibility
            // follows input 2's own function, not input 1's.
            StdVer_VoltageLevel2Parameter = RegisterParameter("StdVer_VoltageLevel2", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_VoltageLevel2Parameter, GreenCanDevice.StdVer_FunctionInput2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_VoltageLevel2Parameter.MinValue, GreenCanDevice.StdVer_VoltageLevel2Parameter.MaxValue, 23);
            // Hysteresis of input 2, in tenths, order 24.
            StdVer_Hysteresis2Parameter = RegisterParameter("StdVer_Hysteresis2", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Hysteresis2Parameter, GreenCanDevice.StdVer_FunctionInput2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_Hysteresis2Parameter.MinValue, GreenCanDevice.StdVer_Hysteresis2Parameter.MaxValue, 24);
            // Averaging factor of input 2, order 25, range 0.001 to 1.0.
            StdVer_AveragingFactorInput2Parameter = RegisterParameter("StdVer_AveragingFactorInput2", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorInput2Parameter, GreenCanDevice.StdVer_FunctionInput2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerAnalogInput, 0.001, 1.0, 25);
            // The input 3 pull-up changes only the In3 bit of the shared item.
            Common_EnablePullupInput3Parameter = RegisterParameter("Common_EnablePullupInput3", ParametersInputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsInputsParameter,
                (item, underlyingValues) => ((GreenCanInputPullups)underlyingValues[0] & GreenCanInputPullups.In3) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanInputPullups)underlyingValues[0] | GreenCanInputPullups.In3 : (GreenCanInputPullups)underlyingValues[0] & ~GreenCanInputPullups.In3, null, null, 30);
            // Function of input 3, order 31, which is also index 1 for its three analog settings.
            StdVer_FunctionInput3Parameter = RegisterParameter("StdVer_FunctionInput3", ParametersInputsGeneralGroup, typeof(GreenCanStdVerInputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionInput3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionInput3Parameter.MinValue, GreenCanDevice.StdVer_FunctionInput3Parameter.MaxValue, 31);
            // Debounce time of input 3, ushort shown as int.
            StdVer_DebounceTime3Parameter = RegisterParameter("StdVer_DebounceTime3", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_DebounceTime3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_DebounceTime3Parameter.MinValue, GreenCanDevice.StdVer_DebounceTime3Parameter.MaxValue, 32);
            // Voltage level of input 3; visibility depends on StdVer_FunctionInput3Parameter.
            StdVer_VoltageLevel3Parameter = RegisterParameter("StdVer_VoltageLevel3", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_VoltageLevel3Parameter, GreenCanDevice.StdVer_FunctionInput3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_VoltageLevel3Parameter.MinValue, GreenCanDevice.StdVer_VoltageLevel3Parameter.MaxValue, 33);
            // Hysteresis of input 3, order 34.
            StdVer_Hysteresis3Parameter = RegisterParameter("StdVer_Hysteresis3", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Hysteresis3Parameter, GreenCanDevice.StdVer_FunctionInput3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_Hysteresis3Parameter.MinValue, GreenCanDevice.StdVer_Hysteresis3Parameter.MaxValue, 34);
            // Averaging factor of input 3, order 35.
            StdVer_AveragingFactorInput3Parameter = RegisterParameter("StdVer_AveragingFactorInput3", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorInput3Parameter, GreenCanDevice.StdVer_FunctionInput3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerAnalogInput, 0.001, 1.0, 35);
            // The input 4 pull-up changes only the In4 bit, at order 40.
            Common_EnablePullupInput4Parameter = RegisterParameter("Common_EnablePullupInput4", ParametersInputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsInputsParameter,
                (item, underlyingValues) => ((GreenCanInputPullups)underlyingValues[0] & GreenCanInputPullups.In4) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanInputPullups)underlyingValues[0] | GreenCanInputPullups.In4 : (GreenCanInputPullups)underlyingValues[0] & ~GreenCanInputPullups.In4, null, null, 40);
            // Function of input 4, order 41.
            StdVer_FunctionInput4Parameter = RegisterParameter("StdVer_FunctionInput4", ParametersInputsGeneralGroup, typeof(GreenCanStdVerInputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionInput4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionInput4Parameter.MinValue, GreenCanDevice.StdVer_FunctionInput4Parameter.MaxValue, 41);
            // Debounce time of input 4, order 42.
            StdVer_DebounceTime4Parameter = RegisterParameter("StdVer_DebounceTime4", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_DebounceTime4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_DebounceTime4Parameter.MinValue, GreenCanDevice.StdVer_DebounceTime4Parameter.MaxValue, 42);
            // Voltage level of input 4; visibility depends on StdVer_FunctionInput4Parameter.
            StdVer_VoltageLevel4Parameter = RegisterParameter("StdVer_VoltageLevel4", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_VoltageLevel4Parameter, GreenCanDevice.StdVer_FunctionInput4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_VoltageLevel4Parameter.MinValue, GreenCanDevice.StdVer_VoltageLevel4Parameter.MaxValue, 43);
            // Hysteresis of input 4, order 44.
            StdVer_Hysteresis4Parameter = RegisterParameter("StdVer_Hysteresis4", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Hysteresis4Parameter, GreenCanDevice.StdVer_FunctionInput4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_Hysteresis4Parameter.MinValue, GreenCanDevice.StdVer_Hysteresis4Parameter.MaxValue, 44);
            // Averaging factor of input 4, order 45.
            StdVer_AveragingFactorInput4Parameter = RegisterParameter("StdVer_AveragingFactorInput4", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorInput4Parameter, GreenCanDevice.StdVer_FunctionInput4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerAnalogInput, 0.001, 1.0, 45);
            // The input 5 pull-up changes only the In5 bit, at order 50.
            Common_EnablePullupInput5Parameter = RegisterParameter("Common_EnablePullupInput5", ParametersInputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsInputsParameter,
                (item, underlyingValues) => ((GreenCanInputPullups)underlyingValues[0] & GreenCanInputPullups.In5) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanInputPullups)underlyingValues[0] | GreenCanInputPullups.In5 : (GreenCanInputPullups)underlyingValues[0] & ~GreenCanInputPullups.In5, null, null, 50);
            // Function of input 5, order 51.
            StdVer_FunctionInput5Parameter = RegisterParameter("StdVer_FunctionInput5", ParametersInputsGeneralGroup, typeof(GreenCanStdVerInputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionInput5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionInput5Parameter.MinValue, GreenCanDevice.StdVer_FunctionInput5Parameter.MaxValue, 51);
            // Debounce time of input 5, order 52.
            StdVer_DebounceTime5Parameter = RegisterParameter("StdVer_DebounceTime5", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_DebounceTime5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_DebounceTime5Parameter.MinValue, GreenCanDevice.StdVer_DebounceTime5Parameter.MaxValue, 52);
            // Voltage level of input 5; visibility depends on StdVer_FunctionInput5Parameter.
            StdVer_VoltageLevel5Parameter = RegisterParameter("StdVer_VoltageLevel5", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_VoltageLevel5Parameter, GreenCanDevice.StdVer_FunctionInput5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_VoltageLevel5Parameter.MinValue, GreenCanDevice.StdVer_VoltageLevel5Parameter.MaxValue, 53);
            // Hysteresis of input 5, order 54.
            StdVer_Hysteresis5Parameter = RegisterParameter("StdVer_Hysteresis5", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Hysteresis5Parameter, GreenCanDevice.StdVer_FunctionInput5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_Hysteresis5Parameter.MinValue, GreenCanDevice.StdVer_Hysteresis5Parameter.MaxValue, 54);
            // Averaging factor of input 5, order 55.
            StdVer_AveragingFactorInput5Parameter = RegisterParameter("StdVer_AveragingFactorInput5", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorInput5Parameter, GreenCanDevice.StdVer_FunctionInput5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerAnalogInput, 0.001, 1.0, 55);
            // The input 6 pull-up changes only the In6 bit, at order 60, the last of the shared
            // pull-up bits.
            Common_EnablePullupInput6Parameter = RegisterParameter("Common_EnablePullupInput6", ParametersInputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsInputsParameter,
                (item, underlyingValues) => ((GreenCanInputPullups)underlyingValues[0] & GreenCanInputPullups.In6) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanInputPullups)underlyingValues[0] | GreenCanInputPullups.In6 : (GreenCanInputPullups)underlyingValues[0] & ~GreenCanInputPullups.In6, null, null, 60);
            // Function of input 6, order 61.
            StdVer_FunctionInput6Parameter = RegisterParameter("StdVer_FunctionInput6", ParametersInputsGeneralGroup, typeof(GreenCanStdVerInputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionInput6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionInput6Parameter.MinValue, GreenCanDevice.StdVer_FunctionInput6Parameter.MaxValue, 61);
            // Debounce time of input 6, order 62.
            StdVer_DebounceTime6Parameter = RegisterParameter("StdVer_DebounceTime6", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_DebounceTime6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_DebounceTime6Parameter.MinValue, GreenCanDevice.StdVer_DebounceTime6Parameter.MaxValue, 62);
            // Voltage level of input 6; visibility depends on StdVer_FunctionInput6Parameter.
            StdVer_VoltageLevel6Parameter = RegisterParameter("StdVer_VoltageLevel6", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_VoltageLevel6Parameter, GreenCanDevice.StdVer_FunctionInput6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_VoltageLevel6Parameter.MinValue, GreenCanDevice.StdVer_VoltageLevel6Parameter.MaxValue, 63);
            // Hysteresis of input 6, order 64.
            StdVer_Hysteresis6Parameter = RegisterParameter("StdVer_Hysteresis6", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_Hysteresis6Parameter, GreenCanDevice.StdVer_FunctionInput6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetTenths, SetTenths, ValidateTenths, null, null, IsStdVerAnalogInput, GreenCanDevice.StdVer_Hysteresis6Parameter.MinValue, GreenCanDevice.StdVer_Hysteresis6Parameter.MaxValue, 64);
            // Averaging factor of input 6, order 65, the last standard input setting.
            StdVer_AveragingFactorInput6Parameter = RegisterParameter("StdVer_AveragingFactorInput6", ParametersInputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorInput6Parameter, GreenCanDevice.StdVer_FunctionInput6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerAnalogInput, 0.001, 1.0, 65);
            // The pulse divider input of the Greensight application.
            Greensight_DivisionFactorPulseDividerParameter = RegisterParameter("Greensight_DivisionFactorPulseDivider", ParametersInputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Greensight_DivisionFactorPulseDividerParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetByteValue, SetByteValue, null, null, null, IsGreensightApplication, GreenCanDevice.Greensight_DivisionFactorPulseDividerParameter.MinValue, GreenCanDevice.Greensight_DivisionFactorPulseDividerParameter.MaxValue, 70);
            // The filter goes through its own callbacks and has no validation callback. Like the
            // divider above, which uses GetByteValue and SetByteValue at order 70, it lists the
            // application type at index 1 for IsGreensightApplication and takes its range from the
            // device item.
            Greensight_PulseDividerInputFilterParameter = RegisterParameter("Greensight_PulseDividerInputFilter", ParametersInputsGeneralGroup, typeof(GreenCanGreensightPulseDividerInputFilter), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Greensight_PulseDividerInputFilterParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetPulseDividerInputFilter, SetPulseDividerInputFilter, null, null, null, IsGreensightApplication, GreenCanDevice.Greensight_PulseDividerInputFilterParameter.MinValue, GreenCanDevice.Greensight_PulseDividerInputFilterParameter.MaxValue, 71);

            // Outputs, ten places per output: pull-up, function, open-load detection and averaging of the
            // standard application, and the inversion of the four Greensight outputs.
            Common_EnablePullupOutput1Parameter = RegisterParameter("Common_EnablePullupOutput1", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsOutputsParameter,
                (item, underlyingValues) => ((GreenCanOutputPullups)underlyingValues[0] & GreenCanOutputPullups.Out1) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanOutputPullups)underlyingValues[0] | GreenCanOutputPullups.Out1 : (GreenCanOutputPullups)underlyingValues[0] & ~GreenCanOutputPullups.Out1, null, null, 10);
            // Output function, raw pass-through, at order 11 after the pull-up at 10.
            StdVer_FunctionOutput1Parameter = RegisterParameter("StdVer_FunctionOutput1", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionOutput1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionOutput1Parameter.MinValue, GreenCanDevice.StdVer_FunctionOutput1Parameter.MaxValue, 11);
            // Open-load detection mode of output 1, raw pass-through within the device item's
            // range.
            StdVer_OpenLoadDetectionMode1Parameter = RegisterParameter("StdVer_OpenLoadDetectionMode1", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionMode1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionMode1Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionMode1Parameter.MaxValue, 12);
            // Open-load detection time, a ushort shown as int.
            StdVer_OpenLoadDetectionTime1Parameter = RegisterParameter("StdVer_OpenLoadDetectionTime1", ParametersOutputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionTime1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionTime1Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionTime1Parameter.MaxValue, 13);
            // Only two items here, so IsStdVerApplication applies. Unlike the input averaging
            // factors, this one does not depend on a function setting.
            StdVer_AveragingFactorOutput1Parameter = RegisterParameter("StdVer_AveragingFactorOutput1", ParametersOutputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorOutput1Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerApplication, 0.001, 1.0, 14);
            // Inversion of output 1 through IsOutput1Inverted and SetOutput1Inverted on the shared
            // Greensight_InvertedOutputsParameter item. Order 15 follows the four standard
            // settings; outputs 5 and 6 get no inversion parameter.
            Greensight_InvertedOutput1Parameter = RegisterParameter("Greensight_InvertedOutput1", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Greensight_InvertedOutputsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsOutput1Inverted, SetOutput1Inverted, null, null, null, IsGreensightApplication, null, null, 15);
            // Output pull-ups use their own item, Common_EnabledPullupsOutputsParameter, with the
            // GreenCanOutputPullups flags. The same OR and AND NOT rewrite keeps the other
            // outputs' bits.
            Common_EnablePullupOutput2Parameter = RegisterParameter("Common_EnablePullupOutput2", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsOutputsParameter,
                (item, underlyingValues) => ((GreenCanOutputPullups)underlyingValues[0] & GreenCanOutputPullups.Out2) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanOutputPullups)underlyingValues[0] | GreenCanOutputPullups.Out2 : (GreenCanOutputPullups)underlyingValues[0] & ~GreenCanOutputPullups.Out2, null, null, 20);
            // Function of output 2, order 21.
            StdVer_FunctionOutput2Parameter = RegisterParameter("StdVer_FunctionOutput2", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionOutput2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionOutput2Parameter.MinValue, GreenCanDevice.StdVer_FunctionOutput2Parameter.MaxValue, 21);
            // Open-load detection mode of output 2, order 22.
            StdVer_OpenLoadDetectionMode2Parameter = RegisterParameter("StdVer_OpenLoadDetectionMode2", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionMode2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionMode2Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionMode2Parameter.MaxValue, 22);
            // Open-load detection time of output 2, ushort shown as int.
            StdVer_OpenLoadDetectionTime2Parameter = RegisterParameter("StdVer_OpenLoadDetectionTime2", ParametersOutputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionTime2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionTime2Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionTime2Parameter.MaxValue, 23);
            // Averaging factor of output 2 in thousandths, range 0.001 to 1.0.
            StdVer_AveragingFactorOutput2Parameter = RegisterParameter("StdVer_AveragingFactorOutput2", ParametersOutputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorOutput2Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerApplication, 0.001, 1.0, 24);
            // Inversion of output 2, read and written through its own pair of callbacks on the
            // shared inversion item.
            Greensight_InvertedOutput2Parameter = RegisterParameter("Greensight_InvertedOutput2", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Greensight_InvertedOutputsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsOutput2Inverted, SetOutput2Inverted, null, null, null, IsGreensightApplication, null, null, 25);
            // The output 3 pull-up changes only the Out3 bit, at order 30.
            Common_EnablePullupOutput3Parameter = RegisterParameter("Common_EnablePullupOutput3", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsOutputsParameter,
                (item, underlyingValues) => ((GreenCanOutputPullups)underlyingValues[0] & GreenCanOutputPullups.Out3) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanOutputPullups)underlyingValues[0] | GreenCanOutputPullups.Out3 : (GreenCanOutputPullups)underlyingValues[0] & ~GreenCanOutputPullups.Out3, null, null, 30);
            // Function of output 3, order 31.
            StdVer_FunctionOutput3Parameter = RegisterParameter("StdVer_FunctionOutput3", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionOutput3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionOutput3Parameter.MinValue, GreenCanDevice.StdVer_FunctionOutput3Parameter.MaxValue, 31);
            // Open-load detection mode of output 3, order 32.
            StdVer_OpenLoadDetectionMode3Parameter = RegisterParameter("StdVer_OpenLoadDetectionMode3", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionMode3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionMode3Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionMode3Parameter.MaxValue, 32);
            // Open-load detection time of output 3, order 33.
            StdVer_OpenLoadDetectionTime3Parameter = RegisterParameter("StdVer_OpenLoadDetectionTime3", ParametersOutputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionTime3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionTime3Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionTime3Parameter.MaxValue, 33);
            // Averaging factor of output 3, order 34.
            StdVer_AveragingFactorOutput3Parameter = RegisterParameter("StdVer_AveragingFactorOutput3", ParametersOutputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorOutput3Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerApplication, 0.001, 1.0, 34);
            // Inversion of output 3, order 35.
            Greensight_InvertedOutput3Parameter = RegisterParameter("Greensight_InvertedOutput3", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Greensight_InvertedOutputsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsOutput3Inverted, SetOutput3Inverted, null, null, null, IsGreensightApplication, null, null, 35);
            // The output 4 pull-up changes only the Out4 bit, at order 40.
            Common_EnablePullupOutput4Parameter = RegisterParameter("Common_EnablePullupOutput4", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsOutputsParameter,
                (item, underlyingValues) => ((GreenCanOutputPullups)underlyingValues[0] & GreenCanOutputPullups.Out4) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanOutputPullups)underlyingValues[0] | GreenCanOutputPullups.Out4 : (GreenCanOutputPullups)underlyingValues[0] & ~GreenCanOutputPullups.Out4, null, null, 40);
            // Function of output 4, order 41.
            StdVer_FunctionOutput4Parameter = RegisterParameter("StdVer_FunctionOutput4", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionOutput4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionOutput4Parameter.MinValue, GreenCanDevice.StdVer_FunctionOutput4Parameter.MaxValue, 41);
            // Open-load detection mode of output 4, order 42.
            StdVer_OpenLoadDetectionMode4Parameter = RegisterParameter("StdVer_OpenLoadDetectionMode4", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionMode4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionMode4Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionMode4Parameter.MaxValue, 42);
            // Open-load detection time of output 4, order 43.
            StdVer_OpenLoadDetectionTime4Parameter = RegisterParameter("StdVer_OpenLoadDetectionTime4", ParametersOutputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionTime4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionTime4Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionTime4Parameter.MaxValue, 43);
            // Averaging factor of output 4, order 44.
            StdVer_AveragingFactorOutput4Parameter = RegisterParameter("StdVer_AveragingFactorOutput4", ParametersOutputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorOutput4Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerApplication, 0.001, 1.0, 44);
            // Inversion of output 4, order 45, the last inversion parameter.
            Greensight_InvertedOutput4Parameter = RegisterParameter("Greensight_InvertedOutput4", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Greensight_InvertedOutputsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsOutput4Inverted, SetOutput4Inverted, null, null, null, IsGreensightApplication, null, null, 45);
            // The output 5 pull-up changes only the Out5 bit, at order 50.
            Common_EnablePullupOutput5Parameter = RegisterParameter("Common_EnablePullupOutput5", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsOutputsParameter,
                (item, underlyingValues) => ((GreenCanOutputPullups)underlyingValues[0] & GreenCanOutputPullups.Out5) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanOutputPullups)underlyingValues[0] | GreenCanOutputPullups.Out5 : (GreenCanOutputPullups)underlyingValues[0] & ~GreenCanOutputPullups.Out5, null, null, 50);
            // Function of output 5, order 51.
            StdVer_FunctionOutput5Parameter = RegisterParameter("StdVer_FunctionOutput5", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionOutput5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionOutput5Parameter.MinValue, GreenCanDevice.StdVer_FunctionOutput5Parameter.MaxValue, 51);
            // Open-load detection mode of output 5, order 52.
            StdVer_OpenLoadDetectionMode5Parameter = RegisterParameter("StdVer_OpenLoadDetectionMode5", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionMode5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionMode5Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionMode5Parameter.MaxValue, 52);
            // Open-load detection time of output 5, order 53.
            StdVer_OpenLoadDetectionTime5Parameter = RegisterParameter("StdVer_OpenLoadDetectionTime5", ParametersOutputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionTime5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionTime5Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionTime5Parameter.MaxValue, 53);
            // Averaging factor of output 5, order 54; no inversion parameter follows at 55.
            StdVer_AveragingFactorOutput5Parameter = RegisterParameter("StdVer_AveragingFactorOutput5", ParametersOutputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorOutput5Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerApplication, 0.001, 1.0, 54);
            // The output 6 pull-up changes only the Out6 bit, at order 60.
            Common_EnablePullupOutput6Parameter = RegisterParameter("Common_EnablePullupOutput6", ParametersOutputsGeneralGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Common_EnabledPullupsOutputsParameter,
                (item, underlyingValues) => ((GreenCanOutputPullups)underlyingValues[0] & GreenCanOutputPullups.Out6) != 0,
                (item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (GreenCanOutputPullups)underlyingValues[0] | GreenCanOutputPullups.Out6 : (GreenCanOutputPullups)underlyingValues[0] & ~GreenCanOutputPullups.Out6, null, null, 60);
            // Function of output 6, order 61.
            StdVer_FunctionOutput6Parameter = RegisterParameter("StdVer_FunctionOutput6", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_FunctionOutput6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_FunctionOutput6Parameter.MinValue, GreenCanDevice.StdVer_FunctionOutput6Parameter.MaxValue, 61);
            // Open-load detection mode of output 6, order 62.
            StdVer_OpenLoadDetectionMode6Parameter = RegisterParameter("StdVer_OpenLoadDetectionMode6", ParametersOutputsGeneralGroup, typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionMode6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionMode6Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionMode6Parameter.MaxValue, 62);
            // Open-load detection time of output 6, order 63.
            StdVer_OpenLoadDetectionTime6Parameter = RegisterParameter("StdVer_OpenLoadDetectionTime6", ParametersOutputsGeneralGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_OpenLoadDetectionTime6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, IsStdVerApplication, GreenCanDevice.StdVer_OpenLoadDetectionTime6Parameter.MinValue, GreenCanDevice.StdVer_OpenLoadDetectionTime6Parameter.MaxValue, 63);
            // Averaging factor of output 6, order 64, the last output setting.
            StdVer_AveragingFactorOutput6Parameter = RegisterParameter("StdVer_AveragingFactorOutput6", ParametersOutputsGeneralGroup, typeof(double), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.StdVer_AveragingFactorOutput6Parameter, GreenCanDevice.Common_ApplicationTypeParameter },
                GetThousandths, SetThousandths, ValidateThousandths, null, null, IsStdVerApplication, 0.001, 1.0, 64);

            // Greensight alarm mask: the device keeps the disabled errors, shown here as enabled ones. The
            // first nine bits have their own callbacks; the others use the bit directly.
            Greensight_EnabledErrors_TimeoutParameter = RegisterParameter("Greensight_EnabledErrors_Timeout", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError1Enabled, SetError1Enabled, null, null, null, IsGreensightApplication, null, null, 0);
            // The timeout entry above and the next eight use the named callback pairs
            // IsError1Enabled to IsError9Enabled. Each lists Greensight_DisabledErrorsParameter at
            // index 0 and the application type at index 1 for IsGreensightApplication. The orders
            // run from 0 to 13 in the alarm-mask group.
            Greensight_EnabledErrors_OvercurrentOutput1Parameter = RegisterParameter("Greensight_EnabledErrors_OvercurrentOutput1", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError2Enabled, SetError2Enabled, null, null, null, IsGreensightApplication, null, null, 1);
            // Overcurrent of output 2, callback pair 3, order 2.
            Greensight_EnabledErrors_OvercurrentOutput2Parameter = RegisterParameter("Greensight_EnabledErrors_OvercurrentOutput2", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError3Enabled, SetError3Enabled, null, null, null, IsGreensightApplication, null, null, 2);
            // Overcurrent of output 3, callback pair 4, order 3.
            Greensight_EnabledErrors_OvercurrentOutput3Parameter = RegisterParameter("Greensight_EnabledErrors_OvercurrentOutput3", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError4Enabled, SetError4Enabled, null, null, null, IsGreensightApplication, null, null, 3);
            // Overcurrent of output 4, callback pair 5, order 4.
            Greensight_EnabledErrors_OvercurrentOutput4Parameter = RegisterParameter("Greensight_EnabledErrors_OvercurrentOutput4", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError5Enabled, SetError5Enabled, null, null, null, IsGreensightApplication, null, null, 4);
            // Overcurrent of output 5, callback pair 6, order 5; the mask has no entry for output
            // 6.
            Greensight_EnabledErrors_OvercurrentOutput5Parameter = RegisterParameter("Greensight_EnabledErrors_OvercurrentOutput5", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError6Enabled, SetError6Enabled, null, null, null, IsGreensightApplication, null, null, 5);
            // CAN bus entry, callback pair 7, order 6.
            Greensight_EnabledErrors_CanBusParameter = RegisterParameter("Greensight_EnabledErrors_CanBus", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError7Enabled, SetError7Enabled, null, null, null, IsGreensightApplication, null, null, 6);
            // Greensight entry, callback pair 8, order 7.
            Greensight_EnabledErrors_GreensightParameter = RegisterParameter("Greensight_EnabledErrors_Greensight", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError8Enabled, SetError8Enabled, null, null, null, IsGreensightApplication, null, null, 7);
            // All-lamps-on entry, callback pair 9, the last with named callbacks, order 8.
            Greensight_EnabledErrors_AllLampsOnParameter = RegisterParameter("Greensight_EnabledErrors_AllLampsOn", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                IsError9Enabled, SetError9Enabled, null, null, null, IsGreensightApplication, null, null, 8);
            // From here on, the shared IsErrorEnabled and SetErrorEnabled receive the flag's value
            // cast to int, so a new mask bit needs only a registration naming its flag. The setter
            // passes the value object on unconverted.
            Greensight_EnabledErrors_NoCommandParameter = RegisterParameter("Greensight_EnabledErrors_NoCommand", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.NoCommand), (item, value, underlyingValues) => SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.NoCommand),
                null, null, null, IsGreensightApplication, null, null, 9);
            // Wind phenomena entry, order 10.
            Greensight_EnabledErrors_WindPhenomenaParameter = RegisterParameter("Greensight_EnabledErrors_WindPhenomena", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.WindPhenomena), (item, value, underlyingValues) => SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.WindPhenomena),
                null, null, null, IsGreensightApplication, null, null, 10);
            // Invalid command entry, order 11.
            Greensight_EnabledErrors_InvalidCommandParameter = RegisterParameter("Greensight_EnabledErrors_InvalidCommand", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.InvalidCommand), (item, value, underlyingValues) => SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.InvalidCommand),
                null, null, null, IsGreensightApplication, null, null, 11);
            // Too-many-objects entry, order 12.
            Greensight_EnabledErrors_TooManyObjectsParameter = RegisterParameter("Greensight_EnabledErrors_TooManyObjects", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.TooManyObjects), (item, value, underlyingValues) => SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.TooManyObjects),
                null, null, null, IsGreensightApplication, null, null, 12);
            // CycleCounter at 13, the last of the fourteen mask entries. The pending parameters
            // below use the same fourteen flags at orders 20 to 33.
            Greensight_EnabledErrors_CycleCounterParameter = RegisterParameter("Greensight_EnabledErrors_CycleCounter", ParametersSystemErrorAlarmMaskGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_DisabledErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => IsErrorEnabled(underlyingValues, (int)GreenCanGreensightErrors.CycleCounter), (item, value, underlyingValues) => SetErrorEnabled(underlyingValues, value, (int)GreenCanGreensightErrors.CycleCounter),
                null, null, null, IsGreensightApplication, null, null, 13);

            // Pending Greensight errors, after the pending process errors of the device.
            Greensight_PendingErrors_TimeoutParameter = RegisterParameterReadOnly("Greensight_PendingErrors_Timeout", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.Timeout) != 0, IsGreensightApplication, 20);
            // Each pending flag is the raw GreenCanGreensightErrors ANDed with its own flag, and a
            // nonzero result means pending. For example, a raw Timeout | CanBus reads true for
            // Timeout and CanBus and false for the rest. The order is the mask order plus 20,
            // which places these after the device's own process errors at 0 to 12.
            Greensight_PendingErrors_OvercurrentOutput1Parameter = RegisterParameterReadOnly("Greensight_PendingErrors_OvercurrentOutput1", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.OvercurrentOutput1) != 0, IsGreensightApplication, 21);
            // Overcurrent of output 2, order 22 = 2 + 20.
            Greensight_PendingErrors_OvercurrentOutput2Parameter = RegisterParameterReadOnly("Greensight_PendingErrors_OvercurrentOutput2", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.OvercurrentOutput2) != 0, IsGreensightApplication, 22);
            // Overcurrent of output 3, order 23.
            Greensight_PendingErrors_OvercurrentOutput3Parameter = RegisterParameterReadOnly("Greensight_PendingErrors_OvercurrentOutput3", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.OvercurrentOutput3) != 0, IsGreensightApplication, 23);
            // Overcurrent of output 4, order 24.
            Greensight_PendingErrors_OvercurrentOutput4Parameter = RegisterParameterReadOnly("Greensight_PendingErrors_OvercurrentOutput4", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.OvercurrentOutput4) != 0, IsGreensightApplication, 24);
            // Overcurrent of output 5, order 25.
            Greensight_PendingErrors_OvercurrentOutput5Parameter = RegisterParameterReadOnly("Greensight_PendingErrors_OvercurrentOutput5", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.OvercurrentOutput5) != 0, IsGreensightApplication, 25);
            // CAN bus, order 26.
            Greensight_PendingErrors_CanBusParameter = RegisterParameterReadOnly("Greensight_PendingErrors_CanBus", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.CanBus) != 0, IsGreensightApplication, 26);
            // Greensight, order 27.
            Greensight_PendingErrors_GreensightParameter = RegisterParameterReadOnly("Greensight_PendingErrors_Greensight", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.Greensight) != 0, IsGreensightApplication, 27);
            // All lamps on, order 28.
            Greensight_PendingErrors_AllLampsOnParameter = RegisterParameterReadOnly("Greensight_PendingErrors_AllLampsOn", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.AllLampsOn) != 0, IsGreensightApplication, 28);
            // No command, order 29.
            Greensight_PendingErrors_NoCommandParameter = RegisterParameterReadOnly("Greensight_PendingErrors_NoCommand", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.NoCommand) != 0, IsGreensightApplication, 29);
            // Wind phenomena, order 30.
            Greensight_PendingErrors_WindPhenomenaParameter = RegisterParameterReadOnly("Greensight_PendingErrors_WindPhenomena", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.WindPhenomena) != 0, IsGreensightApplication, 30);
            // Invalid command, order 31.
            Greensight_PendingErrors_InvalidCommandParameter = RegisterParameterReadOnly("Greensight_PendingErrors_InvalidCommand", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.InvalidCommand) != 0, IsGreensightApplication, 31);
            // Too many objects, order 32.
            Greensight_PendingErrors_TooManyObjectsParameter = RegisterParameterReadOnly("Greensight_PendingErrors_TooManyObjects", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.TooManyObjects) != 0, IsGreensightApplication, 32);
            // Cycle counter, order 33, the last pending Greensight flag.
            Greensight_PendingErrors_CycleCounterParameter = RegisterParameterReadOnly("Greensight_PendingErrors_CycleCounter", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_PendingErrorsParameter, GreenCanDevice.Common_ApplicationTypeParameter },
                (item, underlyingValues) => ((GreenCanGreensightErrors)underlyingValues[0] & GreenCanGreensightErrors.CycleCounter) != 0, IsGreensightApplication, 33);

            // Diagnosis: analog voltages and digital states of the inputs and outputs.
            Io_GetAnalogInputVoltage_SupplyParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Supply", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_SupplyParameter, GetTenths, 0);
            // The supply voltage above and the battery, input and output voltages here are
            // read-only and use only GetTenths, at orders 0 to 13 in the I/O status group.
            Io_GetAnalogInputVoltage_BatteryParameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Battery", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_BatteryParameter, GetTenths, 1);
            // Analog voltage of input 1, order 2; the inputs take 2 to 7.
            Io_GetAnalogInputVoltage_Input1Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Input1", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Input1Parameter, GetTenths, 2);
            // Input 2 voltage, order 3.
            Io_GetAnalogInputVoltage_Input2Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Input2", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Input2Parameter, GetTenths, 3);
            // Input 3 voltage, order 4.
            Io_GetAnalogInputVoltage_Input3Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Input3", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Input3Parameter, GetTenths, 4);
            // Input 4 voltage, order 5.
            Io_GetAnalogInputVoltage_Input4Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Input4", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Input4Parameter, GetTenths, 5);
            // Input 5 voltage, order 6.
            Io_GetAnalogInputVoltage_Input5Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Input5", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Input5Parameter, GetTenths, 6);
            // Input 6 voltage, order 7.
            Io_GetAnalogInputVoltage_Input6Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Input6", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Input6Parameter, GetTenths, 7);
            // The output voltages take 8 to 13, from output 1 here.
            Io_GetAnalogInputVoltage_Output1Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Output1", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Output1Parameter, GetTenths, 8);
            // Output 2 voltage, order 9.
            Io_GetAnalogInputVoltage_Output2Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Output2", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Output2Parameter, GetTenths, 9);
            // Output 3 voltage, order 10.
            Io_GetAnalogInputVoltage_Output3Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Output3", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Output3Parameter, GetTenths, 10);
            // Output 4 voltage, order 11.
            Io_GetAnalogInputVoltage_Output4Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Output4", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Output4Parameter, GetTenths, 11);
            // Output 5 voltage, order 12.
            Io_GetAnalogInputVoltage_Output5Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Output5", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Output5Parameter, GetTenths, 12);
            // Output 6 voltage, order 13.
            Io_GetAnalogInputVoltage_Output6Parameter = RegisterParameterReadOnly("Io_GetAnalogInputVoltage_Output6", DiagnosisIOStatusGroup, typeof(double), typeof(GreenCanDeviceModel), GreenCanDevice.Io_GetAnalogInputVoltage_Output6Parameter, GetTenths, 13);
            // Digital input states go through ConvertStateParameter, so any nonzero raw byte reads
            // true. The inputs take 20 to 25.
            Io_StatusDigitalInputs_Input1Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_Input1", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_Input1Parameter, ConvertStateParameter, 20);
            // Digital state of input 2, order 21.
            Io_StatusDigitalInputs_Input2Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_Input2", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_Input2Parameter, ConvertStateParameter, 21);
            // Digital state of input 3, order 22.
            Io_StatusDigitalInputs_Input3Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_Input3", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_Input3Parameter, ConvertStateParameter, 22);
            // Digital state of input 4, order 23.
            Io_StatusDigitalInputs_Input4Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_Input4", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_Input4Parameter, ConvertStateParameter, 23);
            // Digital state of input 5, order 24.
            Io_StatusDigitalInputs_Input5Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_Input5", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_Input5Parameter, ConvertStateParameter, 24);
            // Digital state of input 6, order 25.
            Io_StatusDigitalInputs_Input6Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_Input6", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_Input6Parameter, ConvertStateParameter, 25);
            // The status lines of the outputs are read as digital inputs, one per output pair, at
            // 26 to 28.
            Io_StatusDigitalInputs_StatusOutput1And2Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_StatusOutput1And2", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_StatusOutput1And2Parameter, ConvertStateParameter, 26);
            // Status line of outputs 3 and 4, order 27.
            Io_StatusDigitalInputs_StatusOutput3And4Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_StatusOutput3And4", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_StatusOutput3And4Parameter, ConvertStateParameter, 27);
            // Status line of outputs 5 and 6, order 28.
            Io_StatusDigitalInputs_StatusOutput5And6Parameter = RegisterParameterReadOnly("Io_StatusDigitalInputs_StatusOutput5And6", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalInputs_StatusOutput5And6Parameter, ConvertStateParameter, 28);
            // The output states start at 30. The toggle commands read these same items to rebuild
            // the manual mask.
            Io_StatusDigitalOutputs_Output1Parameter = RegisterParameterReadOnly("Io_StatusDigitalOutputs_Output1", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalOutputs_Output1Parameter, ConvertStateParameter, 30);
            // State of output 2, order 31.
            Io_StatusDigitalOutputs_Output2Parameter = RegisterParameterReadOnly("Io_StatusDigitalOutputs_Output2", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalOutputs_Output2Parameter, ConvertStateParameter, 31);
            // State of output 3, order 32.
            Io_StatusDigitalOutputs_Output3Parameter = RegisterParameterReadOnly("Io_StatusDigitalOutputs_Output3", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalOutputs_Output3Parameter, ConvertStateParameter, 32);
            // State of output 4, order 33, the last output a toggle reads.
            Io_StatusDigitalOutputs_Output4Parameter = RegisterParameterReadOnly("Io_StatusDigitalOutputs_Output4", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalOutputs_Output4Parameter, ConvertStateParameter, 33);
            // State of output 5, order 34.
            Io_StatusDigitalOutputs_Output5Parameter = RegisterParameterReadOnly("Io_StatusDigitalOutputs_Output5", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalOutputs_Output5Parameter, ConvertStateParameter, 34);
            // State of output 6, order 35.
            Io_StatusDigitalOutputs_Output6Parameter = RegisterParameterReadOnly("Io_StatusDigitalOutputs_Output6", DiagnosisIOStatusGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Io_StatusDigitalOutputs_Output6Parameter, ConvertStateParameter, 35);
            // Reads the Error field of the raw self-test result.
            TestResultLastSelfTestErrorParameter = RegisterParameterReadOnly("TestResultLastSelfTestError", DiagnosisGeneralGroup, typeof(GreenCanSelfTestError), typeof(GreenCanDeviceModel), GreenCanDevice.TestResultLastSelfTestParameter,
                (item, underlyingValues) => ((GreenCanSelfTestResult)underlyingValues[0]).Error, 11);
            // Uses the same device item as the error parameter above, so both fields come from one
            // raw GreenCanSelfTestResult.
            TestResultLastSelfTestInputOutputParameter = RegisterParameterReadOnly("TestResultLastSelfTestInputOutput", DiagnosisGeneralGroup, typeof(GreenCanSelfTestInputOutput), typeof(GreenCanDeviceModel), GreenCanDevice.TestResultLastSelfTestParameter,
                (item, underlyingValues) => ((GreenCanSelfTestResult)underlyingValues[0]).InputOutput, 12);
            // Greensight operating mode and the state of the four outputs under manual control.
            Greensight_AutomaticStateParameter = RegisterParameterReadOnly("Greensight_AutomaticState", DiagnosisOperatingModeAutomaticGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_IsInManualModeParameter, GreenCanDevice.Common_ApplicationTypeParameter }, (item, underlyingValues) => (byte)underlyingValues[0] == 0, IsGreensightApplication, 1);
            // ConvertStateParameter on the manual-mode byte, so any nonzero value means manual.
            // The automatic state above tests the same byte for zero, so for any raw value exactly
            // one of the two is true.
            Greensight_ManualStateParameter = RegisterParameterReadOnly("Greensight_ManualState", DiagnosisOperatingModeManualGroup, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Greensight_IsInManualModeParameter, GreenCanDevice.Common_ApplicationTypeParameter }, ConvertStateParameter, IsGreensightApplication, 1);
            // Reads the output 1 status item that ToggleOutput1 reads at index 3, so the state
            // shown is the one the next toggle starts from.
            Greensight_Output1ControlStateParameter = RegisterParameterReadOnly("Greensight_Output1ControlState", DiagnosisOutputControlOutput1Group, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Io_StatusDigitalOutputs_Output1Parameter, GreenCanDevice.Common_ApplicationTypeParameter }, ConvertStateParameter, IsGreensightApplication, 1);
            // Output 2 state, the item read at index 4 by ToggleOutput2.
            Greensight_Output2ControlStateParameter = RegisterParameterReadOnly("Greensight_Output2ControlState", DiagnosisOutputControlOutput2Group, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Io_StatusDigitalOutputs_Output2Parameter, GreenCanDevice.Common_ApplicationTypeParameter }, ConvertStateParameter, IsGreensightApplication, 1);
            // Output 3 state, read at index 5 by the toggles.
            Greensight_Output3ControlStateParameter = RegisterParameterReadOnly("Greensight_Output3ControlState", DiagnosisOutputControlOutput3Group, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Io_StatusDigitalOutputs_Output3Parameter, GreenCanDevice.Common_ApplicationTypeParameter }, ConvertStateParameter, IsGreensightApplication, 1);
            // Output 4 state, read at index 6 by the toggles.
            Greensight_Output4ControlStateParameter = RegisterParameterReadOnly("Greensight_Output4ControlState", DiagnosisOutputControlOutput4Group, typeof(bool), typeof(GreenCanDeviceModel),
                new DeviceItem[] { GreenCanDevice.Io_StatusDigitalOutputs_Output4Parameter, GreenCanDevice.Common_ApplicationTypeParameter }, ConvertStateParameter, IsGreensightApplication, 1);

            // Counters of the CAN messages and the debug values.
            System_Counter_Can1SentParameter = RegisterParameterReadOnly("System_Counter_Can1Sent", TotalCountersSystemCountersGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_Counter_Can1SentParameter, 0);
            // The CAN message counters above and here have no converter and display as long.
            System_Counter_Can1ReceivedParameter = RegisterParameterReadOnly("System_Counter_Can1Received", TotalCountersSystemCountersGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_Counter_Can1ReceivedParameter, 1);
            // Messages sent on CAN 2, order 2.
            System_Counter_Can2SentParameter = RegisterParameterReadOnly("System_Counter_Can2Sent", TotalCountersSystemCountersGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_Counter_Can2SentParameter, 2);
            // Messages received on CAN 2, order 3; Counters_Clear sits in the same group.
            System_Counter_Can2ReceivedParameter = RegisterParameterReadOnly("System_Counter_Can2Received", TotalCountersSystemCountersGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_Counter_Can2ReceivedParameter, 3);
            // Registered with RegisterParameter, the form used for the settings, unlike the
            // read-only counters above. The fifteen task times follow at 1 to 15.
            System_MaxShutDownTimeParameter = RegisterParameter("System_MaxShutDownTime", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxShutDownTimeParameter, 0);
            // Task time 0 at order 1; task n takes order n + 1.
            System_MaxTaskExecutionTime_0Parameter = RegisterParameter("System_MaxTaskExecutionTime_0", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_0Parameter, 1);
            // Task 1, order 2.
            System_MaxTaskExecutionTime_1Parameter = RegisterParameter("System_MaxTaskExecutionTime_1", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_1Parameter, 2);
            // Task 2, order 3.
            System_MaxTaskExecutionTime_2Parameter = RegisterParameter("System_MaxTaskExecutionTime_2", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_2Parameter, 3);
            // Task 3, order 4.
            System_MaxTaskExecutionTime_3Parameter = RegisterParameter("System_MaxTaskExecutionTime_3", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_3Parameter, 4);
            // Task 4, order 5.
            System_MaxTaskExecutionTime_4Parameter = RegisterParameter("System_MaxTaskExecutionTime_4", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_4Parameter, 5);
            // Task 5, order 6.
            System_MaxTaskExecutionTime_5Parameter = RegisterParameter("System_MaxTaskExecutionTime_5", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_5Parameter, 6);
            // Task 6, order 7.
            System_MaxTaskExecutionTime_6Parameter = RegisterParameter("System_MaxTaskExecutionTime_6", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_6Parameter, 7);
            // Task 7, order 8.
            System_MaxTaskExecutionTime_7Parameter = RegisterParameter("System_MaxTaskExecutionTime_7", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_7Parameter, 8);
            // Task 8, order 9.
            System_MaxTaskExecutionTime_8Parameter = RegisterParameter("System_MaxTaskExecutionTime_8", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_8Parameter, 9);
            // Task 9, order 10.
            System_MaxTaskExecutionTime_9Parameter = RegisterParameter("System_MaxTaskExecutionTime_9", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_9Parameter, 10);
            // Task 10, order 11.
            System_MaxTaskExecutionTime_10Parameter = RegisterParameter("System_MaxTaskExecutionTime_10", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_10Parameter, 11);
            // Task 11, order 12.
            System_MaxTaskExecutionTime_11Parameter = RegisterParameter("System_MaxTaskExecutionTime_11", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_11Parameter, 12);
            // Task 12, order 13.
            System_MaxTaskExecutionTime_12Parameter = RegisterParameter("System_MaxTaskExecutionTime_12", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_12Parameter, 13);
            // Task 13, order 14.
            System_MaxTaskExecutionTime_13Parameter = RegisterParameter("System_MaxTaskExecutionTime_13", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_13Parameter, 14);
            // Task 14, order 15, the last latency value.
            System_MaxTaskExecutionTime_14Parameter = RegisterParameter("System_MaxTaskExecutionTime_14", DebugLatencyGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.System_MaxTaskExecutionTime_14Parameter, 15);
            // Bus state of CAN controller 1 at 0. It is read-only with a trailing false, like the
            // application type state in the info group.
            CanController1_GetBusStateParameter = RegisterParameterReadOnly("CanController1_GetBusState", DebugCanGroup, typeof(GreenCanCanBusState), typeof(GreenCanDeviceModel), GreenCanDevice.CanController1_GetBusStateParameter, 0, false);
            // Controller 2 at 10, kept apart from controller 1 in the same way as the driver 2
            // test modes at 20 to 22.
            CanController2_GetBusStateParameter = RegisterParameterReadOnly("CanController2_GetBusState", DebugCanGroup, typeof(GreenCanCanBusState), typeof(GreenCanDeviceModel), GreenCanDevice.CanController2_GetBusStateParameter, 10, false);

            // Pending state of each error: system errors (memory, clock, supply) and process errors
            // (outputs, CAN), each in the order of the sub-index.
            Errors_PendingState_CrcFaultSettingsParameter = RegisterParameterReadOnly("Errors_PendingState_CrcFaultSettings", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_CrcFaultSettingsParameter, ConvertErrors_PendingState_XParameter, 0);
            // Every pending-state parameter converts through
            // ConvertErrors_PendingState_XParameter, whose nonzero rule ConvertStateParameter
            // reuses. The system errors take 0 to 5 here.
            Errors_PendingState_CrcFaultPowerdownVariablesParameter = RegisterParameterReadOnly("Errors_PendingState_CrcFaultPowerdownVariables", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_CrcFaultPowerdownVariablesParameter, ConvertErrors_PendingState_XParameter, 1);
            // CRC fault of the counters, order 2.
            Errors_PendingState_CrcFaultCountersParameter = RegisterParameterReadOnly("Errors_PendingState_CrcFaultCounters", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_CrcFaultCountersParameter, ConvertErrors_PendingState_XParameter, 2);
            // CRC fault of the error counters, order 3.
            Errors_PendingState_CrcFaultErrorCountersParameter = RegisterParameterReadOnly("Errors_PendingState_CrcFaultErrorCounters", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_CrcFaultErrorCountersParameter, ConvertErrors_PendingState_XParameter, 3);
            // RTC fault, order 4.
            Errors_PendingState_RtcFaultParameter = RegisterParameterReadOnly("Errors_PendingState_RtcFault", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_RtcFaultParameter, ConvertErrors_PendingState_XParameter, 4);
            // Supply voltage, order 5, the last pending system error.
            Errors_PendingState_SupplyVoltageTooHighParameter = RegisterParameterReadOnly("Errors_PendingState_SupplyVoltageTooHigh", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_SupplyVoltageTooHighParameter, ConvertErrors_PendingState_XParameter, 5);
            // The process pending states start again at 0 in their own group, running 0 to 12 in
            // the same order as the process counter groups.
            Errors_PendingState_Output1OpenLoadParameter = RegisterParameterReadOnly("Errors_PendingState_Output1OpenLoad", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output1OpenLoadParameter, ConvertErrors_PendingState_XParameter, 0);
            // Output 2 open load, order 1.
            Errors_PendingState_Output2OpenLoadParameter = RegisterParameterReadOnly("Errors_PendingState_Output2OpenLoad", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output2OpenLoadParameter, ConvertErrors_PendingState_XParameter, 1);
            // Output 3 open load, order 2.
            Errors_PendingState_Output3OpenLoadParameter = RegisterParameterReadOnly("Errors_PendingState_Output3OpenLoad", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output3OpenLoadParameter, ConvertErrors_PendingState_XParameter, 2);
            // Output 4 open load, order 3.
            Errors_PendingState_Output4OpenLoadParameter = RegisterParameterReadOnly("Errors_PendingState_Output4OpenLoad", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output4OpenLoadParameter, ConvertErrors_PendingState_XParameter, 3);
            // Output 5 open load, order 4.
            Errors_PendingState_Output5OpenLoadParameter = RegisterParameterReadOnly("Errors_PendingState_Output5OpenLoad", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output5OpenLoadParameter, ConvertErrors_PendingState_XParameter, 4);
            // Output 6 open load, order 5.
            Errors_PendingState_Output6OpenLoadParameter = RegisterParameterReadOnly("Errors_PendingState_Output6OpenLoad", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output6OpenLoadParameter, ConvertErrors_PendingState_XParameter, 5);
            // Overcurrent starts at 6, with output 1.
            Errors_PendingState_Output1OvercurrentParameter = RegisterParameterReadOnly("Errors_PendingState_Output1Overcurrent", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output1OvercurrentParameter, ConvertErrors_PendingState_XParameter, 6);
            // Output 2 overcurrent, order 7.
            Errors_PendingState_Output2OvercurrentParameter = RegisterParameterReadOnly("Errors_PendingState_Output2Overcurrent", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output2OvercurrentParameter, ConvertErrors_PendingState_XParameter, 7);
            // Output 3 overcurrent, order 8.
            Errors_PendingState_Output3OvercurrentParameter = RegisterParameterReadOnly("Errors_PendingState_Output3Overcurrent", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output3OvercurrentParameter, ConvertErrors_PendingState_XParameter, 8);
            // Output 4 overcurrent, order 9.
            Errors_PendingState_Output4OvercurrentParameter = RegisterParameterReadOnly("Errors_PendingState_Output4Overcurrent", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output4OvercurrentParameter, ConvertErrors_PendingState_XParameter, 9);
            // Output 5 overcurrent, order 10.
            Errors_PendingState_Output5OvercurrentParameter = RegisterParameterReadOnly("Errors_PendingState_Output5Overcurrent", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output5OvercurrentParameter, ConvertErrors_PendingState_XParameter, 10);
            // Output 6 overcurrent, order 11.
            Errors_PendingState_Output6OvercurrentParameter = RegisterParameterReadOnly("Errors_PendingState_Output6Overcurrent", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_Output6OvercurrentParameter, ConvertErrors_PendingState_XParameter, 11);
            // NoCanMessageReceived1 at 12. The Greensight pending flags in this group continue
            // from 20.
            Errors_PendingState_NoCanMessageReceived1Parameter = RegisterParameterReadOnly("Errors_PendingState_NoCanMessageReceived1", DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_PendingState_NoCanMessageReceived1Parameter, ConvertErrors_PendingState_XParameter, 12);

            // Per error: the total count kept by the device, and the current and largest counts and the
            // time of the largest, taken from its history records.
            Errors_TotalCounter_CrcFaultSettingsParameter = RegisterParameterReadOnly("Errors_TotalCounter_CrcFaultSettings", TotalCountersSystemErrorsCrcFaultSettingsGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_CrcFaultSettingsParameter, 0);
            // The total at 0 comes straight from a device counter. The current count, largest
            // count and largest timestamp at 2 to 4 are computed from the error's own history item
            // and have no visibility predicate. Order 1 is left free in every counter group.
            Errors_CurrentCounter_CrcFaultSettingsParameter = RegisterParameterReadOnly("Errors_CurrentCounter_CrcFaultSettings", TotalCountersSystemErrorsCrcFaultSettingsGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultSettingsError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count, computed from the same history item.
            Errors_LargestCounter_CrcFaultSettingsParameter = RegisterParameterReadOnly("Errors_LargestCounter_CrcFaultSettings", TotalCountersSystemErrorsCrcFaultSettingsGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultSettingsError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of the largest count, as a DateTimeOffset from the same records.
            Errors_LargestTimestamp_CrcFaultSettingsParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_CrcFaultSettings", TotalCountersSystemErrorsCrcFaultSettingsGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultSettingsError }, ConvertLargestXTimestampParameter, null, 4);
            // CRC fault of the powerdown variables: the total comes from its device counter.
            Errors_TotalCounter_CrcFaultPowerdownVariablesParameter = RegisterParameterReadOnly("Errors_TotalCounter_CrcFaultPowerdownVariables", TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_CrcFaultPowerdownVariablesParameter, 0);
            // Current count from CrcFaultPowerdownVariablesError records.
            Errors_CurrentCounter_CrcFaultPowerdownVariablesParameter = RegisterParameterReadOnly("Errors_CurrentCounter_CrcFaultPowerdownVariables", TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultPowerdownVariablesError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_CrcFaultPowerdownVariablesParameter = RegisterParameterReadOnly("Errors_LargestCounter_CrcFaultPowerdownVariables", TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultPowerdownVariablesError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_CrcFaultPowerdownVariablesParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_CrcFaultPowerdownVariables", TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultPowerdownVariablesError }, ConvertLargestXTimestampParameter, null, 4);
            // CRC fault of the counters: the device total.
            Errors_TotalCounter_CrcFaultCountersParameter = RegisterParameterReadOnly("Errors_TotalCounter_CrcFaultCounters", TotalCountersSystemErrorsCrcFaultCountersGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_CrcFaultCountersParameter, 0);
            // Current count from CrcFaultCountersError records.
            Errors_CurrentCounter_CrcFaultCountersParameter = RegisterParameterReadOnly("Errors_CurrentCounter_CrcFaultCounters", TotalCountersSystemErrorsCrcFaultCountersGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultCountersError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_CrcFaultCountersParameter = RegisterParameterReadOnly("Errors_LargestCounter_CrcFaultCounters", TotalCountersSystemErrorsCrcFaultCountersGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultCountersError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_CrcFaultCountersParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_CrcFaultCounters", TotalCountersSystemErrorsCrcFaultCountersGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultCountersError }, ConvertLargestXTimestampParameter, null, 4);
            // CRC fault of the error counters: the device total.
            Errors_TotalCounter_CrcFaultErrorCountersParameter = RegisterParameterReadOnly("Errors_TotalCounter_CrcFaultErrorCounters", TotalCountersSystemErrorsCrcFaultErrorCountersGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_CrcFaultErrorCountersParameter, 0);
            // Current count from CrcFaultErrorCountersError records.
            Errors_CurrentCounter_CrcFaultErrorCountersParameter = RegisterParameterReadOnly("Errors_CurrentCounter_CrcFaultErrorCounters", TotalCountersSystemErrorsCrcFaultErrorCountersGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultErrorCountersError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_CrcFaultErrorCountersParameter = RegisterParameterReadOnly("Errors_LargestCounter_CrcFaultErrorCounters", TotalCountersSystemErrorsCrcFaultErrorCountersGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultErrorCountersError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_CrcFaultErrorCountersParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_CrcFaultErrorCounters", TotalCountersSystemErrorsCrcFaultErrorCountersGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.CrcFaultErrorCountersError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 1 open load: the device total, in the process group at order 0.
            Errors_TotalCounter_Output1OpenLoadParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output1OpenLoad", TotalCountersProcessErrorsOutput1OpenLoadGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output1OpenLoadParameter, 0);
            // Current count from Output1OpenLoadError records.
            Errors_CurrentCounter_Output1OpenLoadParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output1OpenLoad", TotalCountersProcessErrorsOutput1OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output1OpenLoadError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output1OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output1OpenLoad", TotalCountersProcessErrorsOutput1OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output1OpenLoadError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output1OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output1OpenLoad", TotalCountersProcessErrorsOutput1OpenLoadGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output1OpenLoadError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 2 open load: the device total.
            Errors_TotalCounter_Output2OpenLoadParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output2OpenLoad", TotalCountersProcessErrorsOutput2OpenLoadGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output2OpenLoadParameter, 0);
            // Current count from Output2OpenLoadError records.
            Errors_CurrentCounter_Output2OpenLoadParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output2OpenLoad", TotalCountersProcessErrorsOutput2OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output2OpenLoadError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output2OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output2OpenLoad", TotalCountersProcessErrorsOutput2OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output2OpenLoadError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output2OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output2OpenLoad", TotalCountersProcessErrorsOutput2OpenLoadGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output2OpenLoadError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 3 open load: the device total.
            Errors_TotalCounter_Output3OpenLoadParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output3OpenLoad", TotalCountersProcessErrorsOutput3OpenLoadGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output3OpenLoadParameter, 0);
            // Current count from Output3OpenLoadError records.
            Errors_CurrentCounter_Output3OpenLoadParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output3OpenLoad", TotalCountersProcessErrorsOutput3OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output3OpenLoadError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output3OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output3OpenLoad", TotalCountersProcessErrorsOutput3OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output3OpenLoadError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output3OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output3OpenLoad", TotalCountersProcessErrorsOutput3OpenLoadGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output3OpenLoadError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 4 open load: the device total.
            Errors_TotalCounter_Output4OpenLoadParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output4OpenLoad", TotalCountersProcessErrorsOutput4OpenLoadGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output4OpenLoadParameter, 0);
            // Current count from Output4OpenLoadError records.
            Errors_CurrentCounter_Output4OpenLoadParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output4OpenLoad", TotalCountersProcessErrorsOutput4OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output4OpenLoadError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output4OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output4OpenLoad", TotalCountersProcessErrorsOutput4OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output4OpenLoadError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output4OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output4OpenLoad", TotalCountersProcessErrorsOutput4OpenLoadGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output4OpenLoadError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 5 open load: the device total.
            Errors_TotalCounter_Output5OpenLoadParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output5OpenLoad", TotalCountersProcessErrorsOutput5OpenLoadGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output5OpenLoadParameter, 0);
            // Current count from Output5OpenLoadError records.
            Errors_CurrentCounter_Output5OpenLoadParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output5OpenLoad", TotalCountersProcessErrorsOutput5OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output5OpenLoadError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output5OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output5OpenLoad", TotalCountersProcessErrorsOutput5OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output5OpenLoadError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output5OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output5OpenLoad", TotalCountersProcessErrorsOutput5OpenLoadGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output5OpenLoadError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 6 open load: the device total.
            Errors_TotalCounter_Output6OpenLoadParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output6OpenLoad", TotalCountersProcessErrorsOutput6OpenLoadGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output6OpenLoadParameter, 0);
            // Current count from Output6OpenLoadError records.
            Errors_CurrentCounter_Output6OpenLoadParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output6OpenLoad", TotalCountersProcessErrorsOutput6OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output6OpenLoadError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output6OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output6OpenLoad", TotalCountersProcessErrorsOutput6OpenLoadGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output6OpenLoadError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output6OpenLoadParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output6OpenLoad", TotalCountersProcessErrorsOutput6OpenLoadGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output6OpenLoadError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 1 overcurrent: the device total.
            Errors_TotalCounter_Output1OvercurrentParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output1Overcurrent", TotalCountersProcessErrorsOutput1OvercurrentGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output1OvercurrentParameter, 0);
            // Current count from Output1OvercurrentError records.
            Errors_CurrentCounter_Output1OvercurrentParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output1Overcurrent", TotalCountersProcessErrorsOutput1OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output1OvercurrentError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output1OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output1Overcurrent", TotalCountersProcessErrorsOutput1OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output1OvercurrentError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output1OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output1Overcurrent", TotalCountersProcessErrorsOutput1OvercurrentGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output1OvercurrentError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 2 overcurrent: the device total.
            Errors_TotalCounter_Output2OvercurrentParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output2Overcurrent", TotalCountersProcessErrorsOutput2OvercurrentGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output2OvercurrentParameter, 0);
            // Current count from Output2OvercurrentError records.
            Errors_CurrentCounter_Output2OvercurrentParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output2Overcurrent", TotalCountersProcessErrorsOutput2OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output2OvercurrentError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output2OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output2Overcurrent", TotalCountersProcessErrorsOutput2OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output2OvercurrentError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output2OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output2Overcurrent", TotalCountersProcessErrorsOutput2OvercurrentGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output2OvercurrentError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 3 overcurrent: the device total.
            Errors_TotalCounter_Output3OvercurrentParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output3Overcurrent", TotalCountersProcessErrorsOutput3OvercurrentGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output3OvercurrentParameter, 0);
            // Current count from Output3OvercurrentError records.
            Errors_CurrentCounter_Output3OvercurrentParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output3Overcurrent", TotalCountersProcessErrorsOutput3OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output3OvercurrentError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output3OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output3Overcurrent", TotalCountersProcessErrorsOutput3OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output3OvercurrentError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output3OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output3Overcurrent", TotalCountersProcessErrorsOutput3OvercurrentGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output3OvercurrentError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 4 overcurrent: the device total.
            Errors_TotalCounter_Output4OvercurrentParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output4Overcurrent", TotalCountersProcessErrorsOutput4OvercurrentGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output4OvercurrentParameter, 0);
            // Current count from Output4OvercurrentError records.
            Errors_CurrentCounter_Output4OvercurrentParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output4Overcurrent", TotalCountersProcessErrorsOutput4OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output4OvercurrentError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output4OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output4Overcurrent", TotalCountersProcessErrorsOutput4OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output4OvercurrentError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output4OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output4Overcurrent", TotalCountersProcessErrorsOutput4OvercurrentGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output4OvercurrentError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 5 overcurrent: the device total.
            Errors_TotalCounter_Output5OvercurrentParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output5Overcurrent", TotalCountersProcessErrorsOutput5OvercurrentGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output5OvercurrentParameter, 0);
            // Current count from Output5OvercurrentError records.
            Errors_CurrentCounter_Output5OvercurrentParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output5Overcurrent", TotalCountersProcessErrorsOutput5OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output5OvercurrentError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output5OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output5Overcurrent", TotalCountersProcessErrorsOutput5OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output5OvercurrentError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output5OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output5Overcurrent", TotalCountersProcessErrorsOutput5OvercurrentGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output5OvercurrentError }, ConvertLargestXTimestampParameter, null, 4);
            // Output 6 overcurrent: the device total.
            Errors_TotalCounter_Output6OvercurrentParameter = RegisterParameterReadOnly("Errors_TotalCounter_Output6Overcurrent", TotalCountersProcessErrorsOutput6OvercurrentGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_Output6OvercurrentParameter, 0);
            // Current count from Output6OvercurrentError records.
            Errors_CurrentCounter_Output6OvercurrentParameter = RegisterParameterReadOnly("Errors_CurrentCounter_Output6Overcurrent", TotalCountersProcessErrorsOutput6OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output6OvercurrentError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_Output6OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestCounter_Output6Overcurrent", TotalCountersProcessErrorsOutput6OvercurrentGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output6OvercurrentError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_Output6OvercurrentParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_Output6Overcurrent", TotalCountersProcessErrorsOutput6OvercurrentGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.Output6OvercurrentError }, ConvertLargestXTimestampParameter, null, 4);
            // RTC fault: the device total, in the system error group at order 4.
            Errors_TotalCounter_RtcFaultParameter = RegisterParameterReadOnly("Errors_TotalCounter_RtcFault", TotalCountersSystemErrorsRtcFaultGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_RtcFaultParameter, 0);
            // Current count from RtcFaultError records.
            Errors_CurrentCounter_RtcFaultParameter = RegisterParameterReadOnly("Errors_CurrentCounter_RtcFault", TotalCountersSystemErrorsRtcFaultGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.RtcFaultError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_RtcFaultParameter = RegisterParameterReadOnly("Errors_LargestCounter_RtcFault", TotalCountersSystemErrorsRtcFaultGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.RtcFaultError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_RtcFaultParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_RtcFault", TotalCountersSystemErrorsRtcFaultGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.RtcFaultError }, ConvertLargestXTimestampParameter, null, 4);
            // Supply voltage too high: the device total.
            Errors_TotalCounter_SupplyVoltageTooHighParameter = RegisterParameterReadOnly("Errors_TotalCounter_SupplyVoltageTooHigh", TotalCountersSystemErrorsSupplyVoltageTooHighGroup, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_SupplyVoltageTooHighParameter, 0);
            // Current count from SupplyVoltageTooHighError records.
            Errors_CurrentCounter_SupplyVoltageTooHighParameter = RegisterParameterReadOnly("Errors_CurrentCounter_SupplyVoltageTooHigh", TotalCountersSystemErrorsSupplyVoltageTooHighGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.SupplyVoltageTooHighError }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_SupplyVoltageTooHighParameter = RegisterParameterReadOnly("Errors_LargestCounter_SupplyVoltageTooHigh", TotalCountersSystemErrorsSupplyVoltageTooHighGroup, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.SupplyVoltageTooHighError }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count.
            Errors_LargestTimestamp_SupplyVoltageTooHighParameter = RegisterParameterReadOnly("Errors_LargestTimestamp_SupplyVoltageTooHigh", TotalCountersSystemErrorsSupplyVoltageTooHighGroup, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.SupplyVoltageTooHighError }, ConvertLargestXTimestampParameter, null, 4);
            // No CAN message received: the device total, in the last process group.
            Errors_TotalCounter_NoCanMessageReceived1Parameter = RegisterParameterReadOnly("Errors_TotalCounter_NoCanMessageReceived1", TotalCountersProcessErrorsNoCanMessageReceived1Group, typeof(long), typeof(GreenCanDeviceModel), GreenCanDevice.Errors_TotalCounter_NoCanMessageReceived1Parameter, 0);
            // Current count from NoCanMessageReceived1Error records.
            Errors_CurrentCounter_NoCanMessageReceived1Parameter = RegisterParameterReadOnly("Errors_CurrentCounter_NoCanMessageReceived1", TotalCountersProcessErrorsNoCanMessageReceived1Group, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.NoCanMessageReceived1Error }, ConvertCurrentXErrorsParameter, null, 2);
            // Largest count from the same records.
            Errors_LargestCounter_NoCanMessageReceived1Parameter = RegisterParameterReadOnly("Errors_LargestCounter_NoCanMessageReceived1", TotalCountersProcessErrorsNoCanMessageReceived1Group, typeof(int), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.NoCanMessageReceived1Error }, ConvertLargestXErrorsParameter, null, 3);
            // Time of that largest count, the last registration of the constructor.
            Errors_LargestTimestamp_NoCanMessageReceived1Parameter = RegisterParameterReadOnly("Errors_LargestTimestamp_NoCanMessageReceived1", TotalCountersProcessErrorsNoCanMessageReceived1Group, typeof(DateTimeOffset), typeof(GreenCanDeviceModel), new DeviceItem[] { GreenCanDevice.NoCanMessageReceived1Error }, ConvertLargestXTimestampParameter, null, 4);
        }

        /// <summary>
        /// Index 1 holds the application type; the setting shows only for the standard application.
        /// </summary>
        private static bool IsStdVerApplication(DeviceItemModel item, IList underlyingValues)
        {
            // Used only with item lists whose index 1 is Common_ApplicationTypeParameter. The
            // analog input settings put the application type at index 2 and use
            // IsStdVerAnalogInput instead.
            return (GreenCanApplicationType)underlyingValues[1] == GreenCanApplicationType.Standard;
        }

        /// <summary>
        /// Seconds since the production date base; zero means never set and shows as MinValue.
        /// </summary>
        private static object ConvertDateParameter(DeviceItemModel item, IList underlyingValues)
        {
            // The raw value is unboxed as uint, so it must be boxed as exactly that type.
            uint seconds = (uint)underlyingValues[0];
            // Worked example: 86400 gives the base plus one day, converted to local time. A raw 0
            // returns MinValue with no conversion.
            return seconds == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(seconds)).ToLocalTime();
        }

        /// <summary>
        /// A digital state byte: any value but zero is on, the same rule as a pending error byte.
        /// </summary>
        private static object ConvertStateParameter(DeviceItemModel item, IList underlyingValues)
        {
            // Digital state bytes and pending error bytes share this one conversion, so a change
            // there changes every state parameter as well.
            return ConvertErrors_PendingState_XParameter(item, underlyingValues);
        }

        /// <summary>
        /// The user ID record of the given age, 0 being the newest, or null if there are fewer
        /// records. Records of the same second keep their order by index.
        /// </summary>
        private static GdapUserIDEventRecord GetUserIDRecord(IList underlyingValues, int age)
        {
            // Sorts newest first by Timestamp, with ties going to the higher Index. For example,
            // records (100, index 4), (100, index 5) and (90, index 3) sort as index 5, 4, 3; age
            // 1 returns index 4, and age 3 returns null.
            return ((IEnumerable<GdapUserIDEventRecord>)underlyingValues[0])
                .OrderByDescending(record => record.Timestamp)
                .ThenByDescending(record => record.Index)
                .Skip(age)
                .FirstOrDefault();
        }

        /// <summary>
        /// Switches one Greensight output in manual mode. The manual-mode command sets the four
        /// outputs at once, so the mask is built from the reported output states (indexes 3 to 6)
        /// with the given output flipped.
        /// </summary>
        private static DeviceCommandModel RegisterToggleOutputCommand(string name, DeviceItemGroupModel group, GreenCanGreensightManualMode output)
        {
            // Item list indexes: 0 is the manual-mode command that is written, 1 the application
            // type for IsGreensightApplication, 2 the manual-mode byte and 3 to 6 the states of
            // outputs 1 to 4. The second callback returns true only while the byte at index 2 is
            // nonzero; SetAutomatic and SetManual pass null in that place.
            return RegisterCommand(name, group, typeof(GreenCanDeviceModel),
                new DeviceItem[]
                {
                    GreenCanDevice.Greensight_SetManualModeCommand, GreenCanDevice.Common_ApplicationTypeParameter, GreenCanDevice.Greensight_IsInManualModeParameter,
                    GreenCanDevice.Io_StatusDigitalOutputs_Output1Parameter, GreenCanDevice.Io_StatusDigitalOutputs_Output2Parameter,
                    GreenCanDevice.Io_StatusDigitalOutputs_Output3Parameter, GreenCanDevice.Io_StatusDigitalOutputs_Output4Parameter
                },
                (item, value, underlyingValues) =>
                {
                    // Starting from Manual keeps the written value in manual mode, whatever the
                    // outputs report.
                    var mode = GreenCanGreensightManualMode.Manual;
                    // Any nonzero state byte counts as on, the same rule ConvertStateParameter
                    // uses for display.
                    if ((byte)underlyingValues[3] != 0)
                        mode |= GreenCanGreensightManualMode.Out1;
                    // The output 2 state at index 4 sets Out2.
                    if ((byte)underlyingValues[4] != 0)
                        mode |= GreenCanGreensightManualMode.Out2;
                    // The output 3 state at index 5 sets Out3.
                    if ((byte)underlyingValues[5] != 0)
                        mode |= GreenCanGreensightManualMode.Out3;
                    // The output 4 state at index 6 sets Out4.
                    if ((byte)underlyingValues[6] != 0)
                        mode |= GreenCanGreensightManualMode.Out4;
                    // XOR flips only the requested flag. With outputs 1 and 3 on, toggling Out3
                    // writes Manual | Out1, and toggling Out2 writes Manual | Out1 | Out2 | Out3.
                    underlyingValues[0] = mode ^ output;
                },
                (item, underlyingValues) => (byte)underlyingValues[2] != 0,
                IsGreensightApplication, GreenCanDevice.Greensight_SetManualModeCommand.AccessLevelWrite, 0, false, false);
        }
    }
}
