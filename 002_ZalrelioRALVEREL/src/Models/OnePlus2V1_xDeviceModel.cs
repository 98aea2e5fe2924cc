using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalrelio.RALVEREL.Models {
    /// <summary>
    /// Device Model for the 1-PLUS 2 V1.x controller.
    /// </summary>
    public abstract class OnePlus2V1_xDeviceModel : OnePlusDeviceModel {
        /// <summary>
        /// Gets the event that gets raised when a parameter has changed.
        /// </summary>
        public static readonly DeviceEventModel ParameterChangedEvent = DeviceItemModel.RegisterEvent(
            name: "ParameterChanged",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.ParameterChangedEvent,
            convertValueCallback: ConvertUserIDEvent,
            priority: 52);

        /// <summary>
        /// Gets the event that gets raised when the pump cycle starts.
        /// </summary>
        public static readonly DeviceEventModel StartPumpCycleEvent = DeviceItemModel.RegisterEvent(
            name: "StartPumpCycle",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.StartPumpCycleEvent,
            convertValueCallback: ConvertEvent,
            priority: 54);

        /// <summary>
        /// Gets the event that gets raised when the pump cycle ends.
        /// </summary>
        public static readonly DeviceEventModel EndPumpCycleEvent = DeviceItemModel.RegisterEvent(
            name: "EndPumpCycle",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.EndPumpCycleEvent,
            convertValueCallback: ConvertEvent,
            priority: 55);

        /// <summary>
        /// Gets the event that gets raised when the test input got triggered and set the device into the test cycle mode.
        /// </summary>
        public static readonly DeviceEventModel TestCycleStartedEvent = DeviceItemModel.RegisterEvent(
            name: "TestCycleStarted",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TestCycleStartedEvent,
            convertValueCallback: ConvertEvent,
            priority: 56);

        /// <summary>
        /// Gets the event that gets raised when the state of the low level switch changes.
        /// </summary>
        public static readonly DeviceEventModel LowLevelSwitchStateChangeEvent = DeviceItemModel.RegisterEvent(
            name: "LowLevelSwitchStateChange",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LowLevelSwitchStateChangeEvent,
            convertValueCallback: ConvertEvent,
            priority: 59);

        /// <summary>
        /// Gets the event that gets raised when the state of the block switch changes.
        /// </summary>
        public static readonly DeviceEventModel BlockSwitchStateChangeEvent = DeviceItemModel.RegisterEvent(
            name: "BlockSwitchStateChange",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BlockSwitchStateChangeEvent,
            convertValueCallback: ConvertEvent,
            priority: 60);

        /// <summary>
        /// Gets the event that gets raised when the greased point timer was activated.
        /// </summary>
        public static readonly DeviceEventModel TimerActivatedEvent = DeviceItemModel.RegisterEvent(
            name: "TimerActivated",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TimerActivatedEvent,
            convertValueCallback: ConvertEvent,
            priority: 57);

        /// <summary>
        /// Gets the event that gets raised when the greased point timer was deactivated.
        /// </summary>
        public static readonly DeviceEventModel TimerDeactivatedEvent = DeviceItemModel.RegisterEvent(
            name: "TimerDeactivated",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeEventRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TimerDeactivatedEvent,
            convertValueCallback: ConvertEvent,
            priority: 58);

        /// <summary>
        /// Gets the 'pump current low' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpOLError = DeviceItemModel.RegisterError(
            name: "PumpOL",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpOLError,
            convertValueCallback: ConvertErrorError,
            priority: 5);

        /// <summary>
        /// Gets the 'pump current high' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpOCError = DeviceItemModel.RegisterError(
            name: "PumpOC",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpOCError,
            convertValueCallback: ConvertErrorError,
            priority: 6);

        /// <summary>
        /// Gets the 'pump current short circuit' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpSCError = DeviceItemModel.RegisterError(
            name: "PumpSC",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpSCError,
            convertValueCallback: ConvertErrorError,
            priority: 7);

        /// <summary>
        /// Gets the 'pump revolution timeout' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpRevTimeoutError = DeviceItemModel.RegisterError(
            name: "PumpRevTimeout",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpRevTimeoutError,
            convertValueCallback: ConvertErrorError,
            priority: 4);

        /// <summary>
        /// Gets the 'lamp current low' error.
        /// </summary>
        public static readonly DeviceErrorModel LampOLError = DeviceItemModel.RegisterError(
            name: "LampOL",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LampOLError,
            convertValueCallback: ConvertErrorError,
            priority: 9);

        /// <summary>
        /// Gets the 'lamp current high' error.
        /// </summary>
        public static readonly DeviceErrorModel LampOCError = DeviceItemModel.RegisterError(
            name: "LampOC",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LampOCError,
            convertValueCallback: ConvertErrorError,
            priority: 10);

        /// <summary>
        /// Gets the 'low level' error.
        /// </summary>
        public static readonly DeviceErrorModel LowLevelError = DeviceItemModel.RegisterError(
            name: "LowLevel",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LowLevelError,
            convertValueCallback: ConvertErrorError,
            priority: 0);

        /// <summary>
        /// Gets the 'empty reservoir' error.
        /// </summary>
        public static readonly DeviceErrorModel EmptyReservoirError = DeviceItemModel.RegisterError(
            name: "EmptyReservoir",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.EmptyReservoirError,
            convertValueCallback: ConvertErrorError,
            priority: 1);

        /// <summary>
        /// Gets the 'block switch open load' error.
        /// </summary>
        public static readonly DeviceErrorModel BlockSwitchOpenLoadError = DeviceItemModel.RegisterError(
            name: "BlockSwitchOpenLoad",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BlockSwitchOpenLoadError,
            convertValueCallback: ConvertErrorError,
            priority: 2);

        /// <summary>
        /// Gets the 'no grease flow' error.
        /// </summary>
        public static readonly DeviceErrorModel NoGreaseFlowError = DeviceItemModel.RegisterError(
            name: "NoGreaseFlow",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.NoGreaseFlowError,
            convertValueCallback: ConvertErrorError,
            priority: 3);

        /// <summary>
        /// Gets the 'bad wiring' error.
        /// </summary>
        public static readonly DeviceErrorModel BadWiringError = DeviceItemModel.RegisterError(
            name: "BadWiring",
            displayGroup: DeviceModel.HistoryDataRelativeGroup,
            treeValueType: typeof(DeviceRelativeErrorRecord),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BadWiringError,
            convertValueCallback: ConvertErrorError,
            priority: 8);

        /// <summary>
        /// Gets the command to clear the pending system errors.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingSystemErrorsCommand = DeviceItemModel.RegisterCommand(
            name: "ClearPendingSystemErrors",
            displayGroup: DeviceModel.DiagnosisPendingSystemErrorsGroup,
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueBackCallback: (item, value, underlyingValues) => {
                // Removes only the four system-error flags (parameter checksum, lamp current low,
                // lamp current high, bad wiring) from the pending value and keeps every other flag
                // as it was. This command and the process-errors command write to the same
                // PendingErrorsParameter, so each one must rebuild the whole value from the
                // current read instead of writing a fixed constant. Writing a constant would wipe
                // out the other group's pending flags. For example, if LowLevelError and
                // BadWiringError are both pending, only LowLevelError remains afterwards. This set
                // of four must stay the same as the set kept at line 266, and the same as the
                // flags shown in DiagnosisPendingSystemErrorsGroup.
                underlyingValues[0] = ((OnePlus2V1_1PendingErrors)underlyingValues[0] & ~(OnePlus2V1_1PendingErrors.ParamChecksumError | OnePlus2V1_1PendingErrors.LampOLError | OnePlus2V1_1PendingErrors.LampOCError | OnePlus2V1_1PendingErrors.BadWiringError));
            });

        /// <summary>
        /// Gets the command to clear the pending process errors.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingProcessErrorsCommand = DeviceItemModel.RegisterCommand(
            name: "ClearPendingProcessErrors",
            displayGroup: DeviceModel.DiagnosisPendingProcessErrorsGroup,
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueBackCallback: (item, value, underlyingValues) => {
                // Clears every pending-error flag except the four system-error flags (parameter
                // checksum, lamp current low, lamp current high, bad wiring), so process errors
                // are cleared and system errors are left alone. The mask is the exact set the
                // system-errors command at line 254 removes. The two commands are complements over
                // the same set, so adding a flag to one mask means adding it to the other as well.
                // Otherwise that flag would be cleared by both commands, or by neither. For
                // example, if the pending value holds LowLevelError, NoGreaseFlowError and
                // LampOCError, only LampOCError survives this command. The value in
                // underlyingValues[0] must be a boxed OnePlus2V1_1PendingErrors, because the
                // direct cast is an unboxing conversion.
                underlyingValues[0] = ((OnePlus2V1_1PendingErrors)underlyingValues[0] & (OnePlus2V1_1PendingErrors.ParamChecksumError | OnePlus2V1_1PendingErrors.LampOLError | OnePlus2V1_1PendingErrors.LampOCError | OnePlus2V1_1PendingErrors.BadWiringError));
            });

        /// <summary>
        /// Gets the 'current pump current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpOLErrors",
            displayGroup: TotalCountersProcessErrorsPumpOLGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOLError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest pump current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOLErrors",
            displayGroup: TotalCountersProcessErrorsPumpOLGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOLError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest pump current low timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOLTimestamp",
            displayGroup: TotalCountersProcessErrorsPumpOLGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOLError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current pump current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpOCErrors",
            displayGroup: TotalCountersProcessErrorsPumpOCGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOCError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest pump current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOCErrors",
            displayGroup: TotalCountersProcessErrorsPumpOCGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOCError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest pump current high timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOCTimestamp",
            displayGroup: TotalCountersProcessErrorsPumpOCGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOCError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current pump current short circuit errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpSCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpSCErrors",
            displayGroup: TotalCountersProcessErrorsPumpSCGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpSCError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest pump current short circuit errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpSCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpSCErrors",
            displayGroup: TotalCountersProcessErrorsPumpSCGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpSCError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest pump current short circuit timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpSCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpSCTimestamp",
            displayGroup: TotalCountersProcessErrorsPumpSCGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpSCError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current pump revolution timeout errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpRevTimeoutErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpRevTimeoutErrors",
            displayGroup: TotalCountersProcessErrorsPumpRevTimeoutGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpRevTimeoutError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest pump revolution timeout errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpRevTimeoutErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpRevTimeoutErrors",
            displayGroup: TotalCountersProcessErrorsPumpRevTimeoutGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpRevTimeoutError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest pump revolution timeout timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpRevTimeoutTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpRevTimeoutTimestamp",
            displayGroup: TotalCountersProcessErrorsPumpRevTimeoutGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpRevTimeoutError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current lamp current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLampOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentLampOLErrors",
            displayGroup: TotalCountersSystemErrorsLampOLGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOLError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest lamp current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOLErrors",
            displayGroup: TotalCountersSystemErrorsLampOLGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOLError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest lamp current low timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOLTimestamp",
            displayGroup: TotalCountersSystemErrorsLampOLGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOLError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current lamp current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentLampOCErrors",
            displayGroup: TotalCountersSystemErrorsLampOCGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOCError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest lamp current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOCErrors",
            displayGroup: TotalCountersSystemErrorsLampOCGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOCError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest lamp current high timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOCTimestamp",
            displayGroup: TotalCountersSystemErrorsLampOCGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOCError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current low level errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentLowLevelErrors",
            displayGroup: TotalCountersProcessErrorsLowLevelGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LowLevelError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest low level errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLowLevelErrors",
            displayGroup: TotalCountersProcessErrorsLowLevelGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LowLevelError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest low level timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLowLevelTimestamp",
            displayGroup: TotalCountersProcessErrorsLowLevelGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LowLevelError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current empty reservoir errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentEmptyReservoirErrors",
            displayGroup: TotalCountersProcessErrorsEmptyReservoirGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.EmptyReservoirError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest empty reservoir errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestEmptyReservoirErrors",
            displayGroup: TotalCountersProcessErrorsEmptyReservoirGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.EmptyReservoirError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest empty reservoir timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestEmptyReservoirTimestamp",
            displayGroup: TotalCountersProcessErrorsEmptyReservoirGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.EmptyReservoirError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current block switch open load errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentBlockSwitchOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentBlockSwitchOpenLoadErrors",
            displayGroup: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BlockSwitchOpenLoadError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest block switch open load errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBlockSwitchOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBlockSwitchOpenLoadErrors",
            displayGroup: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BlockSwitchOpenLoadError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest block switch open load timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBlockSwitchOpenLoadTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBlockSwitchOpenLoadTimestamp",
            displayGroup: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BlockSwitchOpenLoadError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current no grease errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentNoGreaseFlowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentNoGreaseFlowErrors",
            displayGroup: TotalCountersProcessErrorsNoGreaseFlowGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NoGreaseFlowError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest no grease errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestNoGreaseFlowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestNoGreaseFlowErrors",
            displayGroup: TotalCountersProcessErrorsNoGreaseFlowGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NoGreaseFlowError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest no grease timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestNoGreaseFlowTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestNoGreaseFlowTimestamp",
            displayGroup: TotalCountersProcessErrorsNoGreaseFlowGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NoGreaseFlowError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'current bad wiring errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentBadWiringErrors",
            displayGroup: TotalCountersSystemErrorsBadWiringGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BadWiringError },
            convertValueCallback: ConvertCurrentXErrorsParameter,
            priority: 2);

        /// <summary>
        /// Gets the 'largest bad wiring errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBadWiringErrors",
            displayGroup: TotalCountersSystemErrorsBadWiringGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BadWiringError },
            convertValueCallback: ConvertLargestXErrorsParameter,
            priority: 3);

        /// <summary>
        /// Gets the 'largest bad wiring timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBadWiringTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBadWiringTimestamp",
            displayGroup: TotalCountersSystemErrorsBadWiringGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BadWiringError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: ConvertLargestXTimestampParameter,
            priority: 4);

        /// <summary>
        /// Gets the 'total low level errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalLowLevelErrors",
            displayGroup: TotalCountersProcessErrorsLowLevelGroup,
            valueType: typeof(long),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalLowLevelErrorsParameter);

        /// <summary>
        /// Gets the 'total empty reservoir errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalEmptyReservoirErrors",
            displayGroup: TotalCountersProcessErrorsEmptyReservoirGroup,
            valueType: typeof(long),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalEmptyReservoirErrorsParameter);

        /// <summary>
        /// Gets the 'total block switch open load errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalBlockSwitchOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalBlockSwitchOpenLoadErrors",
            displayGroup: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            valueType: typeof(long),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalBlockSwitchOpenLoadErrorsParameter);

        /// <summary>
        /// Gets the 'total no grease flow errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalNoGreaseFlowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalNoGreaseFlowErrors",
            displayGroup: TotalCountersProcessErrorsNoGreaseFlowGroup,
            valueType: typeof(long),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalNoGreaseFlowErrorsParameter,
            minAccessLevel: AccessLevel.Level150);

        /// <summary>
        /// Gets the 'total bad wiring errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalBadWiringErrors",
            displayGroup: TotalCountersSystemErrorsBadWiringGroup,
            valueType: typeof(long),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalBadWiringErrorsParameter);

        /// <summary>
        /// Gets the LastChangeUserID parameter.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LastChangeUserID",
            displayGroup: InfoConnectionGroup,
            valueType: typeof(string),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.ParameterChangedEvent },
            convertValueCallback: (item, underlyingValues) => {
                // Index 0 is the ParameterChanged event history, passed as a sequence of
                // GilpUserIDEventRecord. This cast throws if the underlying value has any other
                // element type. The newest event by Timestamp is chosen with the same ordering as
                // LastChangeTimestamp, so both parameters describe the same change.
                var lastChange = ((IEnumerable<GilpUserIDEventRecord>)underlyingValues[0]).OrderByDescending(ev => ev.Timestamp).Take(1);
                // With no recorded parameter changes, the sequence is empty and First() is
                // skipped. Because Take(1) comes after the sort, Count() is never more than one.
                if (lastChange.Count() > 0) {
                    // UserID is cast to string, so the value must actually be a string. A null
                    // UserID passes through as null, and in that case the empty-string fallback
                    // below does not apply.
                    return (string)lastChange.First().UserID;
                }
                // The empty string stands for "no parameter change recorded". It is also what the
                // user sees when the history is empty.
                return string.Empty;
            },
            priority: 2);

        /// <summary>
        /// Gets the LastChangeTimestamp parameter.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LastChangeTimestamp",
            displayGroup: InfoConnectionGroup,
            valueType: typeof(TimeSpan),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.ParameterChangedEvent, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertValueCallback: (item, underlyingValues) => {
                // The total operating time must arrive as a boxed uint, because this unboxing cast
                // fails on any other boxed numeric type. Index 1 matches the second entry in
                // underlyingItems, so the order of that array and these indexes must stay
                // together.
                var totalOperatingTime = (uint)underlyingValues[1];
                // Sorting newest-first and taking one picks the most recent parameter change.
                // OrderByDescending is stable, so when two events share a timestamp, the one that
                // comes first in the source sequence wins. The same choice is made at line 726,
                // which keeps the shown user ID and the shown timestamp pointing at the same
                // event. Changing the selection rule in one place only would break that pairing.
                var lastChange = ((IEnumerable<GilpUserIDEventRecord>)underlyingValues[0]).OrderByDescending(ev => ev.Timestamp).Take(1);
                // An empty history leaves the sequence empty. That case falls through to the
                // sentinel below instead of calling First(), which would throw.
                if (lastChange.Count() > 0) {
                    // The event timestamp is read as minutes and the total operating time as
                    // seconds. Both are converted to TimeSpan before subtracting, so the units
                    // line up. The result is the event's position relative to the current
                    // operating time. A change made before now gives a negative span. For example,
                    // an event at timestamp 100 (100 minutes) with a total operating time of 7200
                    // seconds (120 minutes) gives -20 minutes, meaning the change happened 20
                    // operating minutes ago. Swapping the conversion methods would mix up the two
                    // units.
                    return (TimeSpan.FromMinutes(lastChange.First().Timestamp) -
                        TimeSpan.FromSeconds(totalOperatingTime));
                }
                // TimeSpan.MinValue marks "no recorded parameter change", because no real relative
                // offset can equal it. Code that displays or formats this parameter has to
                // recognise this value instead of treating it as a real time.
                return TimeSpan.MinValue;
            },
            priority: 3);

        /// <summary>
        /// Gets the block switch input state parameter.
        /// </summary>
        public static readonly DeviceParameterModel BlockSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "BlockSwitchInputState",
            displayGroup: DiagnosisIOStatusGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BlockSwitchInputStateParameter,
            convertValueCallback: (item, underlyingValues) => (bool)underlyingValues[0],
            minAccessLevel: AccessLevel.Level150,
            priority: 8);

        /// <summary>
        /// Gets the low level switch input state parameter.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LowLevelSwitchInputState",
            displayGroup: DiagnosisIOStatusGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LowLevelSwitchInputStateParameter,
            convertValueCallback: (item, underlyingValues) => (bool)underlyingValues[0],
            minAccessLevel: AccessLevel.Level150,
            priority: 7);

        /// <summary>
        /// Gets the block switch installed parameter.
        /// </summary>
        public static readonly DeviceParameterModel BlockSwitchInstalledParameter = DeviceItemModel.RegisterParameter(
            name: "BlockSwitchInstalled",
            displayGroup: ParametersGeneralGeneralGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.NumOfCyclesPerBlockSwitchStateChangeParameter,
            convertValueCallback: (item, underlyingValues) => ((byte)underlyingValues[0] != 0),
            convertValueBackCallback: (item, value, underlyingValues) => underlyingValues[0] = ((bool)value ? (byte)3 : (byte)0),
            priority: 7);

        /// <summary>
        /// Gets the numer of cycles per block switch detection parameter.
        /// </summary>
        public static readonly DeviceParameterModel NumOfCyclesPerBlockSwitchStateChangeParameter = DeviceItemModel.RegisterParameter(
            name: "NumOfCyclesPerBlockSwitchStateChange",
            displayGroup: ParametersGeneralGeneralGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NumOfCyclesPerBlockSwitchStateChangeParameter },
            convertValueCallback: (item, underlyingValues) => (int)(byte)underlyingValues[0],
            convertValueBackCallback: (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
            isItemVisibleCallback: (item, underlyingValues) => (byte)underlyingValues[0] != 0,
            minValue: 1,
            maxValue: 40,
            priority: 8);

        /// <summary>
        /// Gets the grease left after low level parameter.
        /// </summary>
        public static readonly DeviceParameterModel GreaseLeftAfterLowLevelParameter = DeviceItemModel.RegisterParameter(
            name: "GreaseLeftAfterLowLevel", 
            displayGroup: ParametersGeneralGeneralGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.GreaseLeftAfterLowLevelParameter,
            priority: 1);

        /// <summary>
        /// Gets the pump revolutions until reservoir empty parameter.
        /// </summary>
        public static readonly DeviceParameterModel PumpRevsUntilReservoirEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PumpRevsUntilReservoirEmpty",
            displayGroup: DiagnosisGeneralGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpRevsUntilReservoirEmptyParameter,
            priority: 6);

        /// <summary>
        /// Gets the 'parameter check sum error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingParamChecksumErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingParamChecksumError",
            displayGroup: DiagnosisPendingSystemErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.ParamChecksumError),
            priority: 3);

        /// <summary>
        /// Gets the 'pump current low error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpOLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpOLError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpOLError),
            priority: 5);

        /// <summary>
        /// Gets the 'pump current high error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpOCError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpOCError),
            priority: 6);

        /// <summary>
        /// Gets the 'pump current short circuit error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpSCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpSCError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpSCError),
            priority: 7);

        /// <summary>
        /// Gets the pump revolution timeout error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpRevTimeoutErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpRevTimeoutError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpRevTimeoutError),
            priority: 4);

        /// <summary>
        /// Gets the lamp current low error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingLampOLError",
            displayGroup: DiagnosisPendingSystemErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.LampOLError),
            priority: 1);

        /// <summary>
        /// Gets the lamp current high error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingLampOCError",
            displayGroup: DiagnosisPendingSystemErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.LampOCError),
            priority: 2);

        /// <summary>
        /// Gets the low level error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingLowLevelErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingLowLevelError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.LowLevelError),
            priority: 0);

        /// <summary>
        /// Gets the empty reservoir error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingEmptyReservoirError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.EmptyReservoirError),
            priority: 1);

        /// <summary>
        /// Gets the block switch open load error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingBlockSwitchOpenLoadErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingBlockSwitchOpenLoadError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.BlockSwitchOpenLoadError),
            priority: 2);

        /// <summary>
        /// Gets the no grease flow error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingNoGreaseFlowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingNoGreaseFlowError",
            displayGroup: DiagnosisPendingProcessErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.NoGreaseFlowError),
            priority: 3);

        /// <summary>
        /// Gets the bad wiring error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingBadWiringErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingBadWiringError",
            displayGroup: DiagnosisPendingSystemErrorsGroup,
            valueType: typeof(bool),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertValueCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.BadWiringError),
            priority: 0);

        /// <summary>
        /// Gets the number of cycles since the last block switch state change parameter.
        /// </summary>
        public static readonly DeviceParameterModel NumOfCyclesSinceLastBlockSwitchStateChangeParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "NumOfCyclesSinceLastBlockSwitchStateChange",
            displayGroup: DiagnosisGeneralGroup,
            valueType: typeof(int),
            deviceType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NumOfCyclesSinceLastBlockSwitchStateChangeParameter, OnePlus2V1_xDevice.NumOfCyclesPerBlockSwitchStateChangeParameter },
            convertValueCallback: (item, underlyingValues) => (int)(byte)underlyingValues[0],
            isItemVisibleCallback: (item, underlyingValues) => ((byte)underlyingValues[1] > 0),
            minAccessLevel: AccessLevel.Level50,
            priority: 11);

        /// <summary>
        /// Initializes a new instance of the <see cref="OnePlus2V1_xDeviceModel" /> class.
        /// </summary>
        /// <param name="itemConnectCache">The connect cache of the device items.</param>
        /// <param name="itemReadCache">The read cache of the device items.</param>
        /// <param name="accessLevel">The current access level of the device.</param>
        /// <param name="userID">The user ID of the device.</param>
        /// <param name="connectTime">The connect time of the device.</param>
        /// <param name="firmwareVersion">The firmware version of the device.</param>
        /// <param name="portName">The port name of the device.</param>
        /// <param name="commProtocolVersion">The communication protocol version of the device.</param>
        /// <param name="deviceType">The device type of the device.</param>
        internal OnePlus2V1_xDeviceModel(
            System.Collections.Generic.IDictionary<Core.Session.DeviceItem, object> itemConnectCache, 
            System.Collections.Generic.IDictionary<Core.Session.DeviceItem, object> itemReadCache, 
            Security.AccessLevel accessLevel,
            string userID, 
            DateTimeOffset connectTime, 
            Version firmwareVersion, 
            string portName, 
            Version commProtocolVersion, 
            Security.DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType) {
        }
    }
}
