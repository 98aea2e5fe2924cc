/*
 * Registers the inclinometer model's item groups, commands and parameters, each mapping one or
 * more raw InclinoDevice or GilpDevice items to a user-facing value through getter, setter, check
 * and predicate delegates. Most entries convert device storage (float, byte, UInt16, UInt32 or a
 * flag enum) to doubles, ints, bools, enums, TimeSpans or DateTimeOffsets, rounding so that a
 * value read back matches what was entered. Several model items share the single Settings device
 * item, and each setter changes only its own bits, so they can be edited independently. At connect
 * time, OnInitializing first publishes the access record stored by the previous connection as
 * virtual items, then overwrites it on the device with the current user and connect time. All
 * registered objects live in static readonly fields shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.ViewModels;


namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Abstract model for inclinometer devices. The C# runtime runs the static constructor before
    /// any static field is first read or any instance is created, so every field below is set by
    /// the time the type is used. Instances hold no state of their own beyond what the constructor
    /// hands to DeviceModel.
    /// </summary>
    public abstract class InclinoDeviceModel : DeviceModel
    {
        #region Fields

        /// <summary>
        /// Groups nest under the base model's groups or under each other.
        /// ParametersAlarmAlarmGroup, for example, takes ParametersAlarmGroup as its parent, so the
        /// static constructor must assign the parent field first.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersAlarmGroup;

        public static readonly DeviceItemGroupModel ParametersAlarmAlarmGroup;

        /// <summary>
        /// ParametersOilmaster2Group is the parent of ParametersOilmaster2Oilmaster2Group, which
        /// holds DecodeOilmaster2LampCommands, ApplicationType and MinLengthFillCommand.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersOilmaster2Group;

        public static readonly DeviceItemGroupModel ParametersOilmaster2Oilmaster2Group;

        /// <summary>
        /// Holds AutoCalibrate and the three Offset parameters. It sits under the base
        /// ParametersSystemGroup, beside ParametersSystemAdcCalibrationGroup.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemAngleCalibrationGroup;

        public static readonly DeviceItemGroupModel ParametersSystemAdcCalibrationGroup;

        /// <summary>
        /// DebugAdcGroup holds AdcInternalFillCommandFeedback, and DebugAccelerometerGroup holds
        /// the Units and RawAngle readings.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugAdcGroup;

        public static readonly DeviceItemGroupModel DebugAccelerometerGroup;

        /// <summary>
        /// Diagnosis3DGroup carries the rounded Pitch and Roll values. Its child,
        /// Diagnosis3DModelGroup, carries Pitch3D and Roll3D, which use the same formulas without
        /// rounding.
        /// </summary>
        public static readonly DeviceItemGroupModel Diagnosis3DGroup;

        public static readonly DeviceItemGroupModel Diagnosis3DModelGroup;

        /// <summary>
        /// Each TotalCounters group holds one counter. The two process-error groups hold the
        /// current invalid-angle count and the current rejected fill command count; each of the six
        /// system-error groups holds one error total.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPowerOnInvalidAngleGroup;

        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsRejectedFillCommandGroup;

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsOvervoltageGroup;

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLowVoltageGroup;

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsFillSignalOvercurrentGroup;

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOvercurrentGroup;

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsSystemGroup;

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsWatchdogResetGroup;

        /// <summary>
        /// Command setters never read the value argument. They write fixed or clock-derived values
        /// into their device items.
        /// </summary>
        public static readonly DeviceCommandModel SetProductionDateCommand;

        public static readonly DeviceCommandModel CalibrateCommand;

        public static readonly DeviceCommandModel BypassCommand;

        /// <summary>
        /// Read-only. A raw value of 0 reads as DateTimeOffset.MinValue, not as the base date.
        /// </summary>
        public static readonly DeviceParameterModel ProductionDateParameter;

        public static readonly DeviceParameterModel SerialNumberParameter;

        /// <summary>
        /// The LastAccess pair are virtual items with no device item behind them. Their values come
        /// only from OnInitializing, which reads what the device stored during the previous
        /// connection.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessUserIDParameter;

        public static readonly DeviceParameterModel LastAccessTimestampParameter;

        public static readonly DeviceParameterModel LastChangeUserIDParameter;

        public static readonly DeviceParameterModel LastChangeTimestampParameter;

        /// <summary>
        /// This parameter and LampFunction, EnableSD, ValidateAngle and AutoCalibrate all read and
        /// write the one Settings device item through flag masks.
        /// </summary>
        public static readonly DeviceParameterModel DecodeOilmaster2LampCommandsParameter;

        public static readonly DeviceParameterModel LampFunctionParameter;

        public static readonly DeviceParameterModel EnableSDParameter;

        public static readonly DeviceParameterModel ValidateAngleParameter;

        public static readonly DeviceParameterModel AutoCalibrateParameter;

        /// <summary>
        /// Hysteresis and the six thresholds check against each other. Changing one can therefore
        /// make another's stored value fail its cross-check.
        /// </summary>
        public static readonly DeviceParameterModel HysteresisParameter;

        public static readonly DeviceParameterModel ThresholdMaxXParameter;

        public static readonly DeviceParameterModel ThresholdMaxYParameter;

        public static readonly DeviceParameterModel ThresholdMaxZParameter;

        public static readonly DeviceParameterModel ThresholdMinXParameter;

        public static readonly DeviceParameterModel ThresholdMinYParameter;

        public static readonly DeviceParameterModel ThresholdMinZParameter;

        /// <summary>
        /// The offsets accept the whole float range; their only check is the two-decimal precision
        /// check.
        /// </summary>
        public static readonly DeviceParameterModel OffsetXParameter;

        public static readonly DeviceParameterModel OffsetYParameter;

        public static readonly DeviceParameterModel OffsetZParameter;

        public static readonly DeviceParameterModel UnitsXParameter;

        public static readonly DeviceParameterModel UnitsYParameter;

        public static readonly DeviceParameterModel UnitsZParameter;

        public static readonly DeviceParameterModel RawAngleXParameter;

        public static readonly DeviceParameterModel RawAngleYParameter;

        public static readonly DeviceParameterModel RawAngleZParameter;

        /// <summary>
        /// Each axis angle has a plain item and a Debug item over the same raw values. Their
        /// predicates on the axis's Active byte are complementary, and the Debug item also carries
        /// AccessLevel.Technician.
        /// </summary>
        public static readonly DeviceParameterModel AngleXParameter;

        public static readonly DeviceParameterModel AngleXDebugParameter;

        public static readonly DeviceParameterModel AngleYParameter;

        public static readonly DeviceParameterModel AngleYDebugParameter;

        public static readonly DeviceParameterModel AngleZParameter;

        public static readonly DeviceParameterModel AngleZDebugParameter;

        /// <summary>
        /// True when either the min or the max pending byte for the axis is non-zero. These are
        /// split into plain and Debug items in the same way as the angles.
        /// </summary>
        public static readonly DeviceParameterModel PendingInvalidAngleXParameter;

        public static readonly DeviceParameterModel PendingInvalidAngleXDebugParameter;

        public static readonly DeviceParameterModel PendingInvalidAngleYParameter;

        public static readonly DeviceParameterModel PendingInvalidAngleYDebugParameter;

        public static readonly DeviceParameterModel PendingInvalidAngleZParameter;

        public static readonly DeviceParameterModel PendingInvalidAngleZDebugParameter;

        public static readonly DeviceParameterModel MaxCyclesInvalidAngleParameter;

        public static readonly DeviceParameterModel ApplicationTypeParameter;

        /// <summary>
        /// Standard deviation readings are rounded to one decimal and paired on the axis's Active
        /// byte in the same way as the angle items.
        /// </summary>
        public static readonly DeviceParameterModel StDevXParameter;

        public static readonly DeviceParameterModel StDevXDebugParameter;

        public static readonly DeviceParameterModel StDevYParameter;

        public static readonly DeviceParameterModel StDevYDebugParameter;

        public static readonly DeviceParameterModel StDevZParameter;

        public static readonly DeviceParameterModel StDevZDebugParameter;

        public static readonly DeviceParameterModel TotalEepromWriteCyclesParameter;

        public static readonly DeviceParameterModel TotalPowerCyclesParameter;

        /// <summary>
        /// RunningHours and TotalTimePoweredOn both come from the device's seconds-powered-on
        /// counter. They differ only in their group and in the number passed after the getter.
        /// </summary>
        public static readonly DeviceParameterModel RunningHoursParameter;

        public static readonly DeviceParameterModel TotalTimePoweredOnParameter;

        /// <summary>
        /// The Active bytes are shown as booleans, where non-zero means true. The same bytes also
        /// drive the predicates of the per-axis angle, StDev and pending items.
        /// </summary>
        public static readonly DeviceParameterModel ActiveXParameter;

        public static readonly DeviceParameterModel ActiveYParameter;

        public static readonly DeviceParameterModel ActiveZParameter;

        public static readonly DeviceParameterModel MaxStDevParameter;

        /// <summary>
        /// Stored on the device as a byte, so the editable range is 0 to 255.
        /// </summary>
        public static readonly DeviceParameterModel LampTimerDurationParameter;

        public static readonly DeviceParameterModel CurrentRejectedFillCommandErrorsParameter;

        /// <summary>
        /// HoldOffTime and HoldTime are stored on the device as UInt32 thousandths and shown as
        /// doubles divided by 1000.
        /// </summary>
        public static readonly DeviceParameterModel HoldOffTimeParameter;

        public static readonly DeviceParameterModel HoldTimeParameter;

        public static readonly DeviceParameterModel SampleIntervalParameter;

        /// <summary>
        /// Pitch and Roll are computed from all three axis angles; neither is read from a single
        /// device item.
        /// </summary>
        public static readonly DeviceParameterModel PitchParameter;

        public static readonly DeviceParameterModel RollParameter;

        public static readonly DeviceParameterModel Pitch3DParameter;

        public static readonly DeviceParameterModel Roll3DParameter;

        /// <summary>
        /// Stored as UInt16. Its predicate tests the EnableSD flag, as MaxStDev's predicate does.
        /// </summary>
        public static readonly DeviceParameterModel MinNrOfSamplesStDevParameter;

        public static readonly DeviceParameterModel NrOfSamplesAvgParameter;

        public static readonly DeviceParameterModel TotalOvervoltageErrorsParameter;

        public static readonly DeviceParameterModel TotalLowVoltageErrorsParameter;

        public static readonly DeviceParameterModel TotalFillSignalOvercurrentErrorsParameter;

        public static readonly DeviceParameterModel TotalLampOvercurrentErrorsParameter;

        public static readonly DeviceParameterModel TotalWatchdogResetErrorsParameter;

        public static readonly DeviceParameterModel TotalSystemErrorsParameter;

        public static readonly DeviceParameterModel TotalAcceptedFillCommandsParameter;

        /// <summary>
        /// TotalFillCommands and TotalPowerOnFillCommands are sums of two device counters, not
        /// single device items.
        /// </summary>
        public static readonly DeviceParameterModel TotalFillCommandsParameter;

        public static readonly DeviceParameterModel TotalPowerOnAcceptedFillCommandsParameter;

        public static readonly DeviceParameterModel TotalPowerOnValidAngleParameter;

        public static readonly DeviceParameterModel CurrentPowerOnInvalidAngleErrorsParameter;

        public static readonly DeviceParameterModel AdcInternalFillCommandFeedbackParameter;

        /// <summary>
        /// Read as a UInt32, divided by 1000 and rounded to 0.1.
        /// </summary>
        public static readonly DeviceParameterModel PowerSupplyVoltageParameter;

        public static readonly DeviceParameterModel TotalPowerOnRejectedFillCommandsParameter;

        public static readonly DeviceParameterModel TotalPowerOnFillCommandsParameter;

        public static readonly DeviceParameterModel MinLengthFillCommandParameter;

        #endregion

        #region Methods

        /// <summary>
        /// Shows the access record left by the previous connection, then replaces it on the device
        /// with this session's user and connect time. The reads must come before the writes, or the
        /// virtual items would show the current session instead of the previous one. There is no
        /// try/catch, so any exception from GetParameter or SetParameter, including one raised
        /// through the cancellation token, reaches the caller.
        /// </summary>
        protected override void OnInitializing(Device device, System.Threading.CancellationToken cancellationToken)
        {
            // Both values are read from the device. The user ID is a Fixed6ByteAsciiString, and
            // the timestamp is a count of seconds since GilpDevice.ProductionDateBase.
            Fixed6ByteAsciiString lastAccessUserIDUnderlyingValue = (Fixed6ByteAsciiString)device.GetParameter(InclinoDevice.LastAccessUserIDParameter, true, cancellationToken);
            UInt32 lastAccessTimestampUnderlyingValue = (UInt32)device.GetParameter(InclinoDevice.LastAccessTimestampParameter, true, cancellationToken);

            // The user ID goes through the explicit Fixed6ByteAsciiString-to-string conversion. It
            // is stored with SetVirtualItem because LastAccessUserID has no device item to read
            // from.
            this.SetVirtualItem(InclinoDeviceModel.LastAccessUserIDParameter, (string)lastAccessUserIDUnderlyingValue);

            // A zero timestamp is shown as DateTimeOffset.MinValue, not as ProductionDateBase plus
            // zero seconds.
            if (lastAccessTimestampUnderlyingValue == 0)
            {
                this.SetVirtualItem(InclinoDeviceModel.LastAccessTimestampParameter, DateTimeOffset.MinValue);
            }
            else
            {
                // Example: a stored 86400 gives ProductionDateBase plus one day, converted to
                // local time for display.
                this.SetVirtualItem(InclinoDeviceModel.LastAccessTimestampParameter, (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(lastAccessTimestampUnderlyingValue)).ToLocalTime());
            }

            // The same locals are reused from here on to hold the new record for this session.
            lastAccessUserIDUnderlyingValue = (Fixed6ByteAsciiString)this.UserID;
            // The cast to UInt32 drops fractional seconds, so a connect time 90.7 seconds after
            // the base is stored as 90.
            lastAccessTimestampUnderlyingValue = (UInt32)((this.ConnectTime.ToUniversalTime() - GilpDevice.ProductionDateBase).TotalSeconds);

            // Writing the record back means the next connection's OnInitializing reads this
            // session as the last access.
            device.SetParameter(InclinoDevice.LastAccessUserIDParameter, lastAccessUserIDUnderlyingValue, true, cancellationToken);
            device.SetParameter(InclinoDevice.LastAccessTimestampParameter, lastAccessTimestampUnderlyingValue, true, cancellationToken);
        }

        /// <summary>
        /// Registers every group, command and parameter of this model in one pass. Groups come
        /// first because later calls take them as parents, and a static readonly field read before
        /// it is assigned is still null. Each delegate gets underlyingValues in the order of the
        /// DeviceItem array, or the single item, passed with it; later indices hold the extra items
        /// used by cross-checks and predicates.
        /// </summary>
        static InclinoDeviceModel()
        {
            // The Alarm and Oilmaster2 groups hang off the base ParametersGroup. Each then gets a
            // child with a doubled name one level down, and the parameters are registered into
            // that child.
            ParametersAlarmGroup = DeviceItemGroupModel.RegisterGroup("ParametersAlarm", typeof(InclinoDeviceModel), DeviceModel.ParametersGroup, 1, false);
            ParametersAlarmAlarmGroup = DeviceItemGroupModel.RegisterGroup("ParametersAlarmAlarm", typeof(InclinoDeviceModel), ParametersAlarmGroup, 0, false);
            ParametersOilmaster2Group = DeviceItemGroupModel.RegisterGroup("ParametersOilmaster2", typeof(InclinoDeviceModel), DeviceModel.ParametersGroup, 2, false);
            ParametersOilmaster2Oilmaster2Group = DeviceItemGroupModel.RegisterGroup("ParametersOilmaster2Oilmaster2", typeof(InclinoDeviceModel), ParametersOilmaster2Group, 0, false);
            ParametersSystemAngleCalibrationGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemAngleCalibration", typeof(InclinoDeviceModel), DeviceModel.ParametersSystemGroup, 1, false);
            ParametersSystemAdcCalibrationGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemAdcCalibration", typeof(InclinoDeviceModel), DeviceModel.ParametersSystemGroup, 2, false);
            DebugAdcGroup = DeviceItemGroupModel.RegisterGroup("DebugAdc", typeof(InclinoDeviceModel), DeviceModel.DebugGroup, 0, false);
            DebugAccelerometerGroup = DeviceItemGroupModel.RegisterGroup("DebugAccelerometer", typeof(InclinoDeviceModel), DeviceModel.DebugGroup, 1, false);
            Diagnosis3DGroup = DeviceItemGroupModel.RegisterGroup("Diagnosis3D", typeof(InclinoDeviceModel), DeviceModel.DiagnosisGroup, 9, false);
            // The only group registered with true as its last argument. It holds Pitch3D and
            // Roll3D.
            Diagnosis3DModelGroup = DeviceItemGroupModel.RegisterGroup("Diagnosis3DModel", typeof(InclinoDeviceModel), InclinoDeviceModel.Diagnosis3DGroup, 0, true);
            // Two counter groups go under process errors and six under system errors, each holding
            // one counter registered near the end.
            TotalCountersProcessErrorsPowerOnInvalidAngleGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPowerOnInvalidAngle", typeof(InclinoDeviceModel), DeviceModel.TotalCountersProcessErrorsGroup, 0, false);
            TotalCountersProcessErrorsRejectedFillCommandGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsRejectedFillCommand", typeof(InclinoDeviceModel), DeviceModel.TotalCountersProcessErrorsGroup, 1, false);
            TotalCountersSystemErrorsOvervoltageGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsOvervoltage", typeof(InclinoDeviceModel), DeviceModel.TotalCountersSystemErrorsGroup, 0, false);
            TotalCountersSystemErrorsLowVoltageGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLowVoltage", typeof(InclinoDeviceModel), DeviceModel.TotalCountersSystemErrorsGroup, 1, false);
            TotalCountersSystemErrorsFillSignalOvercurrentGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsFillSignalOvercurrent", typeof(InclinoDeviceModel), DeviceModel.TotalCountersSystemErrorsGroup, 2, false);
            TotalCountersSystemErrorsLampOvercurrentGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLampOvercurrent", typeof(InclinoDeviceModel), DeviceModel.TotalCountersSystemErrorsGroup, 3, false);
            TotalCountersSystemErrorsSystemGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsSystem", typeof(InclinoDeviceModel), DeviceModel.TotalCountersSystemErrorsGroup, 4, false);
            TotalCountersSystemErrorsWatchdogResetGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsWatchdogReset", typeof(InclinoDeviceModel), DeviceModel.TotalCountersSystemErrorsGroup, 5, false);
            // Writes two device items in one command: the production date, as whole seconds from
            // GilpDevice.ProductionDateBase to the current UTC time, and a clock correction of 0.
            SetProductionDateCommand = DeviceItemModel.RegisterCommand("SetProductionDate", DeviceModel.InfoDeviceGroup, typeof(InclinoDeviceModel), new DeviceItem[] {GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter}, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // The uint cast truncates, so 1000.9 seconds after the base is stored as 1000.
                    underlyingValues[0] = (uint)((DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalSeconds);
                    underlyingValues[1] = 0;
                }, null, null, 21, false, false);
            // Writes byte 1 to the device's calibrate item, whatever value the caller passes. This
            // overload takes one item instead of an array.
            CalibrateCommand = DeviceItemModel.RegisterCommand("Calibrate", DeviceModel.DiagnosisGeneralGroup, typeof(InclinoDeviceModel), InclinoDevice.CalibrateCommand, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (byte)1;
                }, 3, false, false);
            // Same pattern as Calibrate: every invocation writes byte 1 to the bypass item.
            BypassCommand = DeviceItemModel.RegisterCommand("Bypass", DeviceModel.InfoDeviceGroup, typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.BypassCommand}, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (byte)1;
                }, null, null, 150, false, false);
            // A read-only view of GilpDevice's production date. It decodes the same
            // seconds-from-base encoding that SetProductionDate writes.
            ProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly("ProductionDate", DeviceModel.InfoDeviceGroup, typeof(DateTimeOffset), typeof(InclinoDeviceModel), GilpDevice.ProductionDateParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Example: 0 gives MinValue, and 3600 gives the base plus one hour, shown in
                    // local time.
                    return (UInt32)underlyingValues[0] == 0 ? DateTimeOffset.MinValue : (DateTimeOffset)(GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 20, false);
            // Conversion in both directions goes through the shared DeviceModel helpers for
            // Fixed10ByteAsciiString. The CanConvert helper fills the slot that other parameters
            // use for their per-value check.
            SerialNumberParameter = DeviceItemModel.RegisterParameter("SerialNumber", DeviceModel.InfoDeviceGroup, typeof(string), typeof(InclinoDeviceModel), InclinoDevice.SerialNumberParameter, DeviceModel.ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>, DeviceModel.CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 1);
            // Virtual item: nothing is read from the device, and the value is whatever
            // OnInitializing set. Read access is taken from the matching device item, so both
            // require the same level.
            LastAccessUserIDParameter = DeviceItemModel.RegisterVirtualParameterReadOnly("LastAccessUserID", DeviceModel.InfoConnectionGroup, typeof(string), typeof(InclinoDeviceModel), InclinoDevice.LastAccessUserIDParameter.AccessLevelRead, 0);
            LastAccessTimestampParameter = DeviceItemModel.RegisterVirtualParameterReadOnly("LastAccessTimestamp", DeviceModel.InfoConnectionGroup, typeof(DateTimeOffset), typeof(InclinoDeviceModel), InclinoDevice.LastAccessTimestampParameter.AccessLevelRead, 1);
            LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly("LastChangeUserID", DeviceModel.InfoConnectionGroup, typeof(string), typeof(InclinoDeviceModel), InclinoDevice.LastChangeUserIDParameter, DeviceModel.ConvertFixedSizeAsciiString<Fixed6ByteAsciiString>, 2, false);
            // Decoded like ProductionDate, except that InclinoDevice.InvalidTimestamp also maps to
            // MinValue. Both 0 and that marker therefore show as no date.
            LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly("LastChangeTimestamp", DeviceModel.InfoConnectionGroup, typeof(DateTimeOffset), typeof(InclinoDeviceModel), InclinoDevice.LastChangeTimestampParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (UInt32)underlyingValues[0] == 0 || (UInt32)underlyingValues[0] == InclinoDevice.InvalidTimestamp ? DateTimeOffset.MinValue : (DateTimeOffset)(GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 3, false);
            // Settings-backed setters start from the Settings value already in the list and change
            // only their own bits. This lets several model items share one device item without
            // overwriting each other's flags.
            DecodeOilmaster2LampCommandsParameter = DeviceItemModel.RegisterParameter("DecodeOilmaster2LampCommands", InclinoDeviceModel.ParametersOilmaster2Oilmaster2Group, typeof(bool), typeof(InclinoDeviceModel), InclinoDevice.SettingsParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // The checkbox maps straight to the DecodeOilmaster2LampCommands flag.
                    return ((InclinoSettings)underlyingValues[0]).HasFlag(InclinoSettings.DecodeOilmaster2LampCommands);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Sets or clears only DecodeOilmaster2LampCommands.
                    underlyingValues[0] = ((bool)value) ? ((InclinoSettings)underlyingValues[0]) | InclinoSettings.DecodeOilmaster2LampCommands : ((InclinoSettings)underlyingValues[0]) & ~InclinoSettings.DecodeOilmaster2LampCommands;
                }, InclinoDevice.SettingsParameter.AccessLevelRead, InclinoDevice.SettingsParameter.AccessLevelWrite, null, null, 2);
            // Registered with SuperUser for both access-level arguments. The other Settings-backed
            // parameters pass the Settings item's own read and write levels instead.
            LampFunctionParameter = DeviceItemModel.RegisterParameter("LampFunction", InclinoDeviceModel.ParametersAlarmAlarmGroup, typeof(InclinoLampFunction), typeof(InclinoDeviceModel), InclinoDevice.SettingsParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Two flags give three states. EnableLamp off means Disabled, whatever the
                    // second flag holds. EnableLamp on with
                    // DisableBlinking set reads as Enabled. EnableLamp on
                    // with that flag clear reads as Blink.
                    InclinoSettings settings = (InclinoSettings)underlyingValues[0];

                    if (!settings.HasFlag(InclinoSettings.EnableLamp))
                    {
                        return InclinoLampFunction.Disabled;
                    }

                    return settings.HasFlag(InclinoSettings.DisableBlinking) ? InclinoLampFunction.Enabled : InclinoLampFunction.Blink;
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    InclinoLampFunction lampFunction = (InclinoLampFunction)value;
                    // Both lamp bits are cleared first, so whatever combination was stored before
                    // is fully replaced by the new choice.
                    InclinoSettings settings = ((InclinoSettings)underlyingValues[0]) & ~(InclinoSettings.EnableLamp | InclinoSettings.DisableBlinking);

                    // Example: Blink yields EnableLamp alone, and Enabled yields EnableLamp plus
                    // DisableBlinking. Disabled, or any other value, leaves both bits clear, which
                    // the getter reads back as Disabled.
                    if ((lampFunction == InclinoLampFunction.Enabled) || (lampFunction == InclinoLampFunction.Blink))
                    {
                        settings |= InclinoSettings.EnableLamp;
                    }

                    if (lampFunction == InclinoLampFunction.Enabled)
                    {
                        settings |= InclinoSettings.DisableBlinking;
                    }

                    underlyingValues[0] = settings;
                }, AccessLevel.SuperUser, AccessLevel.SuperUser, null, null, 1);
            // A single-flag item: the getter tests EnableSD, and the setter sets or clears only
            // that bit.
            EnableSDParameter = DeviceItemModel.RegisterParameter("EnableSD", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(InclinoDeviceModel), InclinoDevice.SettingsParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[0]).HasFlag(InclinoSettings.EnableSD);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // True ORs EnableSD in, and false ANDs with its complement; every other
                    // Settings bit passes through unchanged.
                    underlyingValues[0] = ((bool)value) ? ((InclinoSettings)underlyingValues[0]) | InclinoSettings.EnableSD : ((InclinoSettings)underlyingValues[0]) & ~InclinoSettings.EnableSD;
                }, InclinoDevice.SettingsParameter.AccessLevelRead, InclinoDevice.SettingsParameter.AccessLevelWrite, null, null, 12);
            // Two flags encode four choices. Neither flag is Disabled, CheckAtPowerOn alone is
            // PowerOn, CheckAtFillCommand alone is FillCommand, and both flags are
            // PowerOnFillCommand.
            ValidateAngleParameter = DeviceItemModel.RegisterParameter("ValidateAngle", DeviceModel.ParametersGeneralGeneralGroup, typeof(InclinoValidationFunction), typeof(InclinoDeviceModel), InclinoDevice.SettingsParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    InclinoSettings settings = (InclinoSettings)underlyingValues[0];

                    // CheckAtPowerOn is tested first, and the nested test on CheckAtFillCommand
                    // picks between the two power-on variants.
                    if (settings.HasFlag(InclinoSettings.CheckAtPowerOn))
                    {
                        if (settings.HasFlag(InclinoSettings.CheckAtFillCommand))
                        {
                            return InclinoValidationFunction.PowerOnFillCommand;
                        }
                        else
                        {
                            return InclinoValidationFunction.PowerOn;
                        }
                    }
                    else if (settings.HasFlag(InclinoSettings.CheckAtFillCommand))
                    {
                        return InclinoValidationFunction.FillCommand;
                    }
                    else
                    {
                        return InclinoValidationFunction.Disabled;
                    }
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Both check flags are cleared first, so Disabled, or any value without a case
                    // below, leaves neither flag set.
                    InclinoSettings settings = ((InclinoSettings)underlyingValues[0]) & ~(InclinoSettings.CheckAtPowerOn | InclinoSettings.CheckAtFillCommand);

                    switch ((InclinoValidationFunction)value)
                    {
                        case InclinoValidationFunction.PowerOn:
                            settings |= InclinoSettings.CheckAtPowerOn;
                            break;
                        case InclinoValidationFunction.FillCommand:
                            settings |= InclinoSettings.CheckAtFillCommand;
                            break;
                        case InclinoValidationFunction.PowerOnFillCommand:
                            settings |= InclinoSettings.CheckAtPowerOn | InclinoSettings.CheckAtFillCommand;
                            break;
                    }

                    underlyingValues[0] = settings;
                }, InclinoDevice.SettingsParameter.AccessLevelRead, InclinoDevice.SettingsParameter.AccessLevelWrite, InclinoValidationFunction.PowerOn, InclinoValidationFunction.PowerOnFillCommand, 7);
            // The same single-flag pattern as EnableSD, applied to the AutoCalibrate bit.
            AutoCalibrateParameter = DeviceItemModel.RegisterParameter("AutoCalibrate", InclinoDeviceModel.ParametersSystemAngleCalibrationGroup, typeof(bool), typeof(InclinoDeviceModel), InclinoDevice.SettingsParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[0]).HasFlag(InclinoSettings.AutoCalibrate);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = ((bool)value) ? ((InclinoSettings)underlyingValues[0]) | InclinoSettings.AutoCalibrate : ((InclinoSettings)underlyingValues[0]) & ~InclinoSettings.AutoCalibrate;
                }, InclinoDevice.SettingsParameter.AccessLevelRead, InclinoDevice.SettingsParameter.AccessLevelWrite, null, null, 3);
            // Reads the hysteresis and all six thresholds so that the cross-check can compare
            // against every axis. The device stores floats, which are shown and entered as doubles
            // rounded to 0.01.
            HysteresisParameter = DeviceItemModel.RegisterParameter("Hysteresis", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.HysteresisParameter, InclinoDevice.ThresholdMinXParameter, InclinoDevice.ThresholdMaxXParameter, InclinoDevice.ThresholdMinYParameter, InclinoDevice.ThresholdMaxYParameter, InclinoDevice.ThresholdMinZParameter, InclinoDevice.ThresholdMaxZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Rounding after widening hides float noise: 0.1f widens to about 0.100000001
                    // and reads back as 0.1.
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // The value is rounded before the float cast, so the stored float is the one
                    // nearest a two-decimal number.
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Per-value check: input that IsMultipleOf does not accept as a multiple of
                    // 0.01 returns the ValueTooPrecise message, and null means accepted.
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Hysteresis may not exceed the narrowest max-minus-min span over X, Y and Z.
                    // Example: spans of 20, 10 and 60 allow at most 10, so a hysteresis of 12
                    // returns ValueTooHigh with 10.
                    float maxValue = (float)underlyingValues[2] - (float)underlyingValues[1];
                    maxValue = Math.Min(maxValue, (float)underlyingValues[4] - (float)underlyingValues[3]);
                    maxValue = Math.Min(maxValue, (float)underlyingValues[6] - (float)underlyingValues[5]);
                    // A negative span, where a max is below its min, is clamped to 0; in that case
                    // only a hysteresis of zero passes.
                    maxValue = Math.Max(maxValue, 0);

                    return (float)underlyingValues[0] > maxValue ? string.Format(Resources.Device_ValueTooHigh, maxValue) : null;
                }, null, null, AccessLevel.SuperUser, AccessLevel.SuperUser, 0d, 90d, 0);
            // The max threshold must be at least the min threshold plus the hysteresis; list index
            // 1 is the min and index 2 is the hysteresis.
            ThresholdMaxXParameter = DeviceItemModel.RegisterParameter("ThresholdMaxX", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.ThresholdMaxXParameter, InclinoDevice.ThresholdMinXParameter, InclinoDevice.HysteresisParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Example: a min of -5 and a hysteresis of 2 give a lower bound of -3, so a
                    // max of -4 returns ValueTooLow with -3.
                    float minValue = (float)underlyingValues[1] + (float)underlyingValues[2];

                    return (float)underlyingValues[0] < minValue ? string.Format(Resources.Device_ValueTooLow, minValue) : null;
                }, null, null, -90d, 90d, 2);
            // The same rule as ThresholdMaxX, applied to the Y pair.
            ThresholdMaxYParameter = DeviceItemModel.RegisterParameter("ThresholdMaxY", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.ThresholdMaxYParameter, InclinoDevice.ThresholdMinYParameter, InclinoDevice.HysteresisParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    float minValue = (float)underlyingValues[1] + (float)underlyingValues[2];

                    return (float)underlyingValues[0] < minValue ? string.Format(Resources.Device_ValueTooLow, minValue) : null;
                }, null, null, -90d, 90d, 4);
            // The same rule as ThresholdMaxX, applied to the Z pair.
            ThresholdMaxZParameter = DeviceItemModel.RegisterParameter("ThresholdMaxZ", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.ThresholdMaxZParameter, InclinoDevice.ThresholdMinZParameter, InclinoDevice.HysteresisParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    float minValue = (float)underlyingValues[1] + (float)underlyingValues[2];

                    return (float)underlyingValues[0] < minValue ? string.Format(Resources.Device_ValueTooLow, minValue) : null;
                }, null, null, -90d, 90d, 6);
            // The min threshold must be at most the max threshold minus the hysteresis. Together
            // with the max rule, this keeps each axis span at least as wide as the hysteresis.
            ThresholdMinXParameter = DeviceItemModel.RegisterParameter("ThresholdMinX", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.ThresholdMinXParameter, InclinoDevice.ThresholdMaxXParameter, InclinoDevice.HysteresisParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Example: a max of 10 and a hysteresis of 2 give an upper bound of 8, so a
                    // min of 9 returns ValueTooHigh with 8.
                    float maxValue = (float)underlyingValues[1] - (float)underlyingValues[2];

                    return (float)underlyingValues[0] > maxValue ? string.Format(Resources.Device_ValueTooHigh, maxValue) : null;
                }, null, null, -90d, 90d, 1);
            // The same rule as ThresholdMinX, applied to the Y pair.
            ThresholdMinYParameter = DeviceItemModel.RegisterParameter("ThresholdMinY", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.ThresholdMinYParameter, InclinoDevice.ThresholdMaxYParameter, InclinoDevice.HysteresisParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    float maxValue = (float)underlyingValues[1] - (float)underlyingValues[2];

                    return (float)underlyingValues[0] > maxValue ? string.Format(Resources.Device_ValueTooHigh, maxValue) : null;
                }, null, null, -90d, 90d, 3);
            // The same rule as ThresholdMinX, applied to the Z pair.
            ThresholdMinZParameter = DeviceItemModel.RegisterParameter("ThresholdMinZ", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.ThresholdMinZParameter, InclinoDevice.ThresholdMaxZParameter, InclinoDevice.HysteresisParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    float maxValue = (float)underlyingValues[1] - (float)underlyingValues[2];

                    return (float)underlyingValues[0] > maxValue ? string.Format(Resources.Device_ValueTooHigh, maxValue) : null;
                }, null, null, -90d, 90d, 5);
            // The offsets pass null in the cross-check slot and span the whole float range, so
            // only the two-decimal precision check applies.
            OffsetXParameter = DeviceItemModel.RegisterParameter("OffsetX", InclinoDeviceModel.ParametersSystemAngleCalibrationGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.OffsetXParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, null, float.MinValue, float.MaxValue, 0);
            OffsetYParameter = DeviceItemModel.RegisterParameter("OffsetY", InclinoDeviceModel.ParametersSystemAngleCalibrationGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.OffsetYParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, null, float.MinValue, float.MaxValue, 1);
            OffsetZParameter = DeviceItemModel.RegisterParameter("OffsetZ", InclinoDeviceModel.ParametersSystemAngleCalibrationGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.OffsetZParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, null, float.MinValue, float.MaxValue, 2);
            // Accelerometer units are read-only and rounded to whole numbers; no setter or check
            // is passed.
            UnitsXParameter = DeviceItemModel.RegisterParameterReadOnly("UnitsX", InclinoDeviceModel.DebugAccelerometerGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.UnitsXParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(1);
                }, 0, false);
            UnitsYParameter = DeviceItemModel.RegisterParameterReadOnly("UnitsY", InclinoDeviceModel.DebugAccelerometerGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.UnitsYParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(1);
                }, 1, false);
            UnitsZParameter = DeviceItemModel.RegisterParameterReadOnly("UnitsZ", InclinoDeviceModel.DebugAccelerometerGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.UnitsZParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(1);
                }, 2, false);
            // Raw angles round to 0.1, the same step used for the diagnosis angles.
            RawAngleXParameter = DeviceItemModel.RegisterParameterReadOnly("RawAngleX", InclinoDeviceModel.DebugAccelerometerGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.RawAngleXParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, 3, false);
            RawAngleYParameter = DeviceItemModel.RegisterParameterReadOnly("RawAngleY", InclinoDeviceModel.DebugAccelerometerGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.RawAngleYParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, 4, false);
            RawAngleZParameter = DeviceItemModel.RegisterParameterReadOnly("RawAngleZ", InclinoDeviceModel.DebugAccelerometerGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.RawAngleZParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, 5, false);
            // The angle and its Debug twin read the same two items. Here the second delegate
            // returns true when ActiveX is non-zero, and in the twin it returns true when ActiveX
            // is zero, so for any Active byte exactly one of the pair passes.
            AngleXParameter = DeviceItemModel.RegisterParameterReadOnly("AngleX", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleXParameter, InclinoDevice.ActiveXParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] != 0;
                }, 0, false);
            // Debug twin: the same value with the inverse predicate, plus AccessLevel.Technician
            // as an extra argument.
            AngleXDebugParameter = DeviceItemModel.RegisterParameterReadOnly("AngleXDebug", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleXParameter, InclinoDevice.ActiveXParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] == 0;
                }, AccessLevel.Technician, 0, false);
            AngleYParameter = DeviceItemModel.RegisterParameterReadOnly("AngleY", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleYParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] != 0;
                }, 1, false);
            AngleYDebugParameter = DeviceItemModel.RegisterParameterReadOnly("AngleYDebug", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleYParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] == 0;
                }, AccessLevel.Technician, 1, false);
            AngleZParameter = DeviceItemModel.RegisterParameterReadOnly("AngleZ", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleZParameter, InclinoDevice.ActiveZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] != 0;
                }, 2, false);
            AngleZDebugParameter = DeviceItemModel.RegisterParameterReadOnly("AngleZDebug", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleZParameter, InclinoDevice.ActiveZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] == 0;
                }, AccessLevel.Technician, 2, false);
            // True when either pending byte for X is non-zero. The third item, ActiveX, is read
            // only by the predicate.
            PendingInvalidAngleXParameter = DeviceItemModel.RegisterParameterReadOnly("PendingInvalidAngleX", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.PendingMinAngleXParameter, InclinoDevice.PendingMaxAngleXParameter, InclinoDevice.ActiveXParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0 || (byte)underlyingValues[1] != 0;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[2] != 0;
                }, 0, false);
            // The Debug twin of PendingInvalidAngleX, passing when ActiveX is zero and carrying
            // AccessLevel.Technician.
            PendingInvalidAngleXDebugParameter = DeviceItemModel.RegisterParameterReadOnly("PendingInvalidAngleXDebug", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.PendingMinAngleXParameter, InclinoDevice.PendingMaxAngleXParameter, InclinoDevice.ActiveXParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0 || (byte)underlyingValues[1] != 0;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[2] == 0;
                }, AccessLevel.Technician, 0, false);
            PendingInvalidAngleYParameter = DeviceItemModel.RegisterParameterReadOnly("PendingInvalidAngleY", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.PendingMinAngleYParameter, InclinoDevice.PendingMaxAngleYParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0 || (byte)underlyingValues[1] != 0;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[2] != 0;
                }, 1, false);
            PendingInvalidAngleYDebugParameter = DeviceItemModel.RegisterParameterReadOnly("PendingInvalidAngleYDebug", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.PendingMinAngleYParameter, InclinoDevice.PendingMaxAngleYParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0 || (byte)underlyingValues[1] != 0;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[2] == 0;
                }, AccessLevel.Technician, 1, false);
            PendingInvalidAngleZParameter = DeviceItemModel.RegisterParameterReadOnly("PendingInvalidAngleZ", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.PendingMinAngleZParameter, InclinoDevice.PendingMaxAngleZParameter, InclinoDevice.ActiveZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0 || (byte)underlyingValues[1] != 0;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[2] != 0;
                }, 2, false);
            PendingInvalidAngleZDebugParameter = DeviceItemModel.RegisterParameterReadOnly("PendingInvalidAngleZDebug", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.PendingMinAngleZParameter, InclinoDevice.PendingMaxAngleZParameter, InclinoDevice.ActiveZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0 || (byte)underlyingValues[1] != 0;
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[2] == 0;
                }, AccessLevel.Technician, 2, false);
            // No conversion delegates are passed here, unlike for the float-backed parameters.
            MaxCyclesInvalidAngleParameter = DeviceItemModel.RegisterParameter("MaxCyclesInvalidAngle", InclinoDeviceModel.ParametersAlarmAlarmGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.MaxCyclesInvalidAngleParameter, 0);
            ApplicationTypeParameter = DeviceItemModel.RegisterParameter("ApplicationType", InclinoDeviceModel.ParametersOilmaster2Oilmaster2Group, typeof(InclinoApplicationType), typeof(InclinoDeviceModel), InclinoDevice.ApplicationTypeParameter, 0);
            // The StDev items follow the same plain and Debug pairing as the angles, keyed on each
            // axis's Active byte.
            StDevXParameter = DeviceItemModel.RegisterParameterReadOnly("StDevX", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.StDevXParameter, InclinoDevice.ActiveXParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] != 0;
                }, 4, false);
            StDevXDebugParameter = DeviceItemModel.RegisterParameterReadOnly("StDevXDebug", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.StDevXParameter, InclinoDevice.ActiveXParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] == 0;
                }, AccessLevel.Technician, 4, false);
            StDevYParameter = DeviceItemModel.RegisterParameterReadOnly("StDevY", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.StDevYParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] != 0;
                }, 5, false);
            StDevYDebugParameter = DeviceItemModel.RegisterParameterReadOnly("StDevYDebug", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.StDevYParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] == 0;
                }, AccessLevel.Technician, 5, false);
            StDevZParameter = DeviceItemModel.RegisterParameterReadOnly("StDevZ", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.StDevZParameter, InclinoDevice.ActiveZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] != 0;
                }, 6, false);
            StDevZDebugParameter = DeviceItemModel.RegisterParameterReadOnly("StDevZDebug", DeviceModel.DiagnosisGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.StDevZParameter, InclinoDevice.ActiveZParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.1);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[1] == 0;
                }, AccessLevel.Technician, 6, false);
            // Lifetime counters are shown as long, with no getter delegate passed.
            TotalEepromWriteCyclesParameter = DeviceItemModel.RegisterParameterReadOnly("TotalEepromWriteCycles", DeviceModel.TotalCountersSystemCountersGroup, typeof(long), typeof(InclinoDeviceModel), InclinoDevice.TotalEepromWriteCyclesParameter, 8, false);
            TotalPowerCyclesParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPowerCycles", DeviceModel.TotalCountersSystemCountersGroup, typeof(long), typeof(InclinoDeviceModel), InclinoDevice.TotalPowerCyclesParameter, 1, false);
            // Example: 90000 seconds shows as one day and one hour. Even UInt32.MaxValue seconds,
            // about 136 years, fits in a TimeSpan.
            RunningHoursParameter = DeviceItemModel.RegisterParameterReadOnly("RunningHours", DeviceModel.InfoDeviceGroup, typeof(TimeSpan), typeof(InclinoDeviceModel), InclinoDevice.TotalSecondsPoweredOnParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (TimeSpan)TimeSpan.FromSeconds((UInt32)underlyingValues[0]);
                }, 22, false);
            // Same source and conversion as RunningHours, but listed under the system counters
            // group.
            TotalTimePoweredOnParameter = DeviceItemModel.RegisterParameterReadOnly("TotalTimePoweredOn", DeviceModel.TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(InclinoDeviceModel), InclinoDevice.TotalSecondsPoweredOnParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return TimeSpan.FromSeconds((UInt32)underlyingValues[0]);
                }, 0, false);
            // A non-zero byte reads as true. The same byte drives the plain and Debug predicates
            // of the X angle, StDev and pending items.
            ActiveXParameter = DeviceItemModel.RegisterParameterReadOnly("ActiveX", DeviceModel.DiagnosisGeneralGroup, typeof(bool), typeof(InclinoDeviceModel), InclinoDevice.ActiveXParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0;
                }, AccessLevel.Technician, 7, false);
            ActiveYParameter = DeviceItemModel.RegisterParameterReadOnly("ActiveY", DeviceModel.DiagnosisGeneralGroup, typeof(bool), typeof(InclinoDeviceModel), InclinoDevice.ActiveYParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0;
                }, AccessLevel.Technician, 8, false);
            ActiveZParameter = DeviceItemModel.RegisterParameterReadOnly("ActiveZ", DeviceModel.DiagnosisGeneralGroup, typeof(bool), typeof(InclinoDeviceModel), InclinoDevice.ActiveZParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (byte)underlyingValues[0] != 0;
                }, AccessLevel.Technician, 9, false);
            // The second item, Settings, is read only by the predicate, which tests EnableSD. The
            // registered lower bound is 0f.
            MaxStDevParameter = DeviceItemModel.RegisterParameter("MaxStDev", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.MaxStDevParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(float)underlyingValues[0]).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (float)((double)value).RoundTo(0.01);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.01, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.01) : null;
                }, null, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.EnableSD);
                }, null, 0f, float.MaxValue, 13);
            // A byte on the device and an int in the model, with bounds of 0 to byte.MaxValue. The
            // predicate reads EnableLamp from Settings.
            LampTimerDurationParameter = DeviceItemModel.RegisterParameter("LampTimerDuration", InclinoDeviceModel.ParametersAlarmAlarmGroup, typeof(int), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.LampTimerDurationParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (int)((byte)underlyingValues[0]);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // The int is narrowed to byte, matching the 0 to 255 bounds passed at
                    // registration.
                    underlyingValues[0] = (byte)((int)value);
                }, null, null, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.EnableLamp);
                }, null, 0, byte.MaxValue, 2);
            // A UInt32 count shown as long. Its predicate tests CheckAtFillCommand, linking it to
            // the fill-command validation mode.
            CurrentRejectedFillCommandErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("CurrentRejectedFillCommandErrors", InclinoDeviceModel.TotalCountersProcessErrorsRejectedFillCommandGroup, typeof(long), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.CurrentRejectedFillCommandErrorsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (long)((UInt32)underlyingValues[0]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtFillCommand);
                }, 2, false);
            // The device value is in thousandths: 1500 reads as 1.5, and writing 2.345 stores
            // 2345. The upper bound, 4294967.295, is UInt32.MaxValue divided by 1000.
            HoldOffTimeParameter = DeviceItemModel.RegisterParameter("HoldOffTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.HoldOffTimeParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (double)(UInt32)underlyingValues[0] / 1000;
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Rounding to a whole number before the cast guards against floating error. In
                    // double, 1.005 * 1000 is 1004.9999999999999, which rounds to 1005 but would
                    // truncate to 1004.
                    underlyingValues[0] = (UInt32)(((double)value * 1000).RoundTo(1));
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // The precision check works in seconds at a step of 0.001, so each accepted
                    // value maps to a whole number of thousandths.
                    return !((double)value).IsMultipleOf(0.001, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.001) : null;
                }, null, 0d, 4294967.295d, 8);
            // The same encoding and bounds as HoldOffTime, with a predicate that tests
            // CheckAtPowerOn in Settings.
            HoldTimeParameter = DeviceItemModel.RegisterParameter("HoldTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.HoldTimeParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (double)(UInt32)underlyingValues[0] / 1000;
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (UInt32)(((double)value * 1000).RoundTo(1));
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    return !((double)value).IsMultipleOf(0.001, 1) ? string.Format(Resources.Device_ValueTooPrecise, 0.001) : null;
                }, null, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtPowerOn);
                }, null, 0d, 4294967.295d, 9);
            // Passed without conversion delegates, like NrOfSamplesAvg.
            SampleIntervalParameter = DeviceItemModel.RegisterParameter("SampleInterval", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.SampleIntervalParameter, 11);
            // The items are indexed 0 to 4 as AngleX, AngleY, AngleZ, ActiveX and ActiveY; ActiveZ
            // is not read. The branch builds a vector from the three angles, choosing the axis
            // mapping by which of X or Y is inactive, and it checks X first.
            PitchParameter = DeviceItemModel.RegisterParameterReadOnly("Pitch", InclinoDeviceModel.Diagnosis3DGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleXParameter, InclinoDevice.AngleYParameter, InclinoDevice.AngleZParameter, InclinoDevice.ActiveXParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    double valueX, valueY, valueZ;

                    // X inactive: the Z angle feeds the negated x term, Y feeds the y term, and X
                    // feeds the cosine term.
                    if ((byte)underlyingValues[3] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[0] * Math.PI / 180);
                    }
                    else if ((byte)underlyingValues[4] == 0)
                    {
                        // Y inactive with X active: compared with the branch above, X and Y swap
                        // roles.
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[1] * Math.PI / 180);
                    }
                    else
                    {
                        // X and Y both active: each angle feeds its own component. Example: X 10,
                        // Y 0 and Z 0 give x ≈ 0.1736, y = 0 and z = 1.
                        valueX = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[2] * Math.PI / 180);
                    }

                    // Pitch is atan2(-x, sqrt(y² + z²)) in degrees. For the example above this is
                    // about -9.85, which rounds to -9.8.
                    return (Math.Atan2(-valueX, Math.Sqrt(valueY * valueY + valueZ * valueZ)) * 180 / Math.PI).RoundTo(0.1);
                }, null, AccessLevel.Technician, 0, false);
            // Builds the vector in the same way as Pitch; only the final formula differs.
            RollParameter = DeviceItemModel.RegisterParameterReadOnly("Roll", InclinoDeviceModel.Diagnosis3DGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleXParameter, InclinoDevice.AngleYParameter, InclinoDevice.AngleZParameter, InclinoDevice.ActiveXParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    double valueX, valueY, valueZ;

                    if ((byte)underlyingValues[3] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[0] * Math.PI / 180);
                    }
                    else if ((byte)underlyingValues[4] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[1] * Math.PI / 180);
                    }
                    else
                    {
                        valueX = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[2] * Math.PI / 180);
                    }

                    // Roll is atan2(y, sign(z) · sqrt(z² + 0.01·x²)). Carrying z's sign gives
                    // results beyond ±90 degrees when z is negative. Example with X 0, Y 30 and Z
                    // 0: y is 0.5, z is 1 and x is 0, giving about 26.57, which rounds to 26.6.
                    return (Math.Atan2(valueY, Math.Sign(valueZ) * Math.Sqrt(valueZ * valueZ + 0.01 * (valueX * valueX))) * 180 / Math.PI).RoundTo(0.1);
                }, null, AccessLevel.Technician, 1, false);
            // Unrounded counterparts of Pitch and Roll for the 3D model group, registered without
            // the Technician access argument.
            Pitch3DParameter = DeviceItemModel.RegisterParameterReadOnly("Pitch3D", InclinoDeviceModel.Diagnosis3DModelGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleXParameter, InclinoDevice.AngleYParameter, InclinoDevice.AngleZParameter, InclinoDevice.ActiveXParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    double valueX, valueY, valueZ;

                    if ((byte)underlyingValues[3] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[0] * Math.PI / 180);
                    }
                    else if ((byte)underlyingValues[4] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[1] * Math.PI / 180);
                    }
                    else
                    {
                        valueX = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[2] * Math.PI / 180);
                    }

                    // The same formula as Pitch but without RoundTo, so the full double value is
                    // returned.
                    return Math.Atan2(-valueX, Math.Sqrt(valueY * valueY + valueZ * valueZ)) * 180 / Math.PI;
                }, null, 0, false);
            Roll3DParameter = DeviceItemModel.RegisterParameterReadOnly("Roll3D", InclinoDeviceModel.Diagnosis3DModelGroup, typeof(double), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.AngleXParameter, InclinoDevice.AngleYParameter, InclinoDevice.AngleZParameter, InclinoDevice.ActiveXParameter, InclinoDevice.ActiveYParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    double valueX, valueY, valueZ;

                    if ((byte)underlyingValues[3] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[0] * Math.PI / 180);
                    }
                    else if ((byte)underlyingValues[4] == 0)
                    {
                        valueX = -Math.Sin((float)underlyingValues[2] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[1] * Math.PI / 180);
                    }
                    else
                    {
                        valueX = Math.Sin((float)underlyingValues[0] * Math.PI / 180);
                        valueY = Math.Sin((float)underlyingValues[1] * Math.PI / 180);
                        valueZ = Math.Cos((float)underlyingValues[2] * Math.PI / 180);
                    }

                    // The same formula as Roll, also unrounded.
                    return Math.Atan2(valueY, Math.Sign(valueZ) * Math.Sqrt(valueZ * valueZ + 0.01 * (valueX * valueX))) * 180 / Math.PI;
                }, null, 1, false);
            // UInt16 on the device. The bounds of 0 to UInt16.MaxValue match the narrowing cast in
            // the setter, and the predicate tests EnableSD.
            MinNrOfSamplesStDevParameter = DeviceItemModel.RegisterParameter("MinNrOfSamplesStDev", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.MinNrOfSamplesStDevParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (int)((UInt16)underlyingValues[0]);
                }, delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    underlyingValues[0] = (UInt16)((int)value);
                }, null, null, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.EnableSD);
                }, null, 0, UInt16.MaxValue, 14);
            NrOfSamplesAvgParameter = DeviceItemModel.RegisterParameter("NrOfSamplesAvg", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.NrOfSamplesAvgParameter, 10);
            // Error totals are read as int with no getter delegate, each in its own counter group.
            TotalOvervoltageErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalOvervoltageErrors", InclinoDeviceModel.TotalCountersSystemErrorsOvervoltageGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.TotalOvervoltageErrorsParameter, 0, false);
            TotalLowVoltageErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLowVoltageErrors", InclinoDeviceModel.TotalCountersSystemErrorsLowVoltageGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.TotalLowVoltageErrorsParameter, 0, false);
            TotalFillSignalOvercurrentErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalFillSignalOvercurrentErrors", InclinoDeviceModel.TotalCountersSystemErrorsFillSignalOvercurrentGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.TotalFillSignalOvercurrentErrorsParameter, 0, false);
            TotalLampOvercurrentErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLampOvercurrentErrors", InclinoDeviceModel.TotalCountersSystemErrorsLampOvercurrentGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.TotalLampOvercurrentErrorsParameter, 0, false);
            TotalWatchdogResetErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalWatchdogResetErrors", InclinoDeviceModel.TotalCountersSystemErrorsWatchdogResetGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.TotalWatchdogResetErrorsParameter, 0, false);
            TotalSystemErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalSystemErrors", InclinoDeviceModel.TotalCountersSystemErrorsSystemGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.TotalSystemErrorsParameter, 0, false);
            // Accepted fill commands are a UInt16 on the device, widened to int. The predicate
            // tests CheckAtFillCommand.
            TotalAcceptedFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalAcceptedFillCommands", DeviceModel.TotalCountersSystemCountersGroup, typeof(int), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.TotalAcceptedFillCommandsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (int)((UInt16)underlyingValues[0]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtFillCommand);
                }, 6, false);
            // Adds the accepted (UInt16) and rejected (UInt32) counts in long, so even 65535 +
            // 4294967295 cannot overflow; for example, 120 + 5 shows 125. Settings is the third
            // item, so the predicate reads index 2.
            TotalFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalFillCommands", DeviceModel.TotalCountersSystemCountersGroup, typeof(long), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.TotalAcceptedFillCommandsParameter, InclinoDevice.CurrentRejectedFillCommandErrorsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (long)((UInt16)underlyingValues[0]) + (long)((UInt32)underlyingValues[1]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[2]).HasFlag(InclinoSettings.CheckAtFillCommand);
                }, 7, false);
            // The power-on counters below share a predicate that tests CheckAtPowerOn in Settings.
            TotalPowerOnAcceptedFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPowerOnAcceptedFillCommands", DeviceModel.TotalCountersSystemCountersGroup, typeof(int), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.TotalPowerOnAcceptedFillCommandsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (int)((UInt16)underlyingValues[0]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtPowerOn);
                }, 3, false);
            TotalPowerOnValidAngleParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPowerOnValidAngle", DeviceModel.TotalCountersSystemCountersGroup, typeof(long), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.TotalPowerOnValidAngleParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (long)((UInt32)underlyingValues[0]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtPowerOn);
                }, 2, false);
            // A UInt32 widened to long, held in the power-on invalid-angle counter group rather
            // than the system counters.
            CurrentPowerOnInvalidAngleErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("CurrentPowerOnInvalidAngleErrors", InclinoDeviceModel.TotalCountersProcessErrorsPowerOnInvalidAngleGroup, typeof(long), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.CurrentPowerOnInvalidAngleErrorsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (long)((UInt32)underlyingValues[0]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtPowerOn);
                }, 2, false);
            AdcInternalFillCommandFeedbackParameter = DeviceItemModel.RegisterParameterReadOnly("AdcInternalFillCommandFeedback", InclinoDeviceModel.DebugAdcGroup, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.AdcInternalFillCommandFeedbackParameter, 2, false);
            // Example: a raw 12345 divides to 12.345 and rounds to 12.3.
            PowerSupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly("PowerSupplyVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(double), typeof(InclinoDeviceModel), InclinoDevice.PowerSupplyVoltageParameter, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((double)(UInt32)underlyingValues[0] / 1000).RoundTo(0.1);
                }, 0, false);
            TotalPowerOnRejectedFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPowerOnRejectedFillCommands", DeviceModel.TotalCountersSystemCountersGroup, typeof(long), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.TotalPowerOnRejectedFillCommandsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (long)((UInt32)underlyingValues[0]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[1]).HasFlag(InclinoSettings.CheckAtPowerOn);
                }, 4, false);
            // Adds the power-on accepted (UInt16) and rejected (UInt32) counters in long, as
            // TotalFillCommands does. The predicate reads Settings at index 2.
            TotalPowerOnFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPowerOnFillCommands", DeviceModel.TotalCountersSystemCountersGroup, typeof(long), typeof(InclinoDeviceModel), new DeviceItem[] {InclinoDevice.TotalPowerOnAcceptedFillCommandsParameter, InclinoDevice.TotalPowerOnRejectedFillCommandsParameter, InclinoDevice.SettingsParameter}, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return (long)((UInt16)underlyingValues[0]) + (long)((UInt32)underlyingValues[1]);
                }, delegate(DeviceItemModel item, IList underlyingValues)
                {
                    return ((InclinoSettings)underlyingValues[2]).HasFlag(InclinoSettings.CheckAtPowerOn);
                }, 5, false);
            MinLengthFillCommandParameter = DeviceItemModel.RegisterParameter("MinLengthFillCommand", InclinoDeviceModel.ParametersOilmaster2Oilmaster2Group, typeof(int), typeof(InclinoDeviceModel), InclinoDevice.MinLengthFillCommandParameter, 1);
        }

        /// <summary>
        /// Internal, so only this assembly, or one it grants internal access, can derive from the
        /// type. Every argument is handed to DeviceModel unchanged, and nothing else is set.
        /// </summary>
        internal InclinoDeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        #endregion
    }
}
