using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Contains the device model properties and logic for all devices supporting the SingleLine 1.4 protocol.
    /// </summary>
    [SupportedDevice(typeof(SingleLineV1_4Device))]
    public sealed class SingleLineV1_4DeviceModel : SingleLineV1_3DeviceModel
    {
        #region Commands

        /// <summary>
        /// Gets an object that represents the set fast multiple cycles command in GINA.
        /// It contains the following devices items to be set:
        /// <para/>- <see cref="SingleLineDevice.OperatingModeParameter"/>
        /// <para/>- <see cref="SingleLineDevice.OutputParameter"/>
        /// </summary>
        public static readonly DeviceCommandModel SetFastMultipleCyclesCommand = DeviceItemModel.RegisterCommand("SetFastMultipleCycles", DiagnosisOperatingModeFastMultipleCyclesGroup, typeof(SingleLineV1_4DeviceModel), new DeviceItem[] { SingleLineDevice.OperatingModeParameter, SingleLineDevice.OutputParameter, SingleLineDevice.NextProcessStateParameter }
           , convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
           {
               // The command always writes FastMultipleCycles, whatever value was passed in. Index 0 is the
               // operating mode because OperatingModeParameter is the first item listed in the
               // registration above.
               underlyingValues[0] = SingleLineOperatingMode.FastMultipleCycles;
               // Masking with 0xF1 keeps bit 0 and bits 4 to 7 of the output status and clears
               // bits 1 to 3; every other bit read from the device is written back as it was. For
               // example, 0xFF becomes 0xF1 and 0x0E becomes 0x00.
               underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1] & (SingleLineOutputStatus)0xF1;
           }
           , isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
           {
               // && binds tighter than ||, so this reads as (Idle && Automatic) || FastMultipleCycles. Automatic enables the
               // command only in the Idle process state, while FastMultipleCycles enables it in any process
               // state. Regroup with care if the rule changes.
               return (SingleLineProcessState)underlyingValues[2] == SingleLineProcessState.Idle &&
               (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic ||
               (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.FastMultipleCycles;
           }
        );

        #endregion

        #region Errors

        /// <summary>
        /// Represents the AutoBleed Executed error in GINA.
        /// This error is bound to the <see cref="SingleLineV1_3Device.ErrorError"/> device item.<para />
        /// AutoBleed Executed means that the device is trying to execute the discharge solenoid valve or the lock solenoid valve.<para/>
        /// The model property <see cref="DeviceModel.CurrentErrors"/> will be <b>True</b> if this bit is set,
        /// otherwise <b>False</b> is returned.
        /// </summary>
        public static readonly DeviceErrorModel AutoBleedExecutedError = DeviceItemModel.RegisterError("AutoBleedExecuted", HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_4DeviceModel),
            SingleLineV1_3Device.ErrorError, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The system part is passed as zero, so only the AutoBleedExecuted process bit
                // decides this error. The value 7 matches the displayIndex of the
                // AutoBleedExecuted alarm and record mask parameters below.
                return ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.AutoBleedExecuted);
            }, displayIndex: 7);

        /// <summary>
        /// Represents the AutoBleed Status error in GINA.
        /// This error is bound to the <see cref="SingleLineV1_3Device.ErrorError"/> device item.<para />
        /// AutoBleed Status means the device has detected an unexpected lock position or an unexpected discharge position.<para/>
        /// This position is not reached during an AutoBleed process.<para/>
        /// The model property <see cref="DeviceModel.CurrentErrors"/> will be <b>True</b> if this bit is set,
        /// otherwise <b>False</b> is returned.
        /// </summary>
        public static readonly DeviceErrorModel AutoBleedStatusError = DeviceItemModel.RegisterError("AutoBleedStatus", HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_4DeviceModel),
            SingleLineV1_3Device.ErrorError, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The system part is zero, so only the AutoBleedStatus process bit counts here.
                // The value 6 matches the displayIndex of the AutoBleedStatus mask parameters.
                return ConvertError(item, underlyingValues, SingleLineV1_3SystemError.None, SingleLineV1_3ProcessError.AutoBleedStatus);
            }, displayIndex: 6);

        /// <summary>
        /// Represents the Pump Connection error in GINA.
        /// This error is bound to the <see cref="SingleLineV1_3Device.ErrorError"/> device item.<para />
        /// Pump Connection means that the device does not detect the M2 micropump, i.e. there is no pump connected 
        /// or the spring line in the M2 pump is damaged.<para/>
        /// The model property <see cref="DeviceModel.CurrentErrors"/> will be <b>True</b> if this bit is set,
        /// otherwise <b>False</b> is returned.
        /// </summary>
        public static readonly DeviceErrorModel PumpConnectionError = DeviceItemModel.RegisterError("PumpConnection", HistoryDataGroup,
            typeof(DeviceAbsoluteErrorRecord), typeof(SingleLineV1_4DeviceModel),
            SingleLineV1_3Device.ErrorError, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The process part is zero, so only the PumpConnection system bit counts here. The
                // value 12 matches the displayIndex of the PumpConnection mask parameters.
                return ConvertError(item, underlyingValues, SingleLineV1_3SystemError.PumpConnection, SingleLineV1_3ProcessError.None);
            }, displayIndex: 12);

        #endregion

        #region Parameters

        /// <summary>
        /// Gets the read-write model item to represent the fast multiple test cycles parameter in GINA.
        /// This parameter is bound to the <see cref="SingleLineV1_4Device.FastMultipleTestCyclesParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel FastMultipleTestCyclesParameter = DeviceItemModel.RegisterParameter("FastMultipleTestCycles", ParametersGeneralGeneralGroup,
            typeof(int), typeof(SingleLineV1_4DeviceModel), SingleLineV1_4Device.FastMultipleTestCyclesParameter, displayIndex: 21);

        /// <summary>
        /// Gets the read-write model item to represent the fast multiple test interval parameter in GINA.
        /// This parameter is bound to the <see cref="SingleLineV1_4Device.FastMultipleTestIntervalParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel FastMultipleTestIntervalParameter = DeviceItemModel.RegisterParameter("FastMultipleTestInterval", ParametersGeneralGeneralGroup,
            typeof(int), typeof(SingleLineV1_4DeviceModel), SingleLineV1_4Device.FastMultipleTestIntervalParameter, displayIndex: 22);

        /// <summary>
        /// Gets the read-write model item to represent the fast multiple test pulse duration parameter in GINA.
        /// This parameter is bound to the <see cref="SingleLineV1_4Device.FastMultipleTestPulseDurationParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel FastMultipleTestPulseDurationParameter = DeviceItemModel.RegisterParameter("FastMultipleTestPulseDuration", ParametersGeneralGeneralGroup,
            typeof(int), typeof(SingleLineV1_4DeviceModel), SingleLineV1_4Device.FastMultipleTestPulseDurationParameter, displayIndex: 23);

        /// <summary>
        /// Gets the read-write model item to represent the AutoBleed Executed alarm mask in GINA.
        /// It uses the alarm mask bit of:
        /// <para />- AutoBleed Executed (<see cref="SingleLineV1_3Device.ErrorAlarmMaskParameter"/>, Bit: 0.6)<para />
        /// This parameter is bound to the <see cref="SingleLineV1_3Device.ErrorAlarmMaskParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel AutoBleedExecutedAlarmMaskParameter = DeviceItemModel.RegisterParameter("AutoBleedExecutedAlarmMask", ParametersSystemErrorAlarmMaskGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineV1_3Device.ErrorAlarmMaskParameter,
            convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Reads one bit out of the shared alarm mask. Other mask parameters bound to
                // ErrorAlarmMaskParameter read other bits of the same value.
                return ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.AutoBleedExecuted);
            }, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // The current mask has to be read first. The device item holds every system and
                // process alarm bit in one value, so the new mask must start from the existing
                // bits.
                var errorMask = (SingleLineV1_3ErrorMask)underlyingValues[0];
                // A new mask replaces index 0 instead of changing the old one, so the write
                // reaches the device item through underlyingValues. The System half is carried
                // over unchanged, and only the AutoBleedExecuted bit of Process is set or cleared.
                // All other alarm bits survive the write.
                underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process | SingleLineV1_3ProcessError.AutoBleedExecuted) :
                    new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process & ~SingleLineV1_3ProcessError.AutoBleedExecuted);
            }, minValue: null, maxValue: null, displayIndex: 7);

        /// <summary>
        /// Gets the read-write model item to represent the AutoBleed Status alarm mask in GINA.
        /// It uses the alarm mask bit of:
        /// <para />- AutoBleed Status (<see cref="SingleLineV1_3Device.ErrorAlarmMaskParameter"/>, Bit: 0.7)<para />
        /// This parameter is bound to the <see cref="SingleLineV1_3Device.ErrorAlarmMaskParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel AutoBleedStatusAlarmMaskParameter = DeviceItemModel.RegisterParameter("AutoBleedStatusAlarmMask", ParametersSystemErrorAlarmMaskGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineV1_3Device.ErrorAlarmMaskParameter,
            convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // True when the AutoBleedStatus process bit is set in the alarm mask.
                return ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.AutoBleedStatus);
            }, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // Reads the whole shared mask first, so the bits owned by the other alarm mask
                // parameters are kept.
                var errorMask = (SingleLineV1_3ErrorMask)underlyingValues[0];
                // Only the AutoBleedStatus bit of Process changes. System and every other process
                // bit are copied from the mask that was read.
                underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process | SingleLineV1_3ProcessError.AutoBleedStatus) :
                    new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process & ~SingleLineV1_3ProcessError.AutoBleedStatus);
            }, minValue: null, maxValue: null, displayIndex: 6);

        /// <summary>
        /// Gets the read-write model item to represent the Pump Connection alarm mask in GINA.
        /// It uses the alarm mask bit of:
        /// <para />- Pump Connection (<see cref="SingleLineV1_3Device.ErrorAlarmMaskParameter"/>, Bit: 0.15)<para />
        /// This parameter is bound to the <see cref="SingleLineV1_3Device.ErrorAlarmMaskParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel PumpConnectionAlarmMaskParameter = DeviceItemModel.RegisterParameter("PumpConnectionAlarmMask", ParametersSystemErrorAlarmMaskGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineV1_3Device.ErrorAlarmMaskParameter,
            convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Checks the System half of the mask, because PumpConnection is defined in
                // SingleLineV1_3SystemError.
                return ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.PumpConnection);
            }, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // The full mask is read first, so only the PumpConnection bit is rewritten.
                var errorMask = (SingleLineV1_3ErrorMask)underlyingValues[0];
                // Here the System half is edited and Process is carried over, the mirror image of
                // the two AutoBleed parameters. PumpConnection is a system error, not a process
                // error.
                underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(errorMask.System | SingleLineV1_3SystemError.PumpConnection, errorMask.Process) :
                    new SingleLineV1_3ErrorMask(errorMask.System & ~SingleLineV1_3SystemError.PumpConnection, errorMask.Process);
            }, minValue: null, maxValue: null, displayIndex: 12);

        /// <summary>
        /// Gets the read-write model item to represent the AutoBleed Executed record mask in GINA.
        /// It uses the record mask bit of:
        /// <para />- AutoBleed Executed (<see cref="SingleLineV1_3Device.ErrorRecordMaskParameter"/>, Bit: 0.6)<para />
        /// This parameter is bound to the <see cref="SingleLineV1_3Device.ErrorRecordMaskParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel AutoBleedExecutedRecordMaskParameter = DeviceItemModel.RegisterParameter("AutoBleedExecutedRecordMask", ParametersSystemErrorRecordMaskGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineV1_3Device.ErrorRecordMaskParameter,
            convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // True when the AutoBleedExecuted process bit is set in the record mask.
                return ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.AutoBleedExecuted);
            }, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // Reads the whole record mask, so the bits of the other record mask parameters are
                // kept.
                var errorMask = (SingleLineV1_3ErrorMask)underlyingValues[0];
                // Same bit handling as the alarm mask version, but applied to
                // ErrorRecordMaskParameter. The alarm and record masks are separate device items,
                // so toggling one never touches the other.
                underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process | SingleLineV1_3ProcessError.AutoBleedExecuted) :
                    new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process & ~SingleLineV1_3ProcessError.AutoBleedExecuted);
            }, minValue: null, maxValue: null, displayIndex: 7);

        /// <summary>
        /// Gets the read-write model item to represent the AutoBleed Status record mask in GINA.
        /// It uses the record mask bit of:
        /// <para />- AutoBleed Status (<see cref="SingleLineV1_3Device.ErrorRecordMaskParameter"/>, Bit: 0.7)<para />
        /// This parameter is bound to the <see cref="SingleLineV1_3Device.ErrorRecordMaskParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel AutoBleedStatusRecordMaskParameter = DeviceItemModel.RegisterParameter("AutoBleedStatusRecordMask", ParametersSystemErrorRecordMaskGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineV1_3Device.ErrorRecordMaskParameter,
            convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // True when the AutoBleedStatus process bit is set in the record mask.
                return ((SingleLineV1_3ErrorMask)underlyingValues[0]).Process.HasFlag(SingleLineV1_3ProcessError.AutoBleedStatus);
            }, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // The existing record mask is the starting point, so unrelated bits are preserved.
                var errorMask = (SingleLineV1_3ErrorMask)underlyingValues[0];
                // Only the AutoBleedStatus process bit of the record mask changes. System is
                // copied unchanged.
                underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process | SingleLineV1_3ProcessError.AutoBleedStatus) :
                    new SingleLineV1_3ErrorMask(errorMask.System, errorMask.Process & ~SingleLineV1_3ProcessError.AutoBleedStatus);
            }, minValue: null, maxValue: null, displayIndex: 6);

        /// <summary>
        /// Gets the read-write model item to represent the Pump Connection record mask in GINA.
        /// It uses the record mask bit of:
        /// <para />- Pump Connection (<see cref="SingleLineV1_3Device.ErrorRecordMaskParameter"/>, Bit: 0.15)<para />
        /// This parameter is bound to the <see cref="SingleLineV1_3Device.ErrorRecordMaskParameter"/> device item.<para />
        /// </summary>
        public static readonly DeviceParameterModel PumpConnectionRecordMaskParameter = DeviceItemModel.RegisterParameter("PumpConnectionRecordMask", ParametersSystemErrorRecordMaskGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineV1_3Device.ErrorRecordMaskParameter,
            convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // PumpConnection lives in the System half, so this checks System, not Process.
                return ((SingleLineV1_3ErrorMask)underlyingValues[0]).System.HasFlag(SingleLineV1_3SystemError.PumpConnection);
            }, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // Reads the current record mask before replacing it, so the other bits survive.
                var errorMask = (SingleLineV1_3ErrorMask)underlyingValues[0];
                // Edits the System half of the record mask for PumpConnection and copies Process
                // unchanged.
                underlyingValues[0] = (bool)value ? new SingleLineV1_3ErrorMask(errorMask.System | SingleLineV1_3SystemError.PumpConnection, errorMask.Process) :
                    new SingleLineV1_3ErrorMask(errorMask.System & ~SingleLineV1_3SystemError.PumpConnection, errorMask.Process);
            }, minValue: null, maxValue: null, displayIndex: 12);

        #endregion

        #region States

        /// <summary>
        /// Gets the read-only model item to represent the fast multiple cycles parameter in GINA.
        /// This parameter is bound to the <see cref="SingleLineDevice.OperatingModeParameter"/> device item.<para />
        /// It uses the bit of:
        /// <para />- Fast Multiple Cycle (<see cref="SingleLineDevice.OperatingModeParameter"/> is equal to 51)<para/>
        /// </summary>
        public static readonly DeviceParameterModel FastMultipleCyclesStateParameter = DeviceItemModel.RegisterParameterReadOnly("FastMultipleCyclesState", DiagnosisOperatingModeFastMultipleCyclesGroup,
            typeof(bool), typeof(SingleLineV1_4DeviceModel), SingleLineDevice.OperatingModeParameter, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
            {
                // True only while the operating mode equals FastMultipleCycles, the same mode the
                // SetFastMultipleCycles command writes. Any other mode, including Automatic, reads as
                // false.
                return (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.FastMultipleCycles;
            }, displayIndex: 1);

        #endregion
         
        /// <summary>
        /// Internal, so instances are created only inside this assembly. All arguments go straight
        /// to the V1_3 base, and this version only adds the static items registered above.
        /// </summary>
        internal SingleLineV1_4DeviceModel(IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID,
            DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType) : 
            base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType) { }
    }
}
