/*
 * Declares the display-side model of a OnePlus device as static fields: UI groups, history events
 * and errors, commands and parameters. Each one is registered through DeviceItemGroupModel or
 * DeviceItemModel against raw items of OnePlusDevice and GilpDevice. Read converters get the raw
 * boxed values as underlyingValues, in the order of the item array given at registration, and turn
 * them into display types, such as minute and second counters into TimeSpan and raw floats into
 * rounded doubles. Write converters and command actions put values back into the same list by
 * index, and predicates over the same values gate items and commands. All registration runs in
 * static field initializers, so textual order matters wherever one field names another. The
 * internal constructor only hands the session state and caches on to DeviceModel.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static Zalrelio.RALVEREL.Core.Session.GilpDevice;
using static Zalrelio.RALVEREL.Core.Session.OnePlusDevice;

namespace Zalrelio.RALVEREL.Models {
    /// <summary>
    /// Static fields are initialized in textual order. Each group must therefore come before every
    /// group or item that names it. ParametersIntervalSwitchGroup, for instance, reads
    /// ParametersIntervalGroup just above it, and moving it higher would pass a still-null parent
    /// to RegisterGroup. The same holds for commands and parameters further down: each refers to
    /// groups declared earlier in the class.
    /// </summary>
    public abstract class OnePlusDeviceModel : DeviceModel {

        // DeviceItemGroupModel: Groups of device items.
        // Parameters/Intervals.
        // Drawn on the Parameters/Intervals tab.
        public static readonly DeviceItemGroupModel ParametersIntervalGroup =
            DeviceItemGroupModel.RegisterGroup("ParametersInterval", typeof(OnePlusDeviceModel), ParametersGroup, 1);
        // Parameters/Intervals/Switchposition.
        // No child context. Drawn on the Parameters/Intervals tab.
        public static readonly DeviceItemGroupModel ParametersIntervalSwitchGroup =
            DeviceItemGroupModel.RegisterGroup("ParametersIntervalSwitch", typeof(OnePlusDeviceModel), ParametersIntervalGroup, 1);
        // Parameters/Delivery.
        // Drawn on the Parameters/Delivery tab.
        public static readonly DeviceItemGroupModel ParametersDeliveryGroup =
            DeviceItemGroupModel.RegisterGroup("ParametersDelivery", typeof(OnePlusDeviceModel), ParametersGroup, 2);
        // Parameters/Delivery/General.
        // No child context. Drawn on the Parameters/Delivery tab.
        public static readonly DeviceItemGroupModel ParametersDeliveryGeneralGroup =
            DeviceItemGroupModel.RegisterGroup("ParametersDeliveryGeneral", typeof(OnePlusDeviceModel), ParametersDeliveryGroup, 0);
        // Parameters/Delivery/Switchposition.
        // No child context. Drawn on the Parameters/Delivery tab.
        public static readonly DeviceItemGroupModel ParametersDeliverySwitchGroup =
            DeviceItemGroupModel.RegisterGroup("ParametersDeliverySwitch", typeof(OnePlusDeviceModel), ParametersDeliveryGroup, 1);
        // Diagnosis/OperatingMode/Automatic.
        // No child context. Drawn on the Diagnosis/OperatingMode tab.
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup =
            DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeAutomatic", typeof(OnePlusDeviceModel), DiagnosisOperatingModeGroup, 0);
        // Diagnosis/OperatingMode/Manual.
        // No child context. Drawn on the Diagnosis/OperatingMode tab.
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup =
            DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeManual", typeof(OnePlusDeviceModel), DiagnosisOperatingModeGroup, 1);
        // Diagnosis/OperatingMode/TestCycle.
        // No child context. Drawn on the Diagnosis/OperatingMode tab.
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeTestCycleGroup =
            DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeTestCycle", typeof(OnePlusDeviceModel), DiagnosisOperatingModeGroup, 2);
        // Diagnosis/OutputControl/Pump.
        // No child context. Drawn on the Diagnosis/OutputControl tab.
        public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpGroup =
           DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlPump", typeof(OnePlusDeviceModel), DiagnosisOutputControlGroup, 0);
        // Diagnosis/OutputControl/Lamp.
        // No child context. Drawn on the Diagnosis/OutputControl tab.
        public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup =
           DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlLamp", typeof(OnePlusDeviceModel), DiagnosisOutputControlGroup, 1);
        // Diagnosis/CurrentRotarySwitch.
        // Drawn on the Diagnosis/CurrentRotarySwitch tab.
        public static readonly DeviceItemGroupModel DiagnosisCurrentRotarySwitchGroup =
            DeviceItemGroupModel.RegisterGroup("DiagnosisCurrentRotarySwitch", typeof(OnePlusDeviceModel), DiagnosisGroup, 15);
        // TotalCounters/ProcessErrors/PumpOL. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOLGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpOL", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 5);
        // TotalCounters/ProcessErrors/PumpOC. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOCGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpOC", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 6);
        // TotalCounters/ProcessErrors/PumpSC. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpSCGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpSC", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 7);
        // TotalCounters/ProcessErrors/PumpRevTimeout. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpRevTimeoutGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPumpRevTimeout", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 4);
        // TotalCounters/ProcessErrors/LowLevel. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowLevel", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 0);
        // TotalCounters/ProcessErrors/EmptyReservoir. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsEmptyReservoir", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 1);
        // TotalCounters/ProcessErrors/BlockSwitchOpenLoad. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsBlockSwitchOpenLoadGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsBlockSwitchOpenLoad", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 2);
        // TotalCounters/ProcessErrors/NoGreaseFlow. 
        // No child context. Drawn on the TotalCounters/ProcessErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsNoGreaseFlowGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsNoGreaseFlow", typeof(OnePlusDeviceModel), TotalCountersProcessErrorsGroup, 3);
        // TotalCounters/SystemErrors/BadWiring. 
        // No child context. Drawn on the TotalCounters/SystemErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsBadWiringGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsBadWiring", typeof(OnePlusDeviceModel), TotalCountersSystemErrorsGroup, 0);
        // TotalCounters/SystemErrors/ParamChecksum. 
        // No child context. Drawn on the TotalCounters/SystemErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsParamChecksumGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsParamChecksum", typeof(OnePlusDeviceModel), TotalCountersSystemErrorsGroup, 3);
        // TotalCounters/SystemErrors/LampOL. 
        // No child context. Drawn on the TotalCounters/SystemErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOLGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLampOL", typeof(OnePlusDeviceModel), TotalCountersSystemErrorsGroup, 1);
        // TotalCounters/SystemErrors/LampOC. 
        // No child context. Drawn on the TotalCounters/SystemErrors tab.
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOCGroup =
            DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLampOC", typeof(OnePlusDeviceModel), TotalCountersSystemErrorsGroup, 2);

        // DeviceEventModel: Static device events.
        public static readonly DeviceEventModel PowerOnEvent =
            DeviceItemModel.RegisterEvent("PowerOn", HistoryDataRelativeGroup, typeof(DeviceRelativeEventRecord),
            typeof(OnePlusDeviceModel), Zalrelio.RALVEREL.Core.Session.OnePlusDevice.PowerOnEvent, ConvertEvent, 50);
        /// <summary>
        /// The raw event is written with its full namespace because, inside this class, the bare
        /// name SupplyVoltageAboveLimitEvent resolves to this field itself rather than to the
        /// OnePlusDevice member brought in by using static. PowerOnEvent above does the same. Both
        /// use ConvertEvent, so their records carry a time but no text.
        /// </summary>
        public static readonly DeviceEventModel SupplyVoltageAboveLimitEvent =
            DeviceItemModel.RegisterEvent("SupplyVoltageAboveLimit", HistoryDataRelativeGroup, typeof(DeviceRelativeEventRecord),
            typeof(OnePlusDeviceModel), Zalrelio.RALVEREL.Core.Session.OnePlusDevice.SupplyVoltageAboveLimitEvent, ConvertEvent, 61);
        /// <summary>
        /// Communication events carry a user ID, so they go through ConvertUserIDEvent.
        /// LastAccessUserIDParameter and LastAccessTimestampParameter below read this same raw
        /// event list.
        /// </summary>
        public static readonly DeviceEventModel CommunicationEvent =
            DeviceItemModel.RegisterEvent("Communication", HistoryDataRelativeGroup, typeof(DeviceRelativeEventRecord),
            typeof(OnePlusDeviceModel), Zalrelio.RALVEREL.Core.Session.OnePlusDevice.CommunicationEvent, ConvertUserIDEvent, 51);
        /// <summary>
        /// The only event here that uses ConvertUserIDAccessLevelEvent, so its record text holds
        /// both the user ID and the access level.
        /// </summary>
        public static readonly DeviceEventModel AccessLevelAlteredEvent =
            DeviceItemModel.RegisterEvent("AccessLevelAltered", HistoryDataRelativeGroup, typeof(DeviceRelativeEventRecord),
            typeof(OnePlusDeviceModel), Zalrelio.RALVEREL.Core.Session.OnePlusDevice.AccessLevelAlteredEvent, ConvertUserIDAccessLevelEvent, 53);
        /// <summary>
        /// Uses the plain timestamp conversion, like PowerOn and SupplyVoltageAboveLimit.
        /// </summary>
        public static readonly DeviceEventModel PdVarChecksumErrorEvent =
            DeviceItemModel.RegisterEvent("PdVarChecksumError", HistoryDataRelativeGroup, typeof(DeviceRelativeEventRecord),
            typeof(OnePlusDeviceModel), Zalrelio.RALVEREL.Core.Session.OnePlusDevice.PdVarChecksumErrorEvent, ConvertEvent, 62);

        /// <summary>
        /// Converter for raw events that carry only a timestamp. It is an iterator, so nothing in
        /// its body runs until the caller enumerates the result, not even the cast of
        /// underlyingValues[0]. A wrong element type therefore shows up as InvalidCastException at
        /// enumeration, not at the call. It yields exactly one record per raw event, in source
        /// order, and each new enumeration walks the raw sequence again.
        /// </summary>
        protected static IEnumerable<DeviceRelativeEventRecord> ConvertEvent(
            DeviceItemModel item, IList underlyingValues) {
            var events = (IEnumerable<GilpEventRecord>)underlyingValues[0];

            foreach (var ev in events) {
                // Raw timestamps count minutes. 0 becomes TimeSpan.MinValue, the no-value marker
                // used throughout this class, and 90 becomes 1 h 30 min. The second argument is
                // null because these events have no text.
                yield return new DeviceRelativeEventRecord(ev.Timestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromMinutes(ev.Timestamp), null);
            }
        }

        /// <summary>
        /// Same shape and same lazy evaluation as ConvertEvent. The only difference is that each
        /// record's text is the raw event's UserID.
        /// </summary>
        protected static IEnumerable<DeviceRelativeEventRecord> ConvertUserIDEvent(
            DeviceItemModel item, IList underlyingValues) {
            var events = (IEnumerable<GilpUserIDEventRecord>)underlyingValues[0];

            foreach (var ev in events) {
                // The timestamp follows the ConvertEvent rule: 0 maps to MinValue, anything else
                // counts minutes.
                yield return new DeviceRelativeEventRecord(
                    ev.Timestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromMinutes(ev.Timestamp),
                    ev.UserID);
            }
        }
        /// <summary>
        /// The record text is built by string.Format as "{UserID}, {AccessLevel}", using each
        /// value's own text form. A null UserID formats as empty text, which would give a record
        /// starting with ", ". Like the other converters, the cast runs only once enumeration
        /// starts.
        /// </summary>
        private static IEnumerable<DeviceRelativeEventRecord> ConvertUserIDAccessLevelEvent(
            DeviceItemModel item, IList underlyingValues) {
            var events = (IEnumerable<GilpUserIDAccessLevelEventRecord>)underlyingValues[0];

            foreach (GilpUserIDAccessLevelEventRecord ev in events) {
                yield return new DeviceRelativeEventRecord(
                    ev.Timestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromMinutes(ev.Timestamp),
                    string.Format("{0}, {1}", ev.UserID, ev.AccessLevel));
            }
        }
        // DeviceErrorModel: Static device errors.
        public static readonly DeviceErrorModel ParamChecksumError =
            DeviceItemModel.RegisterError("ParamChecksum", HistoryDataRelativeGroup, typeof(DeviceRelativeErrorRecord),
            typeof(OnePlusDeviceModel), Zalrelio.RALVEREL.Core.Session.OnePlusDevice.ParamChecksumError, ConvertErrorError, 11);

        /// <summary>
        /// Converts the raw error history. Each GilpErrorRecord becomes one
        /// DeviceRelativeErrorRecord holding start, end and count. It is a lazy iterator like the
        /// event converters, with no filtering and no reordering.
        /// </summary>
        protected static IEnumerable<DeviceRelativeErrorRecord> ConvertErrorError(DeviceItemModel item, IList underlyingValues) {
            var errors = (IEnumerable<GilpErrorRecord>)underlyingValues[0];

            foreach (var err in errors) {
                // Start and end are converted independently, each with the 0-to-MinValue rule. A
                // raw record with start 30, end 0 and count 2 yields 30 min, MinValue and 2.
                yield return new DeviceRelativeErrorRecord(
                    err.StartTimestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromMinutes(err.StartTimestamp),
                    err.EndTimestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromMinutes(err.EndTimestamp),
                    err.Count);
            }
        }

        /// <summary>
        /// DeviceCommandModel: Static device commands.
        /// </summary>
        public static readonly DeviceCommandModel SetProductionDateCommand =
            DeviceItemModel.RegisterCommand("SetProductionDate", InfoDeviceGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { GilpDevice.ProductionDateParameter }, (item, value, underlyingValues) => {
                // Stores the current UTC time as minutes since GilpDevice.ProductionDateBase,
                // ignoring the incoming value. The cast to uint drops the fraction, so 12345.8
                // minutes is stored as 12345. ProductionDateParameter below reverses this by
                // adding the minutes back to the same base. The command passes
                // AccessLevel.Employee.
                underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalMinutes;
            }, null, null, AccessLevel.Employee, 21);
        /// <summary>
        /// Zeros four cycle counters in a single write. Indices 0 to 3 follow the array order:
        /// started, succeeded, failed, test. The reset counters and the time counters in the same
        /// TotalCounters group are not in the array, so this command leaves them untouched. With no
        /// predicate, it is always offered.
        /// </summary>
        public static readonly DeviceCommandModel ClearSystemCountersCommand = DeviceItemModel.RegisterCommand(
            "ClearSystemCounters", TotalCountersSystemCountersGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.TotalStartedCyclesParameter, OnePlusDevice.TotalSucceededCyclesParameter,
            OnePlusDevice.TotalFailedCyclesParameter, OnePlusDevice.TotalTestCyclesParameter },
            (item, value, underlyingValues) => {
                underlyingValues[0] = 0U;
                underlyingValues[1] = 0U;
                underlyingValues[2] = 0U;
                underlyingValues[3] = 0U;
            }, null, null, 12);
        /// <summary>
        /// Offered only while the raw remaining cycle time is non-zero. The predicate unboxes the
        /// value as uint, and C# unboxing needs the exact boxed type. The action writes 0U for the
        /// same reason, so the value stays a uint.
        /// </summary>
        public static readonly DeviceCommandModel ClearRemainingCycleTimeCommand = DeviceItemModel.RegisterCommand(
            "ClearRemainingCycleTime", DiagnosisGeneralGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.RemainingCycleTimeParameter }, (item, value, underlyingValues) => {
                underlyingValues[0] = 0U;
            }, (item, underlyingValues) => (uint)underlyingValues[0] != 0, null, 3);
        /// <summary>
        /// Same pattern for remaining revolutions, but this raw value is a ushort. The action
        /// writes (ushort)0, not a plain 0 that would box an int, and the predicate unboxes the
        /// slot as ushort and offers the command only when it is above 0.
        /// </summary>
        public static readonly DeviceCommandModel ClearRemainingRevolutionsCommand = DeviceItemModel.RegisterCommand(
            "ClearRemainingRevolutions", DiagnosisGeneralGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.RemainingRevolutionsParameter }, (item, value, underlyingValues) => {
                underlyingValues[0] = (ushort)0;
            }, (item, underlyingValues) => (ushort)underlyingValues[0] > 0, null, 5);
        /// <summary>
        /// Uses the overload that takes a single raw item rather than an array, so underlyingValues
        /// holds only ClearFramCommand. The action writes byte 1 there and ignores the incoming
        /// value. Unlike the array-based commands, no access level is passed in this call.
        /// </summary>
        public static readonly DeviceCommandModel MasterResetCommand =
            DeviceItemModel.RegisterCommand("MasterReset", InfoDeviceGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.ClearFramCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 100);
        /// <summary>
        /// The access level here is AccessLevel.SuperUser + 50, the same level
        /// AutomaticStateParameter passes below.
        /// </summary>
        public static readonly DeviceCommandModel SetAutomaticCommand =
            DeviceItemModel.RegisterCommand("SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.SetPumpOutputCommand, OnePlusDevice.SetLampOutputCommand,
            OnePlusDevice.TestCycleCommand }, (item, value, underlyingValues) => {
                // Returns pump and lamp to SetAutomatic and stops any test cycle with 0. There
                // is no predicate, so it is always offered at its access level.
                underlyingValues[0] = OnePlusOutputControl.SetAutomatic;
                underlyingValues[1] = OnePlusOutputControl.SetAutomatic;
                underlyingValues[2] = (byte)0;
            }, null, null, AccessLevel.SuperUser + 50);

        /// <summary>
        /// GlobalFlags comes first in this array, so the written items sit at indices 1 to 3. In
        /// SetAutomatic the same three items sit at 0 to 2. Keep this offset in mind when copying
        /// code between the two commands.
        /// </summary>
        public static readonly DeviceCommandModel SetManualCommand =
            DeviceItemModel.RegisterCommand("SetManual", DiagnosisOperatingModeManualGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.GlobalFlagsParameter, OnePlusDevice.SetPumpOutputCommand, OnePlusDevice.SetLampOutputCommand,
            OnePlusDevice.TestCycleCommand }, (item, value, underlyingValues) => {
                // Index 0, GlobalFlags, is read only by the predicate and is never written. The
                // outputs at indices 1 and 2 are set to SetManualOff, and the test cycle at index 3
                // is cleared.
                underlyingValues[1] = OnePlusOutputControl.SetManualOff;
                underlyingValues[2] = OnePlusOutputControl.SetManualOff;
                underlyingValues[3] = (byte)0;
            }, (item, underlyingValues) => {
                // Cases: PumpControlledManually set means offered, whatever the test-cycle flag
                // says. Neither flag set means offered. TestCycleRequested set without the manual
                // flag means withheld. So SetManual is held back only while a test cycle is
                // requested outside manual mode.
                return ((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.PumpControlledManually) ||
                    !((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.TestCycleRequested);
            }, null, AccessLevel.SuperUser);
        /// <summary>
        /// The access level is read from the raw TestCycleCommand's AccessLevelWrite.
        /// TestCycleStateParameter uses that same value, so the command, its state indicator and
        /// the raw item share one level. The predicate offers the command only while
        /// PumpControlledManually is clear. Flags holding only TestCycleRequested still allow a new
        /// start.
        /// </summary>
        public static readonly DeviceCommandModel StartTestCycleCommand =
            DeviceItemModel.RegisterCommand("StartTestCycle", DiagnosisOperatingModeTestCycleGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.GlobalFlagsParameter, OnePlusDevice.SetPumpOutputCommand, OnePlusDevice.SetLampOutputCommand,
            OnePlusDevice.TestCycleCommand }, (item, value, underlyingValues) => {
                // Starting a test cycle puts both outputs back to SetAutomatic and writes 1 to
                // the test cycle command.
                underlyingValues[1] = OnePlusOutputControl.SetAutomatic;
                underlyingValues[2] = OnePlusOutputControl.SetAutomatic;
                underlyingValues[3] = (byte)1;
            }, (item, underlyingValues) => !((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.PumpControlledManually),
            null, ((DeviceItem)OnePlusDevice.TestCycleCommand).AccessLevelWrite);
        /// <summary>
        /// Three raw items, each with its own role: GlobalFlags at 0 is read by the predicate, the
        /// current pump output at 1 decides the new value, and the pump set command at 2 receives
        /// the write.
        /// </summary>
        public static readonly DeviceCommandModel TogglePumpOutputCommand =
            DeviceItemModel.RegisterCommand("TogglePumpOutput", DiagnosisOutputControlPumpGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.GlobalFlagsParameter, OnePlusDevice.PumpOutputStateParameter, OnePlusDevice.SetPumpOutputCommand },
            (item, value, underlyingValues) => {
                // This tests the same High flag that PumpOutputStateParameter shows, so the toggle
                // reacts to the state the user sees.
                bool pumpOutputState = ((OnePlusOutput)underlyingValues[1]).Flags.HasFlag(OnePlusOutputFlags.High);
                // Index 1 is the current output state and index 2 the set command. A running
                // output is handed back with SetAutomatic, while a stopped one is forced with
                // SetManualOn. The predicate allows this only while the PumpControlledManually flag is set.
                underlyingValues[2] = pumpOutputState ? OnePlusOutputControl.SetAutomatic : OnePlusOutputControl.SetManualOn;
            }, (item, underlyingValues) => ((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.PumpControlledManually),
            null, AccessLevel.SuperUser);
        /// <summary>
        /// Built like the pump toggle but with the lamp items. Its predicate still tests the pump's
        /// PumpControlledManually flag, because no lamp-specific flag is read here.
        /// </summary>
        public static readonly DeviceCommandModel ToggleLampOutputCommand =
            DeviceItemModel.RegisterCommand("ToggleLampOutput", DiagnosisOutputControlLampGroup, typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.GlobalFlagsParameter, OnePlusDevice.LampOutputStateParameter, OnePlusDevice.SetLampOutputCommand },
            (item, value, underlyingValues) => {
                // The High flag of the lamp output at index 1 picks the value written to the lamp
                // set command at index 2.
                bool lampOutputState = ((OnePlusOutput)underlyingValues[1]).Flags.HasFlag(OnePlusOutputFlags.High);
                // Same pattern as the pump toggle: if the lamp is on, write SetAutomatic,
                // otherwise SetManualOn. Allowed only in manual mode.
                underlyingValues[2] = lampOutputState ? OnePlusOutputControl.SetAutomatic : OnePlusOutputControl.SetManualOn;
            }, (item, underlyingValues) => ((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.PumpControlledManually),
            null, AccessLevel.SuperUser);
        /// <summary>
        /// Each of the four load/save commands writes byte 1 to one raw command item and ignores
        /// the incoming value. This one passes no predicate and no access level.
        /// </summary>
        public static readonly DeviceCommandModel SaveFactoryCommand =
            DeviceItemModel.RegisterCommand("SaveFactory", ParametersLoadSaveGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.SaveFactoryCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 2);
        public static readonly DeviceCommandModel SaveCustomerCommand =
            DeviceItemModel.RegisterCommand("SaveCustomer", ParametersLoadSaveGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.SaveCustomerCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 0);
        /// <summary>
        /// The two restore commands pass an extra trailing true that the two save commands do not.
        /// </summary>
        public static readonly DeviceCommandModel RestoreFactoryCommand =
            DeviceItemModel.RegisterCommand("RestoreFactory", ParametersLoadSaveGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.RestoreFactoryCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 3, true);
        /// <summary>
        /// Same as RestoreFactory, including the trailing true, but it drives the raw
        /// RestoreCustomerCommand.
        /// </summary>
        public static readonly DeviceCommandModel RestoreCustomerCommand =
            DeviceItemModel.RegisterCommand("RestoreCustomer", ParametersLoadSaveGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.RestoreCustomerCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 1, true);
        /// <summary>
        /// The two history commands follow the same single-item pattern, writing byte 1 into their
        /// raw clear command.
        /// </summary>
        public static readonly DeviceCommandModel ClearErrorHistoryCommand =
            DeviceItemModel.RegisterCommand("ClearErrorHistory", HistoryCommandsGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.ClearErrorHistoryCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 0);
        public static readonly DeviceCommandModel ClearEventHistoryCommand =
            DeviceItemModel.RegisterCommand("ClearEventHistory", HistoryCommandsGroup, typeof(OnePlusDeviceModel),
            OnePlusDevice.ClearEventHistoryCommand, (item, value, underlyingValues) => {
                underlyingValues[0] = (byte)1;
            }, 1);

        // DeviceParameterModel: Static device parameters.            
        public static readonly DeviceParameterModel CurrentParamChecksumErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentParamChecksumErrors", TotalCountersSystemErrorsParamChecksumGroup,
            typeof(int), typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.ParamChecksumError }, ConvertCurrentXErrorsParameter, null, 2);
        /// <summary>
        /// Returns the Count of the first pending record in enumeration order and stops there. Any
        /// later pending record is ignored. With an empty list, or no pending record, the result
        /// stays 0. Example: records (3, finished), (5, pending), (2, pending) give 5.
        /// </summary>
        protected static object ConvertCurrentXErrorsParameter(DeviceItemModel item, IList underlyingValues) {
            IEnumerable<GilpErrorRecord> errors = (IEnumerable<GilpErrorRecord>)underlyingValues[0];
            int value = 0;
            foreach (GilpErrorRecord error in errors) {
                if (error.IsPending) {
                    value = error.Count;
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// Reads the same raw error list as CurrentParamChecksumErrors, but its converter looks
        /// only at records that are no longer pending.
        /// </summary>
        public static readonly DeviceParameterModel LargestParamChecksumErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestParamChecksumErrors", TotalCountersSystemErrorsParamChecksumGroup,
            typeof(int), typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.ParamChecksumError }, ConvertLargestXErrorsParameter, null, 3);
        /// <summary>
        /// Finds the highest Count among records that are not pending. It returns 0 when the list
        /// is empty, when every record is pending, or when all counts are 0 or below. Example: (4,
        /// finished), (9, pending), (7, finished) give 7. Unlike ConvertCurrentXErrorsParameter,
        /// this casts to IList, so the raw value must implement IList&lt;GilpErrorRecord&gt; and
        /// not just IEnumerable.
        /// </summary>
        protected static object ConvertLargestXErrorsParameter(DeviceItemModel item, IList underlyingValues) {
            IList<GilpErrorRecord> errors = (IList<GilpErrorRecord>)underlyingValues[0];
            int value = 0;
            foreach (GilpErrorRecord error in errors) {
                if (error.Count > value && !error.IsPending) {
                    value = error.Count;
                }
            }
            return value;
        }

        /// <summary>
        /// Pairs the error list with the total operating time so that the end of the largest error
        /// can be shown relative to the current operating time.
        /// </summary>
        public static readonly DeviceParameterModel LargestParamChecksumTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestParamChecksumTimestamp", TotalCountersSystemErrorsParamChecksumGroup,
            typeof(TimeSpan), typeof(OnePlusDeviceModel),
            new DeviceItem[] { OnePlusDevice.ParamChecksumError, OnePlusDevice.TotalOperatingTimeParameter }, ConvertLargestXTimestampParameter, null, 4);
        /// <summary>
        /// Picks the same record as ConvertLargestXErrorsParameter. Because the comparison is
        /// strict, the first of several equal maxima wins, and a count of 0 is never picked. It
        /// then returns that record's end in minutes minus the operating time in seconds. End 600
        /// min with operating time 43200 s (720 min) gives -2 h. With no qualifying record it
        /// returns MinValue. Here an EndTimestamp of 0 is not mapped to MinValue; it simply gives
        /// minus the operating time.
        /// </summary>
        protected static object ConvertLargestXTimestampParameter(
            DeviceItemModel item, IList underlyingValues) {
            IList<GilpErrorRecord> errors = (IList<GilpErrorRecord>)underlyingValues[0];
            // Operating time is a uint count of seconds, while error timestamps count minutes.
            // Both become TimeSpan before the subtraction, so the units line up.
            TimeSpan opTimespan = TimeSpan.FromSeconds((uint)underlyingValues[1]);
            TimeSpan value = TimeSpan.MinValue;
            int max = 0;
            foreach (GilpErrorRecord error in errors) {
                if (error.Count > max && !error.IsPending) {
                    max = error.Count;

                    value = TimeSpan.FromMinutes(error.EndTimestamp) - opTimespan;
                }
            }
            return value;
        }

        /// <summary>
        /// A plain pass-through of a raw counter, shown as long with no converter. The error
        /// counters below follow the same form, one per error group.
        /// </summary>
        public static readonly DeviceParameterModel TotalParamChecksumErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalParamChecksumErrors", TotalCountersSystemErrorsParamChecksumGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalParamChecksumErrorsParameter, 0);

        public static readonly DeviceParameterModel TotalPumpOLErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalPumpOLErrors", TotalCountersProcessErrorsPumpOLGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalPumpOLErrorsParameter, 0);

        public static readonly DeviceParameterModel TotalPumpOCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalPumpOCErrors", TotalCountersProcessErrorsPumpOCGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalPumpOCErrorsParameter, 0);

        public static readonly DeviceParameterModel TotalPumpSCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalPumpSCErrors", TotalCountersProcessErrorsPumpSCGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalPumpSCErrorsParameter, 0);

        public static readonly DeviceParameterModel TotalPumpRevTimeoutErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalPumpRevTimeoutErrors", TotalCountersProcessErrorsPumpRevTimeoutGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalPumpRevTimeoutErrorsParameter, 0);

        /// <summary>
        /// The lamp error counters sit under TotalCounters/SystemErrors, while the pump error
        /// counters above sit under ProcessErrors.
        /// </summary>
        public static readonly DeviceParameterModel TotalLampOLErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalLampOLErrors", TotalCountersSystemErrorsLampOLGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalLampOLErrorsParameter, 0);

        public static readonly DeviceParameterModel TotalLampOCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalLampOCErrors", TotalCountersSystemErrorsLampOCGroup,
            typeof(long), typeof(OnePlusDeviceModel), OnePlusDevice.TotalLampOCErrorsParameter, 0);

        /// <summary>
        /// Reverses SetProductionDateCommand: the raw value is minutes after
        /// GilpDevice.ProductionDateBase, converted to local time for display. Raw 1440 is one day
        /// after the base, and raw 0 shows DateTimeOffset.MinValue.
        /// </summary>
        public static readonly DeviceParameterModel ProductionDateParameter =
            DeviceItemModel.RegisterParameterReadOnly("ProductionDate", InfoDeviceGroup, typeof(DateTimeOffset),
            typeof(OnePlusDeviceModel), GilpDevice.ProductionDateParameter,
            (item, underlyingValues) => {
                // Unboxed as uint, which is the type SetProductionDateCommand writes into this
                // same raw item.
                uint productionDate = (uint)underlyingValues[0];
                return productionDate == 0 ? DateTimeOffset.MinValue :
                    (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(productionDate)).ToLocalTime();
            }, 20);
        /// <summary>
        /// Sorts the communication events newest first, keeps two, and returns the UserID of the
        /// older one, so the newest event is always skipped. Timestamps 50 (user A), 80 (B) and 120
        /// (C) give B. With fewer than two events the result is empty text. OrderByDescending is
        /// stable, so events with equal timestamps keep their source order.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessUserIDParameter =
            DeviceItemModel.RegisterParameterReadOnly("LastAccessUserID", InfoConnectionGroup, typeof(string),
            typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.CommunicationEvent },
            (item, underlyingValues) => {
                var userIDEvents = ((IEnumerable<GilpUserIDEventRecord>)underlyingValues[0]).
                    OrderByDescending(ev => ev.Timestamp).Take(2);

                // Count() and Last() each enumerate the deferred query, so the sort runs twice.
                // Both passes see the same two elements, so the result is unaffected.
                if (userIDEvents.Count() > 1)
                    return (string)userIDEvents.Last().UserID;
                else
                    return string.Empty;
            }, null, 0);
        /// <summary>
        /// Uses the same second-newest communication event as LastAccessUserID and gives its minute
        /// timestamp minus the operating time in seconds. An event at 100 min with operating time
        /// 9000 s (150 min) gives -50 min. With fewer than two events it returns MinValue.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LastAccessTimestamp", InfoConnectionGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.CommunicationEvent, OnePlusDevice.TotalOperatingTimeParameter },
            (item, underlyingValues) => {
                uint operatingTime = (uint)underlyingValues[1];
                // Index 0 is the event list and index 1 the operating time, following the item
                // array above.
                var userIDEvents = ((IEnumerable<GilpUserIDEventRecord>)underlyingValues[0]).OrderByDescending(ev => ev.Timestamp).Take(2);

                if (userIDEvents.Count() > 1)
                    return TimeSpan.FromMinutes(userIDEvents.Last().Timestamp) - TimeSpan.FromSeconds(operatingTime);
                else
                    return TimeSpan.MinValue;
            }, null, 1);
        /// <summary>
        /// Editable, unlike most InfoDevice entries. The read, write and check converters all take
        /// Fixed14ByteAsciiString as type argument, so all three work on one raw type.
        /// </summary>
        public static readonly DeviceParameterModel MachineIDParameter = DeviceItemModel.RegisterParameter("MachineID", InfoLocationGroup,
            typeof(string), typeof(OnePlusDeviceModel), OnePlusDevice.MachineIDParameter,
            ConvertFixedSizeAsciiString<Fixed14ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed14ByteAsciiString>,
            CanConvertFixedSizeAsciiString<Fixed14ByteAsciiString>, null, null, null, 5);

        /// <summary>
        /// True when the High flag is set on the raw pump output. PumpControlStateParameter reads
        /// the same raw item but tests its State field instead.
        /// </summary>
        public static readonly DeviceParameterModel PumpOutputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpOutputState", DiagnosisIOStatusGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.PumpOutputStateParameter,
            (item, underlyingValues) => ((OnePlusOutput)underlyingValues[0]).Flags.HasFlag(OnePlusOutputFlags.High), 3);
        /// <summary>
        /// Reads the same output as PumpOutputState but is true only for State 2.
        /// PumpOutputState reads the High flag.
        /// </summary>
        public static readonly DeviceParameterModel PumpControlStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpControlState", DiagnosisOutputControlPumpGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.PumpOutputStateParameter,
            (item, underlyingValues) => (byte)((OnePlusOutput)underlyingValues[0]).State == 2, AccessLevel.SuperUser, 1);
        /// <summary>
        /// Same High-flag reading for the lamp output. TogglePumpOutput and ToggleLampOutput base
        /// their choice on this same flag.
        /// </summary>
        public static readonly DeviceParameterModel LampOutputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("LampOutputState", DiagnosisIOStatusGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.LampOutputStateParameter,
            (item, underlyingValues) => ((OnePlusOutput)underlyingValues[0]).Flags.HasFlag(OnePlusOutputFlags.High), 5);
        /// <summary>
        /// Reads the same output as LampOutputState but is true only for State 2.
        /// LampOutputState reads the High flag.
        /// </summary>
        public static readonly DeviceParameterModel LampControlStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("LampControlState", DiagnosisOutputControlLampGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.LampOutputStateParameter,
            (item, underlyingValues) => (byte)((OnePlusOutput)underlyingValues[0]).State == 2, AccessLevel.SuperUser, 1);
        /// <summary>
        /// Shows DebouncedHigh as is, without the pullup correction that ControlInputStateParameter
        /// applies. Visibility here depends on AccessLevel.SuperUser.
        /// </summary>
        public static readonly DeviceParameterModel PumpRevolutionInputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpRevolutionInputState", DiagnosisIOStatusGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.PumpRevolutionInputStateParameter,
            (item, underlyingValues) => ((OnePlusDigitalInput)underlyingValues[0]).Flags.HasFlag(OnePlusDigInpFlags.DebouncedHigh), AccessLevel.SuperUser, 6);
        /// <summary>
        /// XOR of the input's DebouncedHigh flag with the pullup setting. With the pullup set, a
        /// clear flag reads as active, so the value shown is the logical state rather than the pin level.
        /// </summary>
        public static readonly DeviceParameterModel ControlInputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("ControlInputState", DiagnosisIOStatusGroup,
            typeof(bool), typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.ControlInputStateParameter, ControlInputPullupParameter },
            (item, underlyingValues) => ((OnePlusDigitalInput)underlyingValues[0]).Flags.HasFlag(OnePlusDigInpFlags.DebouncedHigh) != ((byte)underlyingValues[1] != 0), null, 2);
        /// <summary>
        /// Like the revolution input, it reads DebouncedHigh directly. No access level is passed.
        /// </summary>
        public static readonly DeviceParameterModel TestButtonInputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("TestButtonInputState", DiagnosisIOStatusGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.TestButtonInputStateParameter,
            (item, underlyingValues) => ((OnePlusDigitalInput)underlyingValues[0]).Flags.HasFlag(OnePlusDigInpFlags.DebouncedHigh), 9);
        /// <summary>
        /// The raw value is a boxed float. C# unboxing needs the exact type, so it is unboxed as
        /// float and only then widened to double; (double)underlyingValues[0] alone would throw
        /// InvalidCastException. The widened value then goes through RoundTo(0.1).
        /// </summary>
        public static readonly DeviceParameterModel PowerSupplyVoltageParameter =
            DeviceItemModel.RegisterParameterReadOnly("PowerSupplyVoltage", DiagnosisIOStatusGroup,
            typeof(double), typeof(OnePlusDeviceModel), OnePlusDevice.PowerSupplyVoltageParameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 0);
        /// <summary>
        /// Same float handling as the supply voltage. The access level is copied from the raw
        /// item's own AccessLevelRead.
        /// </summary>
        public static readonly DeviceParameterModel ClampVoltageParameter =
            DeviceItemModel.RegisterParameterReadOnly("ClampVoltage", DiagnosisIOStatusGroup,
            typeof(double), typeof(OnePlusDeviceModel), OnePlusDevice.ClampVoltageParameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), OnePlusDevice.ClampVoltageParameter.AccessLevelRead, 1);
        /// <summary>
        /// Same float-to-double handling with RoundTo(0.1) as the two voltages.
        /// </summary>
        public static readonly DeviceParameterModel PumpCurrentParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpCurrent", DiagnosisIOStatusGroup,
            typeof(double), typeof(OnePlusDeviceModel), OnePlusDevice.PumpCurrentParameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), 4);
        /// <summary>
        /// The cycle times are int-typed pass-throughs with no converter. CycleTime1 to CycleTime9
        /// pass trailing numbers 0 to 8, and CycleTime0 comes last with 9.
        /// SelectedCycleTimeParameter indexes them 0 to 9 by raw position instead.
        /// </summary>
        public static readonly DeviceParameterModel CycleTime1Parameter =
            DeviceItemModel.RegisterParameter("CycleTime1", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime1Parameter, 0);
        public static readonly DeviceParameterModel CycleTime2Parameter =
            DeviceItemModel.RegisterParameter("CycleTime2", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime2Parameter, 1);
        public static readonly DeviceParameterModel CycleTime3Parameter =
            DeviceItemModel.RegisterParameter("CycleTime3", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime3Parameter, 2);
        public static readonly DeviceParameterModel CycleTime4Parameter =
            DeviceItemModel.RegisterParameter("CycleTime4", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime4Parameter, 3);
        public static readonly DeviceParameterModel CycleTime5Parameter =
            DeviceItemModel.RegisterParameter("CycleTime5", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime5Parameter, 4);
        public static readonly DeviceParameterModel CycleTime6Parameter =
            DeviceItemModel.RegisterParameter("CycleTime6", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime6Parameter, 5);
        public static readonly DeviceParameterModel CycleTime7Parameter =
            DeviceItemModel.RegisterParameter("CycleTime7", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime7Parameter, 6);
        public static readonly DeviceParameterModel CycleTime8Parameter =
            DeviceItemModel.RegisterParameter("CycleTime8", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime8Parameter, 7);
        public static readonly DeviceParameterModel CycleTime9Parameter =
            DeviceItemModel.RegisterParameter("CycleTime9", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime9Parameter, 8);
        /// <summary>
        /// CycleTime0 is registered last, with 9. SelectedCycleTimeParameter still places it first
        /// in its array.
        /// </summary>
        public static readonly DeviceParameterModel CycleTime0Parameter =
            DeviceItemModel.RegisterParameter("CycleTime0", ParametersIntervalSwitchGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.CycleTime0Parameter, 9);
        /// <summary>
        /// Read side: the float is unboxed, widened and passed through RoundTo(0.1). Write side:
        /// the double is narrowed to float and passed through RoundTo(0.1f). The check returns null
        /// to accept a value when it IsMultipleOf(0.1), and otherwise returns a message built from
        /// Device_ValueTooPrecise with 0.1 filled in. So 12.5 passes and 12.55 gets the message.
        /// The numbers 0.1 and 60000d follow the check.
        /// </summary>
        public static readonly DeviceParameterModel AmountOfDelivery1Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery1", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery1Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                // A float cannot hold most decimal tenths exactly: 12.3f widens to about
                // 12.300000190734863. The read side's RoundTo(0.1) is applied to that widened
                // value before display.
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 0);
        /// <summary>
        /// Same converters, check and limits as AmountOfDelivery1; only the raw item and the
        /// trailing number differ. The same holds through AmountOfDelivery9.
        /// </summary>
        public static readonly DeviceParameterModel AmountOfDelivery2Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery2", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery2Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 1);
        public static readonly DeviceParameterModel AmountOfDelivery3Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery3", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery3Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 2);
        public static readonly DeviceParameterModel AmountOfDelivery4Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery4", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery4Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 3);
        public static readonly DeviceParameterModel AmountOfDelivery5Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery5", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery5Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 4);
        public static readonly DeviceParameterModel AmountOfDelivery6Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery6", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery6Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 5);
        public static readonly DeviceParameterModel AmountOfDelivery7Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery7", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery7Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 6);
        public static readonly DeviceParameterModel AmountOfDelivery8Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery8", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery8Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 7);
        public static readonly DeviceParameterModel AmountOfDelivery9Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery9", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery9Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 8);
        /// <summary>
        /// AmountOfDelivery0 takes the trailing 9, registered last like CycleTime0.
        /// SelectedAmountOfDeliveryParameter puts it at index 0.
        /// </summary>
        public static readonly DeviceParameterModel AmountOfDelivery0Parameter =
            DeviceItemModel.RegisterParameter("AmountOfDelivery0", ParametersDeliverySwitchGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.AmountOfDelivery0Parameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.1f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.1), null, 0.1, 60000d, 9);
        /// <summary>
        /// Same float pattern as the delivery amounts, but with a 0.01 step and 10d in place of
        /// 60000d. So 0.25 passes the check and 0.255 gets the Device_ValueTooPrecise message with
        /// 0.01.
        /// </summary>
        public static readonly DeviceParameterModel DeliveryPerRevolutionParameter =
            DeviceItemModel.RegisterParameter("DeliveryPerRevolution", ParametersDeliveryGeneralGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.DeliveryPerRevolutionParameter,
            (item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.01), (item, value, underlyingValues) => {
                underlyingValues[0] = ((float)(double)value).RoundTo(0.01f);
            }, (item, value, underlyingValues) => ((double)value).IsMultipleOf(0.01) ?
            null : string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooPrecise, 0.01), null, 0.01, 10d, 0);
        /// <summary>
        /// A plain int pass-through in the general parameters group.
        /// </summary>
        public static readonly DeviceParameterModel NumErrorsBeforeAlarmParameter =
            DeviceItemModel.RegisterParameter("NumErrorsBeforeAlarm", ParametersGeneralGeneralGroup,
            typeof(int), typeof(OnePlusDeviceModel), OnePlusDevice.NumErrorsBeforeAlarmParameter, 0);
        /// <summary>
        /// An int pass-through like its neighbours, but registered in ParametersSystemGeneralGroup
        /// rather than ParametersGeneralGeneralGroup.
        /// </summary>
        public static readonly DeviceParameterModel PumpRevolutionTimeoutParameter =
            DeviceItemModel.RegisterParameter("PumpRevolutionTimeout", ParametersSystemGeneralGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.PumpRevolutionTimeoutParameter, 1);
        /// <summary>
        /// Turns the three-valued lamp function into a bool. Normal and Extended both read as true,
        /// and only Disabled reads as false.
        /// </summary>
        public static readonly DeviceParameterModel LampEnabledParameter =
            DeviceItemModel.RegisterParameter("LampEnabled", ParametersGeneralGeneralGroup, typeof(bool),
            typeof(OnePlusDeviceModel), OnePlusDevice.LampFunctionParameter,
            (item, underlyingValues) => (OnePlusLampFunction)underlyingValues[0] != OnePlusLampFunction.Disabled,
            (item, value, underlyingValues) => {
                // Enabling writes plain Normal. If the lamp was in Extended, toggling it
                // off and on again drops the extended mode.
                underlyingValues[0] = (bool)value ? OnePlusLampFunction.Normal : OnePlusLampFunction.Disabled;
            }, null, null, 2);
        /// <summary>
        /// Reads the same raw lamp function as LampEnabled, showing true only for Extended.
        /// Together the two bools cover all three raw values: Disabled is false/false, Normal
        /// true/false, Extended true/true.
        /// </summary>
        public static readonly DeviceParameterModel ExtendedLampFunctionParameter =
            DeviceItemModel.RegisterParameter("ExtendedLampFunction", ParametersGeneralGeneralGroup, typeof(bool),
            typeof(OnePlusDeviceModel), new DeviceItem[] { LampFunctionParameter },
            (item, underlyingValues) => (OnePlusLampFunction)underlyingValues[0] == OnePlusLampFunction.Extended,
            (item, value, underlyingValues) => {
                // Clearing the extended flag writes Normal, not Disabled, so the lamp stays enabled. The
                // predicate below keeps this editable only while the lamp function is not Disabled.
                underlyingValues[0] = (bool)value ? OnePlusLampFunction.Extended : OnePlusLampFunction.Normal;
            }, null, null, (item, underlyingValues) =>
                (OnePlusLampFunction)underlyingValues[0] != OnePlusLampFunction.Disabled, null, null, null, 3);

        /// <summary>
        /// Reduces the control input function to two interval types: Disabled reads as Time, and
        /// any other value reads as TimeCommand. Writing TimeCommand over ActiveLow stores
        /// ActiveHigh. That flips CommandInputAction's comparison for the same pullup, so the shown
        /// action can change even though the interval type reads the same before and after.
        /// </summary>
        public static readonly DeviceParameterModel IntervalTypeParameter =
            DeviceItemModel.RegisterParameter("IntervalType", ParametersGeneralGeneralGroup, typeof(OnePlusIntervalType),
            typeof(OnePlusDeviceModel), ControlInputFunctionParameter,
            (item, underlyingValues) =>
                (OnePlusControlInputFunction)underlyingValues[0] == OnePlusControlInputFunction.Disabled ?
                OnePlusIntervalType.Time : OnePlusIntervalType.TimeCommand,
            (item, value, underlyingValues) => {
                // Only TimeCommand maps to ActiveHigh; every other value stores Disabled. On
                // read, both ActiveLow and ActiveHigh display as TimeCommand.
                underlyingValues[0] = (OnePlusIntervalType)value == OnePlusIntervalType.TimeCommand ?
                    OnePlusControlInputFunction.ActiveHigh : OnePlusControlInputFunction.Disabled;
            }, null, null, 4);
        /// <summary>
        /// Read cases for the comparison of (function is ActiveLow) with (pullup non-zero):
        /// ActiveLow with pullup 1 gives 1, ActiveLow with pullup 0 gives 0, ActiveHigh with pullup
        /// 1 gives 0, and ActiveHigh with pullup 0 gives 1. The 0 or 1 is cast straight to
        /// OnePlusInputAction. The predicate at the end keeps the item only while the function is
        /// not Disabled.
        /// </summary>
        public static readonly DeviceParameterModel CommandInputActionParameter =
            DeviceItemModel.RegisterParameter("CommandInputAction", ParametersGeneralGeneralGroup, typeof(OnePlusInputAction),
            typeof(OnePlusDeviceModel), new DeviceItem[] { ControlInputFunctionParameter, ControlInputPullupParameter },
            (item, underlyingValues) => (OnePlusInputAction)((((OnePlusControlInputFunction)underlyingValues[0] ==
                OnePlusControlInputFunction.ActiveLow) == ((byte)underlyingValues[1] != 0)) ? 1 : 0),
            (item, value, underlyingValues) => {
                // == and != have equal precedence and associate left, so this reads ((value ==
                // Start) != (pullup != 0)). A true result stores ActiveHigh and a false one
                // stores ActiveLow. This mirrors the read side, so a written action reads back
                // unchanged for the current pullup.
                underlyingValues[0] = ((OnePlusInputAction)value == OnePlusInputAction.Start != ((byte)underlyingValues[1] != 0)) ?
                    OnePlusControlInputFunction.ActiveHigh : OnePlusControlInputFunction.ActiveLow;
            }, null, null, null, (item, underlyingValues) =>
                (OnePlusControlInputFunction)underlyingValues[0] != OnePlusControlInputFunction.Disabled, null, null, 6);
        /// <summary>
        /// The read side looks only at the pullup: 0 reads as Power and any other value as Ground.
        /// The function is listed only for the write and for the predicate. Example: pullup 0 with
        /// ActiveHigh, then writing Ground, gives pullup 1 with ActiveLow, and CommandInputAction
        /// stays 1. Writing Ground again gives pullup 1 with ActiveHigh, and CommandInputAction
        /// becomes 0.
        /// </summary>
        public static readonly DeviceParameterModel CommandInputTypeParameter =
            DeviceItemModel.RegisterParameter("CommandInputType", ParametersGeneralGeneralGroup, typeof(OnePlusInputType),
            typeof(OnePlusDeviceModel), new DeviceItem[] { ControlInputPullupParameter, ControlInputFunctionParameter },
            (item, underlyingValues) =>
                (byte)underlyingValues[0] == 0 ? OnePlusInputType.Power : OnePlusInputType.Ground,
            (item, value, underlyingValues) => {
                // Index 0 here is the pullup and index 1 the function, the reverse of
                // CommandInputAction's order. Ground stores 1 and Power stores 0, matching
                // the read side, where 0 means Power.
                underlyingValues[0] = (OnePlusInputType)value == OnePlusInputType.Ground ? (byte)1 : (byte)0;
                // Every write toggles the function between ActiveLow and ActiveHigh, whatever its
                // old value. CommandInputAction is derived from both the pullup and the function,
                // so a write here changes its inputs together.
                underlyingValues[1] = (OnePlusControlInputFunction)underlyingValues[1] != OnePlusControlInputFunction.ActiveLow ?
                    OnePlusControlInputFunction.ActiveLow : OnePlusControlInputFunction.ActiveHigh;
            }, null, null, null, (item, underlyingValues) =>
                (OnePlusControlInputFunction)underlyingValues[1] != OnePlusControlInputFunction.Disabled, null, null, 5);
        /// <summary>
        /// A bool pass-through with no converter. It is the only rotary-switch setting in this
        /// group.
        /// </summary>
        public static readonly DeviceParameterModel RotarySwitchFunctionParameter =
            DeviceItemModel.RegisterParameter("RotarySwitchFunction", ParametersGeneralGeneralGroup, typeof(bool),
            typeof(OnePlusDeviceModel), OnePlusDevice.RotarySwitchFunctionParameter, 9);

        /// <summary>
        /// The four counters ClearSystemCountersCommand zeros are the first four of this group. The
        /// reset counters that follow keep their values through that command.
        /// </summary>
        public static readonly DeviceParameterModel TotalStartedCyclesParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalStartedCycles", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalStartedCyclesParameter, 0);
        public static readonly DeviceParameterModel TotalSucceededCyclesParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalSucceededCycles", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalSucceededCyclesParameter, 1);
        public static readonly DeviceParameterModel TotalFailedCyclesParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalFailedCycles", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalFailedCyclesParameter, 2);
        public static readonly DeviceParameterModel TotalTestCyclesParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalTestCycles", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalTestCyclesParameter, 3);
        /// <summary>
        /// Read-only long pass-through. Like the other reset counters, it is not part of
        /// ClearSystemCountersCommand.
        /// </summary>
        public static readonly DeviceParameterModel TotalResetsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalResets", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalResetsParameter, 4);
        public static readonly DeviceParameterModel TotalPowerOnResetsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalPowerOnResets", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalPowerOnResetsParameter, 5);
        public static readonly DeviceParameterModel TotalWatchdogResetsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalWatchdogResets", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalWatchdogResetsParameter, 6);
        public static readonly DeviceParameterModel TotalExternalResetsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalExternalResets", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalExternalResetsParameter, 7);
        public static readonly DeviceParameterModel TotalSoftwareResetsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalSoftwareResets", TotalCountersSystemCountersGroup, typeof(long),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalSoftwareResetsParameter, 8);
        /// <summary>
        /// Unboxed directly as double, so the raw item must already hold a double, not a float. The
        /// value then goes through RoundTo(1d).
        /// </summary>
        public static readonly DeviceParameterModel TotalFramAccessParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalFramAccess", TotalCountersSystemCountersGroup, typeof(double),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalFramAccessParameter,
            (item, underlyingValues) => ((double)underlyingValues[0]).RoundTo(1d), 9);
        /// <summary>
        /// RunningHours and TotalOperatingTime read the same raw uint of seconds and show it as
        /// TimeSpan in two different groups. 7200 gives 2 h.
        /// </summary>
        public static readonly DeviceParameterModel RunningHoursParameter =
            DeviceItemModel.RegisterParameterReadOnly("RunningHours", InfoDeviceGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalOperatingTimeParameter,
            (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), 22);
        /// <summary>
        /// The same seconds counter that the timestamp converters subtract from minute-based times.
        /// </summary>
        public static readonly DeviceParameterModel TotalOperatingTimeParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalOperatingTime", TotalCountersSystemCountersGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalOperatingTimeParameter,
            (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), 10);
        /// <summary>
        /// Same seconds-to-TimeSpan conversion as the operating time, applied to the pumping time
        /// counter.
        /// </summary>
        public static readonly DeviceParameterModel TotalPumpingTimeParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalPumpingTime", TotalCountersSystemCountersGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), OnePlusDevice.TotalPumpingTimeParameter,
            (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), 11);
        /// <summary>
        /// The raw timer is a byte of seconds, so it spans 0 to 255 s, at most 4 min 15 s. This
        /// parameter passes AccessLevel.Employee.
        /// </summary>
        public static readonly DeviceParameterModel PumpRevolutionTimeoutTimerParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpRevolutionTimeoutTimer", DiagnosisGeneralGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), OnePlusDevice.PumpRevolutionTimeoutTimerParameter,
            (item, underlyingValues) => TimeSpan.FromSeconds((byte)underlyingValues[0]), AccessLevel.Employee, 7);
        /// <summary>
        /// A uint of seconds. PhaseTimeParameter shows it in the WaitForEndCycleTime state, and
        /// ClearRemainingCycleTimeCommand writes it to 0.
        /// </summary>
        public static readonly DeviceParameterModel RemainingCycleTimeParameter =
            DeviceItemModel.RegisterParameterReadOnly("RemainingCycleTime", DiagnosisGeneralGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), OnePlusDevice.RemainingCycleTimeParameter,
            (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0]), 2);
        /// <summary>
        /// An int pass-through of the raw ushort that ClearRemainingRevolutionsCommand reads and
        /// zeros.
        /// </summary>
        public static readonly DeviceParameterModel RemainingRevolutionsParameter =
            DeviceItemModel.RegisterParameterReadOnly("RemainingRevolutions", DiagnosisGeneralGroup, typeof(int),
            typeof(OnePlusDeviceModel), OnePlusDevice.RemainingRevolutionsParameter, 4);

        public static readonly DeviceParameterModel PhaseTimeParameter =
            DeviceItemModel.RegisterParameterReadOnly("PhaseTime", DiagnosisGeneralGroup, typeof(TimeSpan),
            typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.RemainingCycleTimeParameter, PumpTimerParameter,
            OnePlusDevice.PumpStateParameter },
            (item, underlyingValues) => {
                // WaitForEndCycleTime shows the remaining cycle time as whole seconds. WaitForPumpCycleToEnd shows the pump
                // timer, which counts tenths of a second, so a raw 125 becomes 12.5 s. Any other
                // pump state yields TimeSpan.MinValue as the "no value" marker. The indices 0, 1
                // and 2 follow the array order: remaining cycle time, pump timer, pump state.
                return (OnePlusPumpState)underlyingValues[2] == OnePlusPumpState.WaitForEndCycleTime ?
                        TimeSpan.FromSeconds((uint)underlyingValues[0]) :
                        (OnePlusPumpState)underlyingValues[2] == OnePlusPumpState.WaitForPumpCycleToEnd ?
                        TimeSpan.FromSeconds((ushort)underlyingValues[1] / 10.0) : TimeSpan.MinValue;
            }, null, 1);
        /// <summary>
        /// An enum pass-through of the raw pump state, the same raw item PhaseTimeParameter uses to
        /// choose between its two timers.
        /// </summary>
        public static readonly DeviceParameterModel PumpStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpState", DiagnosisGeneralGroup, typeof(OnePlusPumpState),
            typeof(OnePlusDeviceModel), OnePlusDevice.PumpStateParameter, 0);

        /// <summary>
        /// Shows the raw rotary switch position itself as an int. SelectedCycleTimeParameter turns
        /// that same position into the chosen time.
        /// </summary>
        public static readonly DeviceParameterModel SelectedCycleTimePositionParameter =
            DeviceItemModel.RegisterParameterReadOnly("SelectedCycleTimePosition", DiagnosisCurrentRotarySwitchGroup,
            typeof(int), typeof(OnePlusDeviceModel), OnePlusDevice.SelectedCycleTimeParameter, 0);
        /// <summary>
        /// The raw position at index 10 picks one of the ten cycle times at indices 0 to 9, and
        /// Math.Min clamps it to 9. Position 3 reads CycleTime3, and position 12 reads CycleTime9.
        /// Because the array starts with CycleTime0, position n reads CycleTimen. The position is
        /// unboxed as byte and the time as ushort before widening to int.
        /// </summary>
        public static readonly DeviceParameterModel SelectedCycleTimeParameter =
            DeviceItemModel.RegisterParameterReadOnly("SelectedCycleTime", DiagnosisCurrentRotarySwitchGroup,
            typeof(int), typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.CycleTime0Parameter, OnePlusDevice.CycleTime1Parameter,
            OnePlusDevice.CycleTime2Parameter, OnePlusDevice.CycleTime3Parameter, OnePlusDevice.CycleTime4Parameter,
            OnePlusDevice.CycleTime5Parameter, OnePlusDevice.CycleTime6Parameter, OnePlusDevice.CycleTime7Parameter,
            OnePlusDevice.CycleTime8Parameter, OnePlusDevice.CycleTime9Parameter, OnePlusDevice.SelectedCycleTimeParameter },
            (item, underlyingValues) => (int)(ushort)underlyingValues[Math.Min((byte)underlyingValues[10], (byte)9)], null, 1);
        /// <summary>
        /// Shows the raw delivery selection position, the same raw item
        /// SelectedAmountOfDeliveryParameter uses as its index.
        /// </summary>
        public static readonly DeviceParameterModel SelectedAmountOfDeliveryPositionParameter =
            DeviceItemModel.RegisterParameterReadOnly("SelectedAmountOfDeliveryPosition", DiagnosisCurrentRotarySwitchGroup,
            typeof(int), typeof(OnePlusDeviceModel), OnePlusDevice.SelectedAmountOfDeliveryParameter, 2);
        /// <summary>
        /// Same clamped lookup as SelectedCycleTime, over the ten delivery amounts. The selected
        /// float is unboxed, widened and passed through RoundTo(0.1), like the single
        /// AmountOfDelivery parameters. Position 0 reads AmountOfDelivery0.
        /// </summary>
        public static readonly DeviceParameterModel SelectedAmountOfDeliveryParameter =
            DeviceItemModel.RegisterParameterReadOnly("SelectedAmountOfDelivery", DiagnosisCurrentRotarySwitchGroup,
            typeof(double), typeof(OnePlusDeviceModel), new DeviceItem[] { OnePlusDevice.AmountOfDelivery0Parameter,
            OnePlusDevice.AmountOfDelivery1Parameter, OnePlusDevice.AmountOfDelivery2Parameter, OnePlusDevice.AmountOfDelivery3Parameter,
            OnePlusDevice.AmountOfDelivery4Parameter, OnePlusDevice.AmountOfDelivery5Parameter, OnePlusDevice.AmountOfDelivery6Parameter,
            OnePlusDevice.AmountOfDelivery7Parameter, OnePlusDevice.AmountOfDelivery8Parameter, OnePlusDevice.AmountOfDelivery9Parameter,
            OnePlusDevice.SelectedAmountOfDeliveryParameter }, (item, underlyingValues) =>
            ((double)(float)underlyingValues[Math.Min((byte)underlyingValues[10], (byte)9)]).RoundTo(0.1), null, 3);

        /// <summary>
        /// LampState and LampMode are enum pass-throughs with no converter.
        /// </summary>
        public static readonly DeviceParameterModel LampStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("LampState", DiagnosisGeneralGroup, typeof(OnePlusLampState),
            typeof(OnePlusDeviceModel), OnePlusDevice.LampStateParameter, 10);
        public static readonly DeviceParameterModel LampModeParameter =
            DeviceItemModel.RegisterParameterReadOnly("LampMode", DiagnosisGeneralGroup, typeof(OnePlusLampMode),
            typeof(OnePlusDeviceModel), OnePlusDevice.LampModeParameter, 9);

        /// <summary>
        /// PartNumber and SerialNumber use Fixed11ByteAsciiString for all three converters, where
        /// MachineID uses the 14-byte type.
        /// </summary>
        public static readonly DeviceParameterModel PartNumberParameter =
            DeviceItemModel.RegisterParameter("PartNumber", InfoDeviceGroup, typeof(string), typeof(OnePlusDeviceModel),
            OnePlusDevice.PartNumberParameter, ConvertFixedSizeAsciiString<Fixed11ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Fixed11ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed11ByteAsciiString>, null, null, null, 0);
        public static readonly DeviceParameterModel SerialNumberParameter =
            DeviceItemModel.RegisterParameter("SerialNumber", InfoDeviceGroup, typeof(string), typeof(OnePlusDeviceModel),
            OnePlusDevice.SerialNumberParameter, ConvertFixedSizeAsciiString<Fixed11ByteAsciiString>,
            ConvertFixedSizeAsciiStringBack<Fixed11ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed11ByteAsciiString>, null, null, null, 1);
        /// <summary>
        /// The raw fixed ASCII value is passed to the System.Version constructor, so it must
        /// convert to string. That constructor throws for text that is not two to four
        /// dot-separated non-negative numbers, while "1.2" gives major 1, minor 2.
        /// </summary>
        public static readonly DeviceParameterModel HardwareVersionParameter =
            DeviceItemModel.RegisterParameterReadOnly("HardwareVersion", InfoDeviceGroup, typeof(Version),
            typeof(OnePlusDeviceModel), OnePlusDevice.HardwareVersionParameter,
            (item, underlyingValues) => new Version((Fixed5ByteAsciiString)underlyingValues[0]), 11);
        /// <summary>
        /// Same Version conversion as HardwareVersion, with the same exception behaviour on
        /// malformed text.
        /// </summary>
        public static readonly DeviceParameterModel LayoutVersionParameter =
            DeviceItemModel.RegisterParameterReadOnly("LayoutVersion", InfoDeviceGroup, typeof(Version),
            typeof(OnePlusDeviceModel), OnePlusDevice.LayoutVersionParameter,
            (item, underlyingValues) => new Version((Fixed5ByteAsciiString)underlyingValues[0]), 10);
        /// <summary>
        /// True while TimerActivated is set in the raw global flags.
        /// </summary>
        public static readonly DeviceParameterModel TimerActiveParameter =
            DeviceItemModel.RegisterParameterReadOnly("TimerActive", DiagnosisGeneralGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.GlobalFlagsParameter,
            (item, underlyingValues) => ((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.TimerActivated), 8);
        /// <summary>
        /// True only when neither PumpControlledManually nor TestCycleRequested is set. No flags
        /// gives true, and either flag alone gives false.
        /// </summary>
        public static readonly DeviceParameterModel AutomaticStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("AutomaticState", DiagnosisOperatingModeAutomaticGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.GlobalFlagsParameter,
            (item, underlyingValues) =>
            (((OnePlusGlobalFlags)underlyingValues[0] & OnePlusGlobalFlags.PumpControlledManually) == 0
            && !((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.TestCycleRequested)), AccessLevel.SuperUser + 50, 1);
        /// <summary>
        /// True whenever PumpControlledManually is set, even if TestCycleRequested is also set. In
        /// that case ManualState and TestCycleState both read true and AutomaticState reads false.
        /// </summary>
        public static readonly DeviceParameterModel ManualStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("ManualState", DiagnosisOperatingModeManualGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.GlobalFlagsParameter,
            (item, underlyingValues) =>
            ((OnePlusGlobalFlags)underlyingValues[0] & OnePlusGlobalFlags.PumpControlledManually) != 0, AccessLevel.SuperUser, 1);
        /// <summary>
        /// Reads TestCycleRequested alone. Its access level comes from the raw TestCycleCommand's
        /// AccessLevelWrite, like StartTestCycleCommand.
        /// </summary>
        public static readonly DeviceParameterModel TestCycleStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("TestCycleState", DiagnosisOperatingModeTestCycleGroup,
            typeof(bool), typeof(OnePlusDeviceModel), OnePlusDevice.GlobalFlagsParameter,
            (item, underlyingValues) => ((OnePlusGlobalFlags)underlyingValues[0]).HasFlag(OnePlusGlobalFlags.TestCycleRequested),
            ((DeviceItem)OnePlusDevice.TestCycleCommand).AccessLevelWrite, 1);

        /// <summary>
        /// The constructor is internal and the class abstract, so instances only come from derived
        /// types inside this assembly. Every argument, including both DeviceItem-keyed caches, goes
        /// unchanged to DeviceModel, and nothing else runs here.
        /// </summary>
        internal OnePlusDeviceModel(
                IDictionary<DeviceItem, object> itemConnectCache,
                IDictionary<DeviceItem, object> itemReadCache,
                AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion,
                string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion,
                    portName, commProtocolVersion, deviceType) {
        }
    }
}
