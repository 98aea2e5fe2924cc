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
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.ParameterChangedEvent,
            convertCallback: ConvertUserIDEvent,
            displayIndex: 52);

        /// <summary>
        /// Gets the event that gets raised when the pump cycle starts.
        /// </summary>
        public static readonly DeviceEventModel StartPumpCycleEvent = DeviceItemModel.RegisterEvent(
            name: "StartPumpCycle",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.StartPumpCycleEvent,
            convertCallback: ConvertEvent,
            displayIndex: 54);

        /// <summary>
        /// Gets the event that gets raised when the pump cycle ends.
        /// </summary>
        public static readonly DeviceEventModel EndPumpCycleEvent = DeviceItemModel.RegisterEvent(
            name: "EndPumpCycle",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.EndPumpCycleEvent,
            convertCallback: ConvertEvent,
            displayIndex: 55);

        /// <summary>
        /// Gets the event that gets raised when the test input got triggered and set the device into the test cycle mode.
        /// </summary>
        public static readonly DeviceEventModel TestCycleStartedEvent = DeviceItemModel.RegisterEvent(
            name: "TestCycleStarted",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TestCycleStartedEvent,
            convertCallback: ConvertEvent,
            displayIndex: 56);

        /// <summary>
        /// Gets the event that gets raised when the state of the low level switch changes.
        /// </summary>
        public static readonly DeviceEventModel LowLevelSwitchStateChangeEvent = DeviceItemModel.RegisterEvent(
            name: "LowLevelSwitchStateChange",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LowLevelSwitchStateChangeEvent,
            convertCallback: ConvertEvent,
            displayIndex: 59);

        /// <summary>
        /// Gets the event that gets raised when the state of the block switch changes.
        /// </summary>
        public static readonly DeviceEventModel BlockSwitchStateChangeEvent = DeviceItemModel.RegisterEvent(
            name: "BlockSwitchStateChange",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BlockSwitchStateChangeEvent,
            convertCallback: ConvertEvent,
            displayIndex: 60);

        /// <summary>
        /// Gets the event that gets raised when the greased point timer was activated.
        /// </summary>
        public static readonly DeviceEventModel TimerActivatedEvent = DeviceItemModel.RegisterEvent(
            name: "TimerActivated",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TimerActivatedEvent,
            convertCallback: ConvertEvent,
            displayIndex: 57);

        /// <summary>
        /// Gets the event that gets raised when the greased point timer was deactivated.
        /// </summary>
        public static readonly DeviceEventModel TimerDeactivatedEvent = DeviceItemModel.RegisterEvent(
            name: "TimerDeactivated",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeEventRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TimerDeactivatedEvent,
            convertCallback: ConvertEvent,
            displayIndex: 58);

        /// <summary>
        /// Gets the 'pump current low' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpOLError = DeviceItemModel.RegisterError(
            name: "PumpOL",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpOLError,
            convertCallback: ConvertErrorError,
            displayIndex: 5);

        /// <summary>
        /// Gets the 'pump current high' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpOCError = DeviceItemModel.RegisterError(
            name: "PumpOC",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpOCError,
            convertCallback: ConvertErrorError,
            displayIndex: 6);

        /// <summary>
        /// Gets the 'pump current short circuit' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpSCError = DeviceItemModel.RegisterError(
            name: "PumpSC",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpSCError,
            convertCallback: ConvertErrorError,
            displayIndex: 7);

        /// <summary>
        /// Gets the 'pump revolution timeout' error.
        /// </summary>
        public static readonly DeviceErrorModel PumpRevTimeoutError = DeviceItemModel.RegisterError(
            name: "PumpRevTimeout",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpRevTimeoutError,
            convertCallback: ConvertErrorError,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'lamp current low' error.
        /// </summary>
        public static readonly DeviceErrorModel LampOLError = DeviceItemModel.RegisterError(
            name: "LampOL",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LampOLError,
            convertCallback: ConvertErrorError,
            displayIndex: 9);

        /// <summary>
        /// Gets the 'lamp current high' error.
        /// </summary>
        public static readonly DeviceErrorModel LampOCError = DeviceItemModel.RegisterError(
            name: "LampOC",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LampOCError,
            convertCallback: ConvertErrorError,
            displayIndex: 10);

        /// <summary>
        /// Gets the 'low level' error.
        /// </summary>
        public static readonly DeviceErrorModel LowLevelError = DeviceItemModel.RegisterError(
            name: "LowLevel",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LowLevelError,
            convertCallback: ConvertErrorError,
            displayIndex: 0);

        /// <summary>
        /// Gets the 'empty reservoir' error.
        /// </summary>
        public static readonly DeviceErrorModel EmptyReservoirError = DeviceItemModel.RegisterError(
            name: "EmptyReservoir",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.EmptyReservoirError,
            convertCallback: ConvertErrorError,
            displayIndex: 1);

        /// <summary>
        /// Gets the 'block switch open load' error.
        /// </summary>
        public static readonly DeviceErrorModel BlockSwitchOpenLoadError = DeviceItemModel.RegisterError(
            name: "BlockSwitchOpenLoad",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BlockSwitchOpenLoadError,
            convertCallback: ConvertErrorError,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'no grease flow' error.
        /// </summary>
        public static readonly DeviceErrorModel NoGreaseFlowError = DeviceItemModel.RegisterError(
            name: "NoGreaseFlow",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.NoGreaseFlowError,
            convertCallback: ConvertErrorError,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'bad wiring' error.
        /// </summary>
        public static readonly DeviceErrorModel BadWiringError = DeviceItemModel.RegisterError(
            name: "BadWiring",
            group: DeviceModel.HistoryDataRelativeGroup,
            itemType: typeof(DeviceRelativeErrorRecord),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BadWiringError,
            convertCallback: ConvertErrorError,
            displayIndex: 8);

        /// <summary>
        /// Gets the command to clear the pending system errors.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingSystemErrorsCommand = DeviceItemModel.RegisterCommand(
            name: "ClearPendingSystemErrors",
            group: DeviceModel.DiagnosisPendingSystemErrorsGroup,
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertBackCallback: (item, value, underlyingValues) => {
                // Removes only the four system-error flags (parameter checksum, lamp current low,
                // lamp current high, bad wiring) from the pending value and keeps every other flag
                // as it was. This command and the process-errors command write to the same
                // PendingErrorsParameter, so each one must rebuild the whole value from the
                // current read instead of writing a fixed constant. Writing a constant would wipe
                // out the other group's pending flags. For example, if LowLevel and
                // BadWiring are both pending, only LowLevel remains afterwards. This set
                // of four must stay the same as the set kept at line 266, and the same as the
                // flags shown in DiagnosisPendingSystemErrorsGroup.
                underlyingValues[0] = ((OnePlus2V1_1PendingErrors)underlyingValues[0] & ~(OnePlus2V1_1PendingErrors.ParamChecksum | OnePlus2V1_1PendingErrors.LampOL | OnePlus2V1_1PendingErrors.LampOC | OnePlus2V1_1PendingErrors.BadWiring));
            });

        /// <summary>
        /// Gets the command to clear the pending process errors.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingProcessErrorsCommand = DeviceItemModel.RegisterCommand(
            name: "ClearPendingProcessErrors",
            group: DeviceModel.DiagnosisPendingProcessErrorsGroup,
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertBackCallback: (item, value, underlyingValues) => {
                // Clears every pending-error flag except the four system-error flags (parameter
                // checksum, lamp current low, lamp current high, bad wiring), so process errors
                // are cleared and system errors are left alone. The mask is the exact set the
                // system-errors command at line 254 removes. The two commands are complements over
                // the same set, so adding a flag to one mask means adding it to the other as well.
                // Otherwise that flag would be cleared by both commands, or by neither. For
                // example, if the pending value holds LowLevel, NoGreaseFlow and
                // LampOC, only LampOC survives this command. The value in
                // underlyingValues[0] must be a boxed OnePlus2V1_1PendingErrors, because the
                // direct cast is an unboxing conversion.
                underlyingValues[0] = ((OnePlus2V1_1PendingErrors)underlyingValues[0] & (OnePlus2V1_1PendingErrors.ParamChecksum | OnePlus2V1_1PendingErrors.LampOL | OnePlus2V1_1PendingErrors.LampOC | OnePlus2V1_1PendingErrors.BadWiring));
            });

        /// <summary>
        /// Gets the 'current pump current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpOLErrors",
            group: TotalCountersProcessErrorsPumpOLGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOLError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest pump current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOLErrors",
            group: TotalCountersProcessErrorsPumpOLGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOLError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest pump current low timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOLTimestamp",
            group: TotalCountersProcessErrorsPumpOLGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.PumpOLError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current pump current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpOCErrors",
            group: TotalCountersProcessErrorsPumpOCGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOCError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest pump current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOCErrors",
            group: TotalCountersProcessErrorsPumpOCGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpOCError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest pump current high timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpOCTimestamp",
            group: TotalCountersProcessErrorsPumpOCGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.PumpOCError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current pump current short circuit errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpSCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpSCErrors",
            group: TotalCountersProcessErrorsPumpSCGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpSCError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest pump current short circuit errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpSCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpSCErrors",
            group: TotalCountersProcessErrorsPumpSCGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpSCError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest pump current short circuit timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpSCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpSCTimestamp",
            group: TotalCountersProcessErrorsPumpSCGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.PumpSCError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current pump revolution timeout errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpRevTimeoutErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentPumpRevTimeoutErrors",
            group: TotalCountersProcessErrorsPumpRevTimeoutGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpRevTimeoutError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest pump revolution timeout errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpRevTimeoutErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpRevTimeoutErrors",
            group: TotalCountersProcessErrorsPumpRevTimeoutGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.PumpRevTimeoutError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest pump revolution timeout timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpRevTimeoutTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestPumpRevTimeoutTimestamp",
            group: TotalCountersProcessErrorsPumpRevTimeoutGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.PumpRevTimeoutError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current lamp current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLampOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentLampOLErrors",
            group: TotalCountersSystemErrorsLampOLGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOLError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest lamp current low errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOLErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOLErrors",
            group: TotalCountersSystemErrorsLampOLGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOLError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest lamp current low timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOLTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOLTimestamp",
            group: TotalCountersSystemErrorsLampOLGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.LampOLError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current lamp current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentLampOCErrors",
            group: TotalCountersSystemErrorsLampOCGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOCError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest lamp current high errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOCErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOCErrors",
            group: TotalCountersSystemErrorsLampOCGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LampOCError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest lamp current high timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOCTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLampOCTimestamp",
            group: TotalCountersSystemErrorsLampOCGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.LampOCError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current low level errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentLowLevelErrors",
            group: TotalCountersProcessErrorsLowLevelGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LowLevelError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest low level errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLowLevelErrors",
            group: TotalCountersProcessErrorsLowLevelGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.LowLevelError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest low level timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestLowLevelTimestamp",
            group: TotalCountersProcessErrorsLowLevelGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.LowLevelError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current empty reservoir errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentEmptyReservoirErrors",
            group: TotalCountersProcessErrorsEmptyReservoirGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.EmptyReservoirError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest empty reservoir errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestEmptyReservoirErrors",
            group: TotalCountersProcessErrorsEmptyReservoirGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.EmptyReservoirError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest empty reservoir timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestEmptyReservoirTimestamp",
            group: TotalCountersProcessErrorsEmptyReservoirGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.EmptyReservoirError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current block switch open load errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentBlockSwitchOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentBlockSwitchOpenLoadErrors",
            group: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BlockSwitchOpenLoadError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest block switch open load errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBlockSwitchOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBlockSwitchOpenLoadErrors",
            group: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BlockSwitchOpenLoadError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest block switch open load timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBlockSwitchOpenLoadTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBlockSwitchOpenLoadTimestamp",
            group: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.BlockSwitchOpenLoadError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current no grease errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentNoGreaseFlowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentNoGreaseFlowErrors",
            group: TotalCountersProcessErrorsNoGreaseFlowGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NoGreaseFlowError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest no grease errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestNoGreaseFlowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestNoGreaseFlowErrors",
            group: TotalCountersProcessErrorsNoGreaseFlowGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NoGreaseFlowError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest no grease timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestNoGreaseFlowTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestNoGreaseFlowTimestamp",
            group: TotalCountersProcessErrorsNoGreaseFlowGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.NoGreaseFlowError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'current bad wiring errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel CurrentBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "CurrentBadWiringErrors",
            group: TotalCountersSystemErrorsBadWiringGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BadWiringError },
            convertCallback: ConvertCurrentXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the 'largest bad wiring errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBadWiringErrors",
            group: TotalCountersSystemErrorsBadWiringGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.BadWiringError },
            convertCallback: ConvertLargestXErrorsParameter,
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the 'largest bad wiring timestamp' parameter.
        /// </summary>
        public static readonly DeviceParameterModel LargestBadWiringTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LargestBadWiringTimestamp",
            group: TotalCountersSystemErrorsBadWiringGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.BadWiringError, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: ConvertLargestXTimestampParameter,
            isVisibleCallback: null,
            displayIndex: 4);

        /// <summary>
        /// Gets the 'total low level errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalLowLevelErrors",
            group: TotalCountersProcessErrorsLowLevelGroup,
            itemType: typeof(long),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalLowLevelErrorsParameter);

        /// <summary>
        /// Gets the 'total empty reservoir errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalEmptyReservoirErrors",
            group: TotalCountersProcessErrorsEmptyReservoirGroup,
            itemType: typeof(long),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalEmptyReservoirErrorsParameter);

        /// <summary>
        /// Gets the 'total block switch open load errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalBlockSwitchOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalBlockSwitchOpenLoadErrors",
            group: TotalCountersProcessErrorsBlockSwitchOpenLoadGroup,
            itemType: typeof(long),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalBlockSwitchOpenLoadErrorsParameter);

        /// <summary>
        /// Gets the 'total no grease flow errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalNoGreaseFlowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalNoGreaseFlowErrors",
            group: TotalCountersProcessErrorsNoGreaseFlowGroup,
            itemType: typeof(long),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalNoGreaseFlowErrorsParameter,
            accessLevelRead: AccessLevel.Level150);

        /// <summary>
        /// Gets the 'total bad wiring errors' parameter.
        /// </summary>
        public static readonly DeviceParameterModel TotalBadWiringErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "TotalBadWiringErrors",
            group: TotalCountersSystemErrorsBadWiringGroup,
            itemType: typeof(long),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.TotalBadWiringErrorsParameter);

        /// <summary>
        /// Gets the LastChangeUserID parameter.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LastChangeUserID",
            group: InfoConnectionGroup,
            itemType: typeof(string),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.ParameterChangedEvent },
            convertCallback: (item, underlyingValues) => {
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
            isVisibleCallback: null,
            displayIndex: 2);

        /// <summary>
        /// Gets the LastChangeTimestamp parameter.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LastChangeTimestamp",
            group: InfoConnectionGroup,
            itemType: typeof(TimeSpan),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new DeviceItem[] { OnePlus2V1_xDevice.ParameterChangedEvent, OnePlus2V1_xDevice.TotalOperatingTimeParameter },
            convertCallback: (item, underlyingValues) => {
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
            isVisibleCallback: null,
            displayIndex: 3);

        /// <summary>
        /// Gets the block switch input state parameter.
        /// </summary>
        public static readonly DeviceParameterModel BlockSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "BlockSwitchInputState",
            group: DiagnosisIOStatusGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.BlockSwitchInputStateParameter,
            convertCallback: (item, underlyingValues) => ((OnePlusDigitalInput)underlyingValues[0]).Flags.HasFlag(OnePlusDigInpFlags.DebouncedHigh),
            accessLevelRead: AccessLevel.Level150,
            displayIndex: 8);

        /// <summary>
        /// Gets the low level switch input state parameter.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "LowLevelSwitchInputState",
            group: DiagnosisIOStatusGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.LowLevelSwitchInputStateParameter,
            convertCallback: (item, underlyingValues) => ((OnePlusDigitalInput)underlyingValues[0]).Flags.HasFlag(OnePlusDigInpFlags.DebouncedHigh),
            accessLevelRead: AccessLevel.Level150,
            displayIndex: 7);

        /// <summary>
        /// Gets the block switch installed parameter.
        /// </summary>
        public static readonly DeviceParameterModel BlockSwitchInstalledParameter = DeviceItemModel.RegisterParameter(
            name: "BlockSwitchInstalled",
            group: ParametersGeneralGeneralGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.NumOfCyclesPerBlockSwitchStateChangeParameter,
            convertCallback: (item, underlyingValues) => ((byte)underlyingValues[0] != 0),
            convertBackCallback: (item, value, underlyingValues) => underlyingValues[0] = ((bool)value ? (byte)3 : (byte)0),
            minValue: null, maxValue: null,
            displayIndex: 7);

        /// <summary>
        /// Gets the numer of cycles per block switch detection parameter.
        /// </summary>
        public static readonly DeviceParameterModel NumOfCyclesPerBlockSwitchStateChangeParameter = DeviceItemModel.RegisterParameter(
            name: "NumOfCyclesPerBlockSwitchStateChange",
            group: ParametersGeneralGeneralGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NumOfCyclesPerBlockSwitchStateChangeParameter },
            convertCallback: (item, underlyingValues) => (int)(byte)underlyingValues[0],
            convertBackCallback: (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
            canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
            isVisibleCallback: (item, underlyingValues) => (byte)underlyingValues[0] != 0,
            minValue: 1,
            maxValue: 40,
            displayIndex: 8);

        /// <summary>
        /// Gets the grease left after low level parameter.
        /// </summary>
        public static readonly DeviceParameterModel GreaseLeftAfterLowLevelParameter = DeviceItemModel.RegisterParameter(
            name: "GreaseLeftAfterLowLevel", 
            group: ParametersGeneralGeneralGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.GreaseLeftAfterLowLevelParameter,
            displayIndex: 1);

        /// <summary>
        /// Gets the pump revolutions until reservoir empty parameter.
        /// </summary>
        public static readonly DeviceParameterModel PumpRevsUntilReservoirEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PumpRevsUntilReservoirEmpty",
            group: DiagnosisGeneralGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PumpRevsUntilReservoirEmptyParameter,
            displayIndex: 6);

        /// <summary>
        /// Gets the 'parameter check sum error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingParamChecksumErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingParamChecksumError",
            group: DiagnosisPendingSystemErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.ParamChecksum),
            displayIndex: 3);

        /// <summary>
        /// Gets the 'pump current low error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpOLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpOLError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpOL),
            displayIndex: 5);

        /// <summary>
        /// Gets the 'pump current high error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpOCError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpOC),
            displayIndex: 6);

        /// <summary>
        /// Gets the 'pump current short circuit error' parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpSCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpSCError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpSC),
            displayIndex: 7);

        /// <summary>
        /// Gets the pump revolution timeout error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpRevTimeoutErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingPumpRevTimeoutError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.PumpRevTimeout),
            displayIndex: 4);

        /// <summary>
        /// Gets the lamp current low error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOLErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingLampOLError",
            group: DiagnosisPendingSystemErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.LampOL),
            displayIndex: 1);

        /// <summary>
        /// Gets the lamp current high error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOCErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingLampOCError",
            group: DiagnosisPendingSystemErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.LampOC),
            displayIndex: 2);

        /// <summary>
        /// Gets the low level error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingLowLevelErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingLowLevelError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.LowLevel),
            displayIndex: 0);

        /// <summary>
        /// Gets the empty reservoir error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingEmptyReservoirError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.EmptyReservoir),
            displayIndex: 1);

        /// <summary>
        /// Gets the block switch open load error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingBlockSwitchOpenLoadErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingBlockSwitchOpenLoadError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.BlockSwitchOpenLoad),
            displayIndex: 2);

        /// <summary>
        /// Gets the no grease flow error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingNoGreaseFlowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingNoGreaseFlowError",
            group: DiagnosisPendingProcessErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.NoGreaseFlow),
            displayIndex: 3);

        /// <summary>
        /// Gets the bad wiring error parameter.
        /// </summary>
        public static readonly DeviceParameterModel PendingBadWiringErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "PendingBadWiringError",
            group: DiagnosisPendingSystemErrorsGroup,
            itemType: typeof(bool),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItem: OnePlus2V1_xDevice.PendingErrorsParameter,
            convertCallback: (item, underlyingValues) => ((OnePlus2V1_1PendingErrors)underlyingValues[0]).HasFlag(OnePlus2V1_1PendingErrors.BadWiring),
            displayIndex: 0);

        /// <summary>
        /// Gets the number of cycles since the last block switch state change parameter.
        /// </summary>
        public static readonly DeviceParameterModel NumOfCyclesSinceLastBlockSwitchStateChangeParameter = DeviceItemModel.RegisterParameterReadOnly(
            name: "NumOfCyclesSinceLastBlockSwitchStateChange",
            group: DiagnosisGeneralGroup,
            itemType: typeof(int),
            ownerType: typeof(OnePlus2V1_xDeviceModel),
            underlyingItems: new[] { OnePlus2V1_xDevice.NumOfCyclesSinceLastBlockSwitchStateChangeParameter, OnePlus2V1_xDevice.NumOfCyclesPerBlockSwitchStateChangeParameter },
            convertCallback: (item, underlyingValues) => (int)(byte)underlyingValues[0],
            isVisibleCallback: (item, underlyingValues) => ((byte)underlyingValues[1] > 0),
            accessLevelRead: AccessLevel.Level50,
            displayIndex: 11);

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
