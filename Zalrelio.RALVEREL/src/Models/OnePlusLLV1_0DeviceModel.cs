using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Model for a OnePlusLL V1.0 device.
    /// </summary>
    [SupportedDevice(typeof(OnePlusLLV1_0Device))]
    public sealed class OnePlusLLV1_0DeviceModel : OnePlusDeviceModel
    {
        #region GROUPS
        /// <summary>
        /// Model for the group of debug items for the low level input pin.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugLowLevelInputGroup =
            DeviceItemGroupModel.RegisterGroup("DebugLowLevelInput", typeof(OnePlusLLV1_0DeviceModel), DeviceModel.DebugGroup);
        #endregion GROUPS

        #region EVENTS
        /// <summary>
        /// Model for the event which is triggered when the state of a parameter is changed.
        /// </summary>
        public static readonly DeviceEventModel ParameterChangedEvent =
            DeviceItemModel.RegisterEvent("ParameterChanged", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.ParameterChangedEvent,
                OnePlusDeviceModel.ConvertUserIDEvent, 52);

        /// <summary>
        /// Model for the event which is triggered at the start of a pump cycle.
        /// </summary>
        public static readonly DeviceEventModel StartPumpCycleEvent =
            DeviceItemModel.RegisterEvent("StartPumpCycle", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.StartPumpCycleEvent,
                OnePlusDeviceModel.ConvertEvent, 54);

        /// <summary>
        /// Model for the event which is triggered at the end of a pump cycle.
        /// </summary>
        public static readonly DeviceEventModel EndPumpCycleEvent =
            DeviceItemModel.RegisterEvent("EndPumpCycle", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.EndPumpCycleEvent,
                OnePlusDeviceModel.ConvertEvent, 55);

        /// <summary>
        /// Model for the event which is triggered at the start of a revolution test cycle.
        /// </summary>
        public static readonly DeviceEventModel TestCycleStartedEvent =
            DeviceItemModel.RegisterEvent("TestCycleStarted", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.TestCycleStartedEvent,
                OnePlusDeviceModel.ConvertEvent, 56);

        /// <summary>
        /// Model for the event which is triggered at the change of the low level switch pin state.
        /// </summary>
        public static readonly DeviceEventModel LowLevelSwitchStateChangeEvent =
            DeviceItemModel.RegisterEvent("LowLevelSwitchStateChange", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.LowLevelSwitchStateChangeEvent,
                OnePlusDeviceModel.ConvertEvent, 59);

        /// <summary>
        /// Model for the event which is triggered at the activation/start of the lubricant level timer.
        /// </summary>
        public static readonly DeviceEventModel TimerActivatedEvent =
            DeviceItemModel.RegisterEvent("TimerActivated", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.TimerActivatedEvent,
                OnePlusDeviceModel.ConvertEvent, 57);

        /// <summary>
        /// Model for the event which is triggered at the deactivation/stop of the lubricant level timer.
        /// </summary>
        public static readonly DeviceEventModel TimerDeactivatedEvent =
            DeviceItemModel.RegisterEvent("TimerDeactivated", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeEventRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.TimerDeactivatedEvent,
                OnePlusDeviceModel.ConvertEvent, 58);
        #endregion EVENTS

        #region ERRORS
        /// <summary>
        /// Model for the error which is related to the pump motor overload error (overheated pump).
        /// </summary>
        public static readonly DeviceErrorModel PumpOLError =
            DeviceItemModel.RegisterError("PumpOL", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.PumpOLError, OnePlusDeviceModel.ConvertErrorError,
                +5);

        /// <summary>
        /// Model for the error which is related to the pump motor overcurrent error.
        /// </summary>
        public static readonly DeviceErrorModel PumpOCError =
            DeviceItemModel.RegisterError("PumpOC", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.PumpOCError, OnePlusDeviceModel.ConvertErrorError,
                +6);

        /// <summary>
        /// Model for the error which is related to the pump motor short circuit error (blocked pump).
        /// </summary>
        public static readonly DeviceErrorModel PumpSCError =
            DeviceItemModel.RegisterError("PumpSC", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.PumpSCError, OnePlusDeviceModel.ConvertErrorError,
                +7);

        /// <summary>
        /// Model for the error which is related to the pump revolutions timeout error (blocked pump).
        /// </summary>
        public static readonly DeviceErrorModel PumpRevTimeoutError =
            DeviceItemModel.RegisterError("PumpRevTimeout", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.PumpRevTimeoutError, OnePlusDeviceModel.ConvertErrorError,
                +4);

        /// <summary>
        /// Model for the error which is related to the lamp overload error (lamp short circuit).
        /// </summary>
        public static readonly DeviceErrorModel LampOLError =
            DeviceItemModel.RegisterError("LampOL", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.LampOLError, OnePlusDeviceModel.ConvertErrorError,
                +9);

        /// <summary>
        /// Model for the error which is related to the lamp overcurrent error (lamp short circuit).
        /// </summary>
        public static readonly DeviceErrorModel LampOCError =
            DeviceItemModel.RegisterError("LampOC", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.LampOCError, OnePlusDeviceModel.ConvertErrorError,
                +10);

        /// <summary>
        /// Model for the error which is related to the low level switch.
        /// </summary>
        public static readonly DeviceErrorModel LowLevelError =
            DeviceItemModel.RegisterError("LowLevel", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.LowLevelError, OnePlusDeviceModel.ConvertErrorError,
                +0);

        /// <summary>
        /// Model for the error which is related to the reservoir empty error.
        /// </summary>
        public static readonly DeviceErrorModel EmptyReservoirError =
            DeviceItemModel.RegisterError("EmptyReservoir", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.EmptyReservoirError, OnePlusDeviceModel.ConvertErrorError,
                +1);

        /// <summary>
        /// Model for the error which is related to the wiring.
        /// </summary>
        public static readonly DeviceErrorModel BadWiringError =
            DeviceItemModel.RegisterError("BadWiring", DeviceModel.HistoryDataRelativeGroup,
                typeof(DeviceRelativeErrorRecord), typeof(OnePlusLLV1_0DeviceModel),
                OnePlusLLV1_0Device.BadWiringError, OnePlusDeviceModel.ConvertErrorError,
                +8);
        #endregion ERRORS

        #region COMMANDS
        /// <summary>
        /// Model for the command which is used to clear the system errors in the pending errors state.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingSystemErrorsCommand =
            DeviceItemModel.RegisterCommand("ClearPendingSystemErrors", DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueBackCallback(
                    (DeviceItemModel item, object value, System.Collections.IList underlyingValues) =>
                        underlyingValues[0] = ((OnePlusLLPendingErrors)underlyingValues[0]) &
                            ~(OnePlusLLPendingErrors.ParamChecksum | OnePlusLLPendingErrors.LampOL |
                              OnePlusLLPendingErrors.LampOC | OnePlusLLPendingErrors.BadWiring)),
                Int32.MaxValue);

        /// <summary>
        /// Model for the command which is used to clear the process errors in the pending errors state.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingProcessErrorsCommand =
            DeviceItemModel.RegisterCommand("ClearPendingProcessErrors", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueBackCallback(
                    (DeviceItemModel item, object value, System.Collections.IList underlyingValues) =>
                        underlyingValues[0] = ((OnePlusLLPendingErrors)underlyingValues[0]) &
                            (OnePlusLLPendingErrors.ParamChecksum | OnePlusLLPendingErrors.LampOL |
                             OnePlusLLPendingErrors.LampOC | OnePlusLLPendingErrors.BadWiring)),
                Int32.MaxValue);
        #endregion COMMANDS

        #region PARAMETERS
        /// <summary>
        /// Model for the parameter with current pump motor overload errors (overheated pump).
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpOLErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentPumpOLErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpOLGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpOLError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered pump motor overload errors (overheated pump).
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOLErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpOLErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpOLGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpOLError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the pump overload error last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOLTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpOLTimestamp", OnePlusDeviceModel.TotalCountersProcessErrorsPumpOLGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpOLError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current pump motor overcurrent errors.
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpOCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentPumpOCErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpOCGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpOCError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered pump motor overcurrent errors.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpOCErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpOCGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpOCError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the pump overcurrent error last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpOCTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpOCTimestamp", OnePlusDeviceModel.TotalCountersProcessErrorsPumpOCGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpOCError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current pump motor short circuit errors (blocked pump).
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpSCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentPumpSCErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpSCGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpSCError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered pump motor short circuit errors (blocked pump).
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpSCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpSCErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpSCGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpSCError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the pump motor short circuit error (blocked pump)
        /// last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpSCTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpSCTimestamp", OnePlusDeviceModel.TotalCountersProcessErrorsPumpSCGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpSCError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current pump revolutions timeout errors (blocked pump).
        /// </summary>
        public static readonly DeviceParameterModel CurrentPumpRevTimeoutErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentPumpRevTimeoutErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpRevTimeoutGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpRevTimeoutError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered pump revolutions timeout errors (blocked pump).
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpRevTimeoutErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpRevTimeoutErrors", OnePlusDeviceModel.TotalCountersProcessErrorsPumpRevTimeoutGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpRevTimeoutError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the pump revolutions timeout error (blocked pump)
        /// last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestPumpRevTimeoutTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestPumpRevTimeoutTimestamp", OnePlusDeviceModel.TotalCountersProcessErrorsPumpRevTimeoutGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.PumpRevTimeoutError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current lamp overload errors (lamp short circuit).
        /// </summary>
        public static readonly DeviceParameterModel CurrentLampOLErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentLampOLErrors", OnePlusDeviceModel.TotalCountersSystemErrorsLampOLGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LampOLError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered lamp overload errors (lamp short circuit).
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOLErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestLampOLErrors", OnePlusDeviceModel.TotalCountersSystemErrorsLampOLGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LampOLError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the lamp overload error (lamp short circuit)
        /// last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOLTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestLampOLTimestamp", OnePlusDeviceModel.TotalCountersSystemErrorsLampOLGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LampOLError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current lamp overcurrent errors (lamp short circuit).
        /// </summary>
        public static readonly DeviceParameterModel CurrentLampOCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentLampOCErrors", OnePlusDeviceModel.TotalCountersSystemErrorsLampOCGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LampOCError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered lamp overcurrent errors (lamp short circuit).
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOCErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestLampOCErrors", OnePlusDeviceModel.TotalCountersSystemErrorsLampOCGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LampOCError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the lamp overcurrent error (lamp short circuit)
        /// last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestLampOCTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestLampOCTimestamp", OnePlusDeviceModel.TotalCountersSystemErrorsLampOCGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LampOCError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current low level switch errors.
        /// </summary>
        public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentLowLevelErrors", OnePlusDeviceModel.TotalCountersProcessErrorsLowLevelGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LowLevelError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered low level switch errors.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestLowLevelErrors", OnePlusDeviceModel.TotalCountersProcessErrorsLowLevelGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LowLevelError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the low level switch error last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestLowLevelTimestamp", OnePlusDeviceModel.TotalCountersProcessErrorsLowLevelGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.LowLevelError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current empty reservoir errors.
        /// </summary>
        public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentEmptyReservoirErrors", OnePlusDeviceModel.TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.EmptyReservoirError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered empty reservoir errors.
        /// </summary>
        public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestEmptyReservoirErrors", OnePlusDeviceModel.TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.EmptyReservoirError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the empty reservoir error last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestEmptyReservoirTimestamp", OnePlusDeviceModel.TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.EmptyReservoirError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter with current bad wiring errors.
        /// </summary>
        public static readonly DeviceParameterModel CurrentBadWiringErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("CurrentBadWiringErrors", OnePlusDeviceModel.TotalCountersSystemErrorsBadWiringGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.BadWiringError
                }, OnePlusDeviceModel.ConvertCurrentXErrorsParameter, null, 2);

        /// <summary>
        /// Model for the parameter with the largest registered bad wiring errors.
        /// </summary>
        public static readonly DeviceParameterModel LargestBadWiringErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestBadWiringErrors", OnePlusDeviceModel.TotalCountersSystemErrorsBadWiringGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.BadWiringError
                }, OnePlusDeviceModel.ConvertLargestXErrorsParameter, null, 3);

        /// <summary>
        /// Model for the parameter with the timestamp the bad wiring error last exceeded the "largest" state.
        /// </summary>
        public static readonly DeviceParameterModel LargestBadWiringTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LargestBadWiringTimestamp", OnePlusDeviceModel.TotalCountersSystemErrorsBadWiringGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel), new DeviceItem[]
                {
                    OnePlusLLV1_0Device.BadWiringError, OnePlusLLV1_0Device.TotalOperatingTimeParameter
                }, OnePlusDeviceModel.ConvertLargestXTimestampParameter, null, 4);

        /// <summary>
        /// Model for the parameter which describes the total count of low level errors.
        /// </summary>
        public static readonly DeviceParameterModel TotalLowLevelErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalLowLevelErrors", OnePlusDeviceModel.TotalCountersProcessErrorsLowLevelGroup,
                typeof(Int64), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.TotalLowLevelErrorsParameter,
                0);

        /// <summary>
        /// Model for the parameter which describes the total count of empty reservoir errors.
        /// </summary>
        public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalEmptyReservoirErrors", OnePlusDeviceModel.TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(Int64), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.TotalEmptyReservoirErrorsParameter,
                0);

        /// <summary>
        /// Model for the parameter which describes the total count of bad wiring errors.
        /// </summary>
        public static readonly DeviceParameterModel TotalBadWiringErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly("TotalBadWiringErrors", OnePlusDeviceModel.TotalCountersSystemErrorsBadWiringGroup,
                typeof(Int64), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.TotalBadWiringErrorsParameter,
                0);

        /// <summary>
        /// Model for the parameter which describes the last user who has changed parameters.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeUserIDParameter =
            DeviceItemModel.RegisterParameterReadOnly("LastChangeUserID", DeviceModel.InfoConnectionGroup,
                typeof(String), typeof(OnePlusLLV1_0DeviceModel),
                new DeviceItem[] { OnePlusLLV1_0Device.ParameterChangedEvent }, new ConvertValueCallback(
                    delegate (DeviceItemModel item, System.Collections.IList underlyingValues)
                    {
                        // The newest ParameterChanged record supplies the user ID. Sorting
                        // descending by Timestamp and taking one picks the latest entry.
                        // OrderByDescending is a stable sort, so if several records share the
                        // newest timestamp, the one that came first in the source sequence wins.
                        // The cast expects underlyingValues[0] to hold a sequence of
                        // GilpUserIDEventRecord, and it throws InvalidCastException for any other
                        // type.
                        IEnumerable<GilpUserIDEventRecord> lastUserIdEvents =
                            ((IEnumerable<GilpUserIDEventRecord>)underlyingValues[0])
                                .OrderByDescending((ev) => ev.Timestamp).Take(1);
                        // With no ParameterChanged records the parameter shows String.Empty rather
                        // than failing on First(). Otherwise the record's UserID goes through
                        // FixedSizeDigitString on its way to String. Count() enumerates the sorted
                        // query once and First() runs it again, so the sort is done twice.
                        return (lastUserIdEvents.Count() > 0)
                            ? ((String)(FixedSizeDigitString)lastUserIdEvents.First().UserID) : String.Empty;
                    }), null, 2);

        /// <summary>
        /// Model for the parameter which describes the last change date/time.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly("LastChangeTimestamp", DeviceModel.InfoConnectionGroup,
                typeof(TimeSpan), typeof(OnePlusLLV1_0DeviceModel),
                new DeviceItem[] { OnePlusLLV1_0Device.ParameterChangedEvent, OnePlusLLV1_0Device.TotalOperatingTimeParameter },
                new ConvertValueCallback(
                    delegate (DeviceItemModel item, System.Collections.IList underlyingValues)
                    {
                        // TotalOperatingTimeParameter arrives as UInt32 and is read here as
                        // seconds. Any other boxed type makes this unboxing cast throw
                        // InvalidCastException.
                        UInt32 totalOperatingTime = (UInt32)underlyingValues[1];
                        // This uses the same newest-record selection as LastChangeUserID, so the
                        // timestamp and the user ID shown always refer to the same
                        // ParameterChanged record.
                        IEnumerable<GilpUserIDEventRecord> lastUserIdEvents =
                            ((IEnumerable<GilpUserIDEventRecord>)underlyingValues[0])
                                .OrderByDescending((ev) => ev.Timestamp).Take(1);
                        // The event Timestamp counts minutes and the operating time counts
                        // seconds, so the result places the change relative to the device's
                        // current operating time. For example, an event at 600 min (36000 s) with
                        // 40000 s of total operating time gives 36000 - 40000 = -4000 s, about
                        // 66.7 minutes before now. With no records the result is
                        // TimeSpan.MinValue, which readers must treat as "no change recorded".
                        if (lastUserIdEvents.Count() > 0)
                            return TimeSpan.FromMinutes(lastUserIdEvents.First().Timestamp) - TimeSpan.FromSeconds(totalOperatingTime);
                        else
                            return TimeSpan.MinValue;
                    }), null, 3);

        /// <summary>
        /// Model for the parameter which describes the state of the low level switch input pin.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelSwitchInputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("LowLevelSwitchInputState", DeviceModel.DiagnosisIOStatusGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.LowLevelSwitchInputStateParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                        ((OnePlusDigitalInput)underlyingValues[0]).Flags
                            .HasFlag(OnePlusDigInpFlags.DebouncedHigh)),
                AccessLevel.Support, 7);

        /// <summary>
        /// Model for the parameter which describes the debug flags of the low level switch input pin.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelSwitchInputDebugFlagsParameter =
            DeviceItemModel.RegisterParameterReadOnly("LowLevelSwitchInputDebugFlags", DebugLowLevelInputGroup,
                typeof(OnePlusDigInpFlags), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.LowLevelSwitchInputStateParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                        ((OnePlusDigitalInput)underlyingValues[0]).Flags),
                AccessLevel.Tester, Int32.MaxValue);

        /// <summary>
        /// Model for the parameter which describes the debug state of the low level switch input pin.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelSwitchInputDebugStateParameter =
            DeviceItemModel.RegisterParameterReadOnly("LowLevelSwitchInputDebugState", DebugLowLevelInputGroup,
                typeof(OnePlusDigInpState), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.LowLevelSwitchInputStateParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                        ((OnePlusDigitalInput)underlyingValues[0]).State),
                AccessLevel.Tester, Int32.MaxValue);

        /// <summary>
        /// Model for the parameter which describes the debug "state changed" time of the low level switch input pin.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelSwitchInputDebugTimeParameter =
            DeviceItemModel.RegisterParameterReadOnly("LowLevelSwitchInputDebugTime", DebugLowLevelInputGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.LowLevelSwitchInputStateParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                        ((OnePlusDigitalInput)underlyingValues[0]).StateChangedElapsedTimeMs),
                AccessLevel.Tester, Int32.MaxValue);
        #endregion PARAMETERS

        #region PARAMETERS: SYSTEM
        /// <summary>
        /// Model for the supported device parameter which describes the maximum current of the pump motor.
        /// </summary>
        public static readonly DeviceParameterModel MaxPumpCurrentParameter =
            DeviceItemModel.RegisterParameter("MaxPumpCurrent", DeviceModel.ParametersSystemGeneralGroup,
                typeof(Double), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.MaxPumpCurrentParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                        DoubleExtension.RoundTo((Single)underlyingValues[0], 0.1)),
                new ConvertValueBackCallback(
                    (DeviceItemModel item, object value, System.Collections.IList underlyingValues) =>
                        underlyingValues[0] = (UInt16)((Single)((Double)value) * 22.528f) / 22.528f),
                new CanConvertValueBackCallback(
                    (DeviceItemModel item, object value, System.Collections.IList underlyingValues) =>
                        (((Double)value).IsMultipleOf(0.1)) ? null
                            : String.Format(Properties.Resources.Device_ValueTooPrecise, 0.1)),
                null, 5.0, 14.0);

        /// <summary>
        /// Model for the supported device parameter which describes the remaining grease amount before low level status.
        /// </summary>
        public static readonly DeviceParameterModel GreaseLeftAfterLowLevelParameter =
            DeviceItemModel.RegisterParameter("GreaseLeftAfterLowLevel", DeviceModel.ParametersGeneralGeneralGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.GreaseLeftAfterLowLevelParameter,
                1);
        #endregion PARAMETERS: SYSTEM

        #region PARAMETERS: DIAGNOSIS
        /// <summary>
        /// Model for the parameter which describes the pending parameter checksum error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingParamChecksumErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingParamChecksumError", DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The parameter checksum flag is one of the four system-error bits that
                        // ClearPendingSystemErrorsCommand removes from the pending errors word.
                        // Keep this parameter in the system-errors group so the displayed flag and
                        // the clear command stay consistent.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.ParamChecksum);
                    }),
                displayIndex: 3);

        /// <summary>
        /// Model for the parameter which describes the pending pump overload error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpOLErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingPumpOLError", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The pump overload bit is a process error.
                        // ClearPendingProcessErrorsCommand clears it, because that command keeps
                        // only the four system-error bits and drops everything else.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.PumpOL);
                    }),
                displayIndex: 5);

        /// <summary>
        /// Model for the parameter which describes the pending pump overcurrent error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpOCErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingPumpOCError", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The pump overcurrent bit is a process error, so
                        // ClearPendingProcessErrorsCommand clears it and
                        // ClearPendingSystemErrorsCommand leaves it set.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.PumpOC);
                    }),
                displayIndex: 6);

        /// <summary>
        /// Model for the parameter which describes the pending pump short circuit error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpSCErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingPumpSCError", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The pump short circuit bit is a process error, so it is cleared along
                        // with all other bits outside the system mask.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.PumpSC);
                    }),
                displayIndex: 7);

        /// <summary>
        /// Model for the parameter which describes the pending pump revolutions timeout error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingPumpRevTimeoutErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingPumpRevTimeoutError", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The revolutions timeout bit is a process error. Its displayIndex of 4 places
                        // it before the pump overload, overcurrent and short circuit entries in
                        // the process group.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.PumpRevTimeout);
                    }),
                displayIndex: 4);

        /// <summary>
        /// Model for the parameter which describes the pending lamp overload error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOLErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingLampOLError", DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The lamp overload bit belongs to the system mask used by both clear
                        // commands. If a flag moves between this group and the process group, both
                        // masks must change with it.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.LampOL);
                    }),
                displayIndex: 1);

        /// <summary>
        /// Model for the parameter which describes the pending lamp overcurrent error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOCErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingLampOCError", DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The lamp overcurrent bit is part of the system mask, so only
                        // ClearPendingSystemErrorsCommand clears it.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.LampOC);
                    }),
                displayIndex: 2);

        /// <summary>
        /// Model for the parameter which describes the pending low level error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingLowLevelErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingLowLevelError", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The low level bit is a process error and has displayIndex 0, so it is listed
                        // first in the pending process errors group.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.LowLevel);
                    }),
                displayIndex: 0);

        /// <summary>
        /// Model for the parameter which describes the pending empty reservoir error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingEmptyReservoirErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingEmptyReservoirError", DeviceModel.DiagnosisPendingProcessErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The empty reservoir bit is a process error. It is cleared by
                        // ClearPendingProcessErrorsCommand and kept by the system clear.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.EmptyReservoir);
                    }),
                displayIndex: 1);

        /// <summary>
        /// Model for the parameter which describes the pending bad wiring error state.
        /// </summary>
        public static readonly DeviceParameterModel PendingBadWiringErrorParameter =
            DeviceItemModel.RegisterParameterReadOnly("PendingBadWiringError", DeviceModel.DiagnosisPendingSystemErrorsGroup,
                typeof(Boolean), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PendingErrorsParameter,
                new ConvertValueCallback(
                    (DeviceItemModel item, System.Collections.IList underlyingValues) =>
                    {
                        // The bad wiring bit is the fourth member of the system mask, and with
                        // displayIndex 0 it is listed first in the pending system errors group.
                        OnePlusLLPendingErrors value = (OnePlusLLPendingErrors)underlyingValues[0];
                        return value.HasFlag(OnePlusLLPendingErrors.BadWiring);
                    }),
                displayIndex: 0);

        /// <summary>
        /// Model for the supported device parameter which describes the remaining number of pump revolutions
        /// until the grease reservoir runs empty.
        /// </summary>
        public static readonly DeviceParameterModel PumpRevsUntilReservoirEmptyParameter =
            DeviceItemModel.RegisterParameterReadOnly("PumpRevsUntilReservoirEmpty", DeviceModel.DiagnosisGeneralGroup,
                typeof(Int32), typeof(OnePlusLLV1_0DeviceModel), OnePlusLLV1_0Device.PumpRevsUntilReservoirEmptyParameter,
                displayIndex: 6);
        #endregion PARAMETERS: DIAGNOSIS

        /// <summary>
        /// Creates a new model for a OnePlusLL V1.0 device.
        /// </summary>
        internal OnePlusLLV1_0DeviceModel(IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID,
            DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion,
            DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName,
                commProtocolVersion, deviceType)
        {
        }
    }
}
