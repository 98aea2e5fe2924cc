/*
 * Maps the raw items of a single-line device onto typed model items for display and editing. The
 * static constructor registers display groups, commands and parameters. Each one is bound to one
 * or more raw SingleLineDevice or GilpDevice items, with lambdas that convert raw values to shown
 * values and back, validate them, or decide when a command is offered. The instance properties and
 * methods then reach those registered items through the inherited GetParameter, SetParameter and
 * ExecuteCommand. Raw fields are mostly UInt16 or UInt32 values scaled by 60 or 1000, timestamps
 * held as seconds after GilpDevice.ProductionDateBase, and flag or enum values for operating mode,
 * inputs and outputs. OnInitializing runs against a live Device: it first reads the previous
 * access user and time into virtual items and only then writes the current user and connect time
 * to the device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

using Math = System.Math;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Everything registered here sits in static fields, shared by every instance and by every
    /// device of this kind. An instance only carries the caches and connection data handed to the
    /// base constructor, and reads each registered item through them.
    /// </summary>
    public abstract class SingleLineDeviceModel : DeviceModel
    {
        #region Item Groups

        /// <summary>
        /// Each group field is assigned once in the static constructor. Groups are registered
        /// before the commands and parameters there, because a static field that is still
        /// unassigned would be passed on as null to any later registration that names it as a group
        /// or parent.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersIntervalGroup;
        /// <summary>
        /// Registered with ParametersIntervalGroup as its parent, so within the static constructor
        /// it has to come after that group.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersIntervalSwitchGroup;
        public static readonly DeviceItemGroupModel ParametersPulseDurationGroup;
        /// <summary>
        /// Registered under ParametersPulseDurationGroup. It receives the ten PulseDuration
        /// parameters, one for each position of the pulse-duration switch.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersPulseDurationSwitchGroup;
        public static readonly DeviceItemGroupModel ParametersSystemMotorGroup;
        public static readonly DeviceItemGroupModel ParametersSystemAlarmGroup;
        public static readonly DeviceItemGroupModel ParametersSystemAdcCalibrationGroup;
        public static readonly DeviceItemGroupModel ParametersSystemErrorAlarmMaskGroup;
        public static readonly DeviceItemGroupModel ParametersSystemErrorRecordMaskGroup;

        /// <summary>
        /// Each operating-mode group pairs one Set command with the read-only State parameter that
        /// compares the raw mode with that same mode. For example,
        /// DiagnosisOperatingModeManualGroup holds SetManualCommand and ManualStateParameter.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeSingleCycleGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeMultipleCyclesGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeFastMultipleCyclesGroup;
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticFastGroup;
        /// <summary>
        /// Each output-control group pairs one Toggle command with the ControlState parameter that
        /// reads the same OutputParameter bit that the command flips.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlMotorGroup;
        public static readonly DeviceItemGroupModel DiagnosisOutputControlBuzzerGroup;
        public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup;
        /// <summary>
        /// Holds the switch-derived items PulseDurationSwitchSetting, IntervalSwitchIndex and
        /// PulseDurationSwitchIndex.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisCurrentRotationSwitchGroup;

        /// <summary>
        /// DebugAdcGroup holds the unscaled ADC counts. DebugRtcGroup holds the three RTC
        /// configuration flags taken from the raw RTC value.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugAdcGroup;
        public static readonly DeviceItemGroupModel DebugRtcGroup;

        /// <summary>
        /// Each process-error group gathers the items of one error kind. For example, the low-level
        /// group holds TotalLowLevelErrors, CurrentLowLevelErrors, LargestLowLevelErrors and
        /// LargestLowLevelTimestamp, so a new error kind needs its own group here and its
        /// registration in the static constructor.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowPressureGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPressureBeforeCycleGroup;
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPressureSwitchGroup;
        /// <summary>
        /// ClearLargestErrorCountersCommand is registered into this group, next to the
        /// process-error counters that it resets.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsClearGroup;

        /// <summary>
        /// Each system-error group holds one Total counter parameter for its error kind.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsOvervoltageGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLowVoltageGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsMotorOvercurrentGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOvercurrentGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsSystemGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsWatchdogResetGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLowBatteryGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsRtcGroup;
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsClearGroup;

        #endregion

        #region Commands

        /// <summary>
        /// Each command field wraps a write to one or more raw device items. The public methods
        /// below run them through ExecuteCommand, and several commands also carry a predicate on
        /// current raw values that decides when they are offered.
        /// </summary>
        public static readonly DeviceCommandModel SetProductionDateCommand;
        public static readonly DeviceCommandModel ClearLargestErrorCountersCommand;
        public static readonly DeviceCommandModel ClearHistoryCommand;
        /// <summary>
        /// These two commands write 1 to the raw clear command of the matching pending-error list.
        /// They are registered into the diagnosis pending-error groups.
        /// </summary>
        public static readonly DeviceCommandModel ClearPendingSystemErrorsCommand;
        public static readonly DeviceCommandModel ClearPendingProcessErrorsCommand;
        public static readonly DeviceCommandModel RestoreFlashDefaultsCommand;
        /// <summary>
        /// The five mode commands each write SingleLineOperatingMode to the raw
        /// OperatingModeParameter. Four of them also cut OutputParameter down to its Led and PullUp
        /// bits.
        /// </summary>
        public static readonly DeviceCommandModel SetAutomaticCommand;
        public static readonly DeviceCommandModel SetManualCommand;
        public static readonly DeviceCommandModel SetSingleCycleCommand;
        public static readonly DeviceCommandModel SetMultipleCyclesCommand;
        public static readonly DeviceCommandModel SetAutomaticFastCommand;
        /// <summary>
        /// Each toggle flips one bit of the raw OutputParameter with XOR. It is offered only while
        /// the raw operating mode is Manual.
        /// </summary>
        public static readonly DeviceCommandModel ToggleMotorCommand;
        public static readonly DeviceCommandModel ToggleBuzzerCommand;
        public static readonly DeviceCommandModel ToggleLampCommand;

        #endregion

        #region Parameters

        /// <summary>
        /// Each parameter field holds a registered model item. The property with the matching name
        /// below casts GetParameter's result to the type given at registration, so the registered
        /// type and the cast must be changed together.
        /// </summary>
        public static readonly DeviceParameterModel ProductionDateParameter;
        public static readonly DeviceParameterModel SerialNumberParameter;
        /// <summary>
        /// LastAccessUserID and LastAccessTimestamp are virtual items with no raw binding. Their
        /// values exist only after OnInitializing has stored them with SetVirtualItem.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessUserIDParameter;
        public static readonly DeviceParameterModel LastAccessTimestampParameter;
        public static readonly DeviceParameterModel LastChangeUserIDParameter;
        public static readonly DeviceParameterModel LastChangeTimestampParameter;
        /// <summary>
        /// PulseDuration0 to PulseDuration9 each bind one raw UInt16. They are shown as the raw
        /// value divided by 60 in steps of 0.5 through the shared conversion methods below.
        /// </summary>
        public static readonly DeviceParameterModel PulseDuration0Parameter;
        public static readonly DeviceParameterModel PulseDuration1Parameter;
        public static readonly DeviceParameterModel PulseDuration2Parameter;
        public static readonly DeviceParameterModel PulseDuration3Parameter;
        public static readonly DeviceParameterModel PulseDuration4Parameter;
        public static readonly DeviceParameterModel PulseDuration5Parameter;
        public static readonly DeviceParameterModel PulseDuration6Parameter;
        public static readonly DeviceParameterModel PulseDuration7Parameter;
        public static readonly DeviceParameterModel PulseDuration8Parameter;
        public static readonly DeviceParameterModel PulseDuration9Parameter;
        public static readonly DeviceParameterModel PressureCheckDelayParameter;
        /// <summary>
        /// PulseInputSourceParameter and CarFactorParameter are both bound to the raw
        /// SingleLineDevice.CarFactorParameter. Writing either one changes what the other reads.
        /// </summary>
        public static readonly DeviceParameterModel PulseInputSourceParameter;
        public static readonly DeviceParameterModel CarFactorParameter;
        public static readonly DeviceParameterModel MultipleTestCyclesParameter;
        public static readonly DeviceParameterModel MotorMaxCurrentParameter;
        public static readonly DeviceParameterModel MotorCurrentOffsetParameter;
        public static readonly DeviceParameterModel PowerSupplyOffsetParameter;
        public static readonly DeviceParameterModel AlarmTimerDurationParameter;
        public static readonly DeviceParameterModel MaxCyclesPressureBeforeCycleParameter;
        public static readonly DeviceParameterModel MaxCyclesLowPressureParameter;
        public static readonly DeviceParameterModel MotorOpenLoadCurrentParameter;
        /// <summary>
        /// RtcDateTime and the three RTC flag items all read the same raw RtcDateTimeParameter.
        /// RtcDateTime also reads GilpDevice.ProductionDateParameter.
        /// </summary>
        public static readonly DeviceParameterModel RtcDateTimeParameter;
        public static readonly DeviceParameterModel RtcOscOnParameter;
        public static readonly DeviceParameterModel RtcVBatEnParameter;
        public static readonly DeviceParameterModel RtcVBatParameter;
        /// <summary>
        /// The Largest, Total and Current counters are read-only and cast to Int32 with no scaling,
        /// apart from the timestamp items, which are converted from seconds.
        /// </summary>
        public static readonly DeviceParameterModel LargestLowLevelErrorsParameter;
        public static readonly DeviceParameterModel MaxCyclesLowLevelParameter;
        public static readonly DeviceParameterModel LargestLowLevelTimestampParameter;
        public static readonly DeviceParameterModel TotalCyclesParameter;
        public static readonly DeviceParameterModel TotalPressureBeforeCycleErrorsParameter;
        public static readonly DeviceParameterModel TotalLowPressureErrorsParameter;
        public static readonly DeviceParameterModel TotalLowLevelErrorsParameter;
        public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter;
        public static readonly DeviceParameterModel LargestPressureBeforeCycleErrorsParameter;
        public static readonly DeviceParameterModel LargestLowPressureErrorsParameter;
        public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter;
        public static readonly DeviceParameterModel TotalOvervoltageErrorsParameter;
        public static readonly DeviceParameterModel TotalLowBatteryErrorsParameter;
        public static readonly DeviceParameterModel TotalLowVoltageErrorsParameter;
        public static readonly DeviceParameterModel TotalMotorOvercurrentErrorsParameter;
        public static readonly DeviceParameterModel TotalLampOvercurrentErrorsParameter;
        public static readonly DeviceParameterModel TotalRtcErrorsParameter;
        public static readonly DeviceParameterModel TotalWatchdogResetErrorsParameter;
        public static readonly DeviceParameterModel TotalSystemErrorsParameter;
        public static readonly DeviceParameterModel TotalRecordBufferOverrunErrorsParameter;
        /// <summary>
        /// Each mode state item is true when the raw OperatingModeParameter equals its one mode.
        /// The five items all read that single raw value.
        /// </summary>
        public static readonly DeviceParameterModel AutomaticStateParameter;
        public static readonly DeviceParameterModel ManualStateParameter;
        public static readonly DeviceParameterModel SingleCycleStateParameter;
        public static readonly DeviceParameterModel MultipleCyclesStateParameter;
        public static readonly DeviceParameterModel AutomaticFastStateParameter;
        public static readonly DeviceParameterModel TotalEepromWriteCyclesParameter;
        public static readonly DeviceParameterModel TotalPowerCyclesParameter;
        public static readonly DeviceParameterModel TotalTimePoweredOnParameter;
        public static readonly DeviceParameterModel CurrentPressureBeforeCycleErrorsParameter;
        public static readonly DeviceParameterModel CurrentLowPressureErrorsParameter;
        public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter;
        public static readonly DeviceParameterModel NextErrorRecordIndexParameter;
        public static readonly DeviceParameterModel TotalErrorRecordsParameter;
        public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter;
        public static readonly DeviceParameterModel LargestPressureBeforeCycleTimestampParameter;
        public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter;
        public static readonly DeviceParameterModel LargestLowPressureTimestampParameter;
        /// <summary>
        /// NextProcessStateParameter is shown as SingleLineProcessState. The Manual, SingleCycle
        /// and MultipleCycles commands read the same raw item in their predicates.
        /// </summary>
        public static readonly DeviceParameterModel NextProcessStateParameter;
        public static readonly DeviceParameterModel PulseDurationTimerParameter;
        public static readonly DeviceParameterModel PressureTimerParameter;
        public static readonly DeviceParameterModel TestCycleIntervalTimerParameter;
        public static readonly DeviceParameterModel MultipleTestCounterParameter;
        /// <summary>
        /// PulseDurationSwitchSettingParameter reads eleven raw items: the switch index followed by
        /// the ten pulse durations. It shows the duration selected by the switch.
        /// </summary>
        public static readonly DeviceParameterModel PulseDurationSwitchSettingParameter;
        public static readonly DeviceParameterModel IgnitionInputStateParameter;
        public static readonly DeviceParameterModel PressureStateParameter;
        public static readonly DeviceParameterModel LowLevelStateParameter;
        public static readonly DeviceParameterModel TestButtonStateParameter;
        /// <summary>
        /// The Adc items show raw ADC counts unchanged. MotorCurrent, PressureSwitchVoltage and
        /// PowerSupplyVoltage below are divided by 1000 and rounded to 0.1.
        /// </summary>
        public static readonly DeviceParameterModel AdcMotorCurrentParameter;
        public static readonly DeviceParameterModel AdcPressureSwitchParameter;
        public static readonly DeviceParameterModel AdcPowerSupplyParameter;
        public static readonly DeviceParameterModel AdcIntervalSwitchParameter;
        public static readonly DeviceParameterModel AdcPulseDurationSwitchParameter;
        public static readonly DeviceParameterModel MotorCurrentParameter;
        public static readonly DeviceParameterModel PressureSwitchVoltageParameter;
        public static readonly DeviceParameterModel PowerSupplyVoltageParameter;
        /// <summary>
        /// Lookup table for IntervalSwitchIndexParameter. The raw switch index selects an entry,
        /// and any index past the end is clamped to the last one, 300. It is assigned only in the
        /// static constructor.
        /// </summary>
        private static int[] _intervalSwitchValues;
        public static readonly DeviceParameterModel IntervalSwitchIndexParameter;
        public static readonly DeviceParameterModel PulseDurationSwitchIndexParameter;
        /// <summary>
        /// MotorState, the 12V and 24V items, BuzzerState and LampState read OutputStateParameter.
        /// The three ControlState items read OutputParameter, the value that the toggle commands
        /// write.
        /// </summary>
        public static readonly DeviceParameterModel MotorStateParameter;
        public static readonly DeviceParameterModel Motor12VStateParameter;
        public static readonly DeviceParameterModel Motor24VStateParameter;
        public static readonly DeviceParameterModel BuzzerStateParameter;
        public static readonly DeviceParameterModel LampStateParameter;
        public static readonly DeviceParameterModel MotorControlStateParameter;
        public static readonly DeviceParameterModel BuzzerControlStateParameter;
        public static readonly DeviceParameterModel LampControlStateParameter;

        #endregion

        #region Conversions

        /// <summary>
        /// Shared read conversion for the ten pulse durations. It unboxes the raw value at index 0
        /// as ushort, which throws InvalidCastException if the boxed value is of another type. It
        /// then divides by 60 and rounds with RoundTo to a 0.5 step. Raw 90 gives 1.5, and raw 95
        /// (1.583...) also gives 1.5.
        /// </summary>
        protected static object ConvertPulseDurationXParameter(DeviceItemModel item, IList underlyingValues)
        {
            return ((double)(ushort)underlyingValues[0] / 60.0d).RoundTo(0.5);
        }

        /// <summary>
        /// Reverse of ConvertPulseDurationXParameter. It multiplies by 60 and rounds to a step of
        /// 30 before casting to ushort, so 1.5 is written as 90 and 2.0 as 120. The upper value
        /// registered with these converters, 18 * 60.0 = 1080, scales to 64800, which still fits a
        /// UInt16 (at most 65535).
        /// </summary>
        protected static void ConvertPulseDurationXParameterBack(DeviceItemModel item, object value, IList underlyingValues)
        {
            underlyingValues[0] = (ushort)((double)value * 60.0d).RoundTo(30);
        }

        /// <summary>
        /// Returns null when the value is accepted, and otherwise a Device_ValueTooPrecise message
        /// formatted with the 0.5 step. For example, 1.5 passes, while 1.25 returns the message.
        /// Without this check, 1.25 would reach the reverse conversion as 75, which is then rounded
        /// to a multiple of 30.
        /// </summary>
        protected static string CanConvertDurationXParameter(DeviceItemModel item, object value, IList underlyingValues)
        {
            if (!((double)value).IsMultipleOf(0.5))
                return String.Format(Resources.Device_ValueTooPrecise, 0.5);
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DateTimeOffset.MinValue means the raw production date was 0. Otherwise this is
        /// ProductionDateBase plus the raw seconds, shown in local time.
        /// </summary>
        public DateTimeOffset ProductionDate => (DateTimeOffset)GetParameter(ProductionDateParameter);

        /// <summary>
        /// Read and write go through the Fixed10ByteAsciiString converters registered for this
        /// item. CanConvertFixedSizeAsciiString checks the text before it is written.
        /// </summary>
        public String SerialNumber
        {
            get { return (String)GetParameter(SerialNumberParameter); }
            set { SetParameter(SerialNumberParameter, value); }
        }

        /// <summary>
        /// Holds the user ID stored on the device by the previous connection. OnInitializing reads
        /// it before writing the current user's ID over it.
        /// </summary>
        public String LastAccessUserID => (String)GetParameter(LastAccessUserIDParameter);

        /// <summary>
        /// The previous connection's time, or DateTimeOffset.MinValue when the raw value read in
        /// OnInitializing was 0.
        /// </summary>
        public DateTimeOffset LastAccessTimestamp => (DateTimeOffset)GetParameter(LastAccessTimestampParameter);

        public String LastChangeUserID => (String)GetParameter(LastChangeUserIDParameter);

        /// <summary>
        /// DateTimeOffset.MinValue when the raw value is 0 or equals
        /// SingleLineDevice.InvalidTimestamp, and otherwise the local time of ProductionDateBase
        /// plus that many seconds.
        /// </summary>
        public DateTimeOffset LastChangeTimestamp => (DateTimeOffset)GetParameter(LastChangeTimestampParameter);

        /// <summary>
        /// In shown units (raw / 60, step 0.5). A value that is not a multiple of 0.5 gets the
        /// Device_ValueTooPrecise message from the registered validator. PulseDuration1 to
        /// PulseDuration9 below follow the same rules.
        /// </summary>
        public Double PulseDuration0
        {
            get { return (Double)GetParameter(PulseDuration0Parameter); }
            set { SetParameter(PulseDuration0Parameter, value); }
        }

        public Double PulseDuration1
        {
            get { return (Double)GetParameter(PulseDuration1Parameter); }
            set { SetParameter(PulseDuration1Parameter, value); }
        }

        public Double PulseDuration2
        {
            get { return (Double)GetParameter(PulseDuration2Parameter); }
            set { SetParameter(PulseDuration2Parameter, value); }
        }

        public Double PulseDuration3
        {
            get { return (Double)GetParameter(PulseDuration3Parameter); }
            set { SetParameter(PulseDuration3Parameter, value); }
        }

        public Double PulseDuration4
        {
            get { return (Double)GetParameter(PulseDuration4Parameter); }
            set { SetParameter(PulseDuration4Parameter, value); }
        }

        public Double PulseDuration5
        {
            get { return (Double)GetParameter(PulseDuration5Parameter); }
            set { SetParameter(PulseDuration5Parameter, value); }
        }

        public Double PulseDuration6
        {
            get { return (Double)GetParameter(PulseDuration6Parameter); }
            set { SetParameter(PulseDuration6Parameter, value); }
        }

        public Double PulseDuration7
        {
            get { return (Double)GetParameter(PulseDuration7Parameter); }
            set { SetParameter(PulseDuration7Parameter, value); }
        }

        public Double PulseDuration8
        {
            get { return (Double)GetParameter(PulseDuration8Parameter); }
            set { SetParameter(PulseDuration8Parameter, value); }
        }

        public Double PulseDuration9
        {
            get { return (Double)GetParameter(PulseDuration9Parameter); }
            set { SetParameter(PulseDuration9Parameter, value); }
        }

        /// <summary>
        /// PressureCheckDelay, like MultipleTestCycles, MaxCyclesLowPressure,
        /// MaxCyclesPressureBeforeCycle and MaxCyclesLowLevel, is registered with no converter
        /// lambdas of its own.
        /// </summary>
        public Int32 PressureCheckDelay
        {
            get { return (Int32)GetParameter(PressureCheckDelayParameter); }
            set { SetParameter(PressureCheckDelayParameter, value); }
        }

        /// <summary>
        /// Reads only 0 or 1, derived from whether the raw CarFactor is zero. Setting it overwrites
        /// the raw CarFactor with 0 or 1, so choosing source 1 leaves CarFactor at 1.
        /// </summary>
        public SingleLinePulseInputSource PulseInputSource
        {
            get { return (SingleLinePulseInputSource)GetParameter(PulseInputSourceParameter); }
            set { SetParameter(PulseInputSourceParameter, value); }
        }

        /// <summary>
        /// Shares its raw item with PulseInputSource. Its registered predicate is true only while
        /// the raw value is above zero, which is the case whenever PulseInputSource reads 1.
        /// </summary>
        public Int32 CarFactor
        {
            get { return (Int32)GetParameter(CarFactorParameter); }
            set { SetParameter(CarFactorParameter, value); }
        }

        public Int32 MultipleTestCycles
        {
            get { return (Int32)GetParameter(MultipleTestCyclesParameter); }
            set { SetParameter(MultipleTestCyclesParameter, value); }
        }

        /// <summary>
        /// Raw UInt16 divided by 1000 and shown in steps of 0.1. For example, raw 2345 reads as
        /// 2.3, and writing 2.3 stores 2300.
        /// </summary>
        public Double MotorMaxCurrent
        {
            get { return (Double)GetParameter(MotorMaxCurrentParameter); }
            set { SetParameter(MotorMaxCurrentParameter, value); }
        }

        /// <summary>
        /// Raw UInt16 divided by 1000 with no rounding, so all three decimals stay. For example,
        /// 1.234 is written as 1234.
        /// </summary>
        public Double MotorCurrentOffset
        {
            get { return (Double)GetParameter(MotorCurrentOffsetParameter); }
            set { SetParameter(MotorCurrentOffsetParameter, value); }
        }

        public Double PowerSupplyOffset
        {
            get { return (Double)GetParameter(PowerSupplyOffsetParameter); }
            set { SetParameter(PowerSupplyOffsetParameter, value); }
        }

        /// <summary>
        /// Converted like MotorMaxCurrent: raw / 1000 in steps of 0.1, and written back rounded to
        /// a multiple of 100 raw.
        /// </summary>
        public Double AlarmTimerDuration
        {
            get { return (Double)GetParameter(AlarmTimerDurationParameter); }
            set { SetParameter(AlarmTimerDurationParameter, value); }
        }

        public Int32 MaxCyclesPressureBeforeCycle
        {
            get { return (Int32)GetParameter(MaxCyclesPressureBeforeCycleParameter); }
            set { SetParameter(MaxCyclesPressureBeforeCycleParameter, value); }
        }

        public Int32 MaxCyclesLowPressure
        {
            get { return (Int32)GetParameter(MaxCyclesLowPressureParameter); }
            set { SetParameter(MaxCyclesLowPressureParameter, value); }
        }

        /// <summary>
        /// Converted like MotorCurrentOffset, at a resolution of 0.001 over raw / 1000.
        /// </summary>
        public Double MotorOpenLoadCurrent
        {
            get { return (Double)GetParameter(MotorOpenLoadCurrentParameter); }
            set { SetParameter(MotorOpenLoadCurrentParameter, value); }
        }

        /// <summary>
        /// DateTimeOffset.MinValue when the raw RTC value reports IsValid false. The rule for the
        /// other case is with the registration of RtcDateTimeParameter.
        /// </summary>
        public DateTimeOffset RtcDateTime => (DateTimeOffset)GetParameter(RtcDateTimeParameter);

        public Boolean RtcOscOn => (Boolean)GetParameter(RtcOscOnParameter);

        public Boolean RtcVBatEn => (Boolean)GetParameter(RtcVBatEnParameter);

        public Boolean RtcVBat => (Boolean)GetParameter(RtcVBatParameter);

        /// <summary>
        /// Read-only count cast to Int32. ClearLargestErrorCounters resets it together with the
        /// other Largest counters.
        /// </summary>
        public Int32 LargestLowLevelErrors => (Int32)GetParameter(LargestLowLevelErrorsParameter);

        public Int32 MaxCyclesLowLevel
        {
            get { return (Int32)GetParameter(MaxCyclesLowLevelParameter); }
            set { SetParameter(MaxCyclesLowLevelParameter, value); }
        }

        /// <summary>
        /// Shares the zero-or-InvalidTimestamp rule of LastChangeTimestamp, as do the other three
        /// Largest timestamp properties.
        /// </summary>
        public DateTimeOffset LargestLowLevelTimestamp => (DateTimeOffset)GetParameter(LargestLowLevelTimestampParameter);

        public Int32 TotalPressureBeforeCycleErrors => (Int32)GetParameter(TotalPressureBeforeCycleErrorsParameter);

        public Int32 TotalLowPressureErrors => (Int32)GetParameter(TotalLowPressureErrorsParameter);

        public Int32 TotalLowLevelErrors => (Int32)GetParameter(TotalLowLevelErrorsParameter);

        public Int32 TotalEmptyReservoirErrors => (Int32)GetParameter(TotalEmptyReservoirErrorsParameter);

        public Int32 LargestPressureBeforeCycleErrors => (Int32)GetParameter(LargestPressureBeforeCycleErrorsParameter);

        public Int32 LargestLowPressureErrors => (Int32)GetParameter(LargestLowPressureErrorsParameter);

        public Int32 LargestEmptyReservoirErrors => (Int32)GetParameter(LargestEmptyReservoirErrorsParameter);

        public Int32 TotalOvervoltageErrors => (Int32)GetParameter(TotalOvervoltageErrorsParameter);

        public Int32 TotalLowBatteryErrors => (Int32)GetParameter(TotalLowBatteryErrorsParameter);

        public Int32 TotalLowVoltageErrors => (Int32)GetParameter(TotalLowVoltageErrorsParameter);

        public Int32 TotalMotorOvercurrentErrors => (Int32)GetParameter(TotalMotorOvercurrentErrorsParameter);

        public Int32 TotalLampOvercurrentErrors => (Int32)GetParameter(TotalLampOvercurrentErrorsParameter);

        public Int32 TotalRtcErrors => (Int32)GetParameter(TotalRtcErrorsParameter);

        public Int32 TotalWatchdogResetErrors => (Int32)GetParameter(TotalWatchdogResetErrorsParameter);

        public Int32 TotalSystemErrors => (Int32)GetParameter(TotalSystemErrorsParameter);

        public Int32 TotalRecordBufferOverrunErrors => (Int32)GetParameter(TotalRecordBufferOverrunErrorsParameter);

        /// <summary>
        /// Each mode state property is true only while the raw mode equals its mode. For example,
        /// AutomaticState turns false once SetManual has written Manual.
        /// </summary>
        public Boolean AutomaticState => (Boolean)GetParameter(AutomaticStateParameter);

        public Boolean ManualState => (Boolean)GetParameter(ManualStateParameter);

        public Boolean SingleCycleState => (Boolean)GetParameter(SingleCycleStateParameter);

        public Boolean MultipleCyclesState => (Boolean)GetParameter(MultipleCyclesStateParameter);

        public Boolean AutomaticFastState => (Boolean)GetParameter(AutomaticFastStateParameter);

        /// <summary>
        /// The Int64 cast matches the typeof(Int64) given at registration. Unboxing a value of any
        /// other type would throw InvalidCastException, so the two must change together.
        /// </summary>
        public Int64 TotalEepromWriteCycles => (Int64)GetParameter(TotalEepromWriteCyclesParameter);

        public Int64 TotalPowerCycles => (Int64)GetParameter(TotalPowerCyclesParameter);

        /// <summary>
        /// Built from a raw UInt32 second count. For example, 3725 reads as 1 hour, 2 minutes and 5
        /// seconds.
        /// </summary>
        public TimeSpan TotalTimePoweredOn => (TimeSpan)GetParameter(TotalTimePoweredOnParameter);

        public Int32 CurrentPressureBeforeCycleErrors => (Int32)GetParameter(CurrentPressureBeforeCycleErrorsParameter);

        public Int32 CurrentLowPressureErrors => (Int32)GetParameter(CurrentLowPressureErrorsParameter);

        public Int32 CurrentEmptyReservoirErrors => (Int32)GetParameter(CurrentEmptyReservoirErrorsParameter);

        public Int32 NextErrorRecordIndex => (Int32)GetParameter(NextErrorRecordIndexParameter);

        public Int32 TotalErrorRecords => (Int32)GetParameter(TotalErrorRecordsParameter);

        public Int32 CurrentLowLevelErrors => (Int32)GetParameter(CurrentLowLevelErrorsParameter);

        public DateTimeOffset LargestPressureBeforeCycleTimestamp => (DateTimeOffset)GetParameter(LargestPressureBeforeCycleTimestampParameter);

        public DateTimeOffset LargestEmptyReservoirTimestamp => (DateTimeOffset)GetParameter(LargestEmptyReservoirTimestampParameter);

        public DateTimeOffset LargestLowPressureTimestamp => (DateTimeOffset)GetParameter(LargestLowPressureTimestampParameter);

        public SingleLineProcessState NextProcessState => (SingleLineProcessState)GetParameter(NextProcessStateParameter);

        /// <summary>
        /// The three timers come from raw UInt16 seconds, so none of them can show more than 65535
        /// seconds.
        /// </summary>
        public TimeSpan PulseDurationTimer => (TimeSpan)GetParameter(PulseDurationTimerParameter);

        public TimeSpan PressureTimer => (TimeSpan)GetParameter(PressureTimerParameter);

        public TimeSpan TestCycleIntervalTimer => (TimeSpan)GetParameter(TestCycleIntervalTimerParameter);

        public Int32 MultipleTestCounter => (Int32)GetParameter(MultipleTestCounterParameter);

        /// <summary>
        /// The pulse duration picked by the current switch index, in the same 0.5-step units as
        /// PulseDuration0 to PulseDuration9.
        /// </summary>
        public Double PulseDurationSwitchSetting => (Double)GetParameter(PulseDurationSwitchSettingParameter);

        public Boolean IgnitionInputState => (Boolean)GetParameter(IgnitionInputStateParameter);

        public Boolean PressureState => (Boolean)GetParameter(PressureStateParameter);

        public Boolean LowLevelState => (Boolean)GetParameter(LowLevelStateParameter);

        public Boolean TestButtonState => (Boolean)GetParameter(TestButtonStateParameter);

        public Int32 AdcMotorCurrent => (Int32)GetParameter(AdcMotorCurrentParameter);

        public Int32 AdcPressureSwitch => (Int32)GetParameter(AdcPressureSwitchParameter);

        public Int32 AdcPowerSupply => (Int32)GetParameter(AdcPowerSupplyParameter);

        public Int32 AdcIntervalSwitch => (Int32)GetParameter(AdcIntervalSwitchParameter);

        public Int32 AdcPulseDurationSwitch => (Int32)GetParameter(AdcPulseDurationSwitchParameter);

        public Double MotorCurrent => (Double)GetParameter(MotorCurrentParameter);

        public Double PressureSwitchVoltage => (Double)GetParameter(PressureSwitchVoltageParameter);

        public Double PowerSupplyVoltage => (Double)GetParameter(PowerSupplyVoltageParameter);

        /// <summary>
        /// Returns the entry of _intervalSwitchValues for the raw index, not the index itself. For
        /// example, raw 4 reads as 45.
        /// </summary>
        public Int32 IntervalSwitchIndex => (Int32)GetParameter(IntervalSwitchIndexParameter);

        /// <summary>
        /// Reads PulseDurationSwitchIndexParameter, the raw switch index with no conversion lambda.
        /// PulseDurationSwitchSetting uses the same index to pick a duration.
        /// </summary>
        public Int32 PulseDurationSwitchPosition => (Int32)GetParameter(PulseDurationSwitchIndexParameter);

        /// <summary>
        /// True when either motor output bit is set in the reported output state.
        /// </summary>
        public Boolean MotorState => (Boolean)GetParameter(MotorStateParameter);

        public Boolean Motor12VState => (Boolean)GetParameter(Motor12VStateParameter);

        public Boolean Motor24VState => (Boolean)GetParameter(Motor24VStateParameter);

        public Boolean BuzzerState => (Boolean)GetParameter(BuzzerStateParameter);

        /// <summary>
        /// In Manual mode it follows the Lamp bit of OutputParameter, and in any other mode the
        /// Lamp bit of OutputStateParameter.
        /// </summary>
        public Boolean LampState => (Boolean)GetParameter(LampStateParameter);

        /// <summary>
        /// Reads the requested Motor12V bit that ToggleMotor flips. MotorState instead reads the
        /// reported state and also counts Motor24V.
        /// </summary>
        public Boolean MotorControlState => (Boolean)GetParameter(MotorControlStateParameter);

        public Boolean BuzzerControlState => (Boolean)GetParameter(BuzzerControlStateParameter);

        public Boolean LampControlState => (Boolean)GetParameter(LampControlStateParameter);

        #endregion

        #region Methods

        /// <summary>
        /// Stamps the device with the current UTC time as seconds after ProductionDateBase, and
        /// resets the clock correction to 0 in the same command.
        /// </summary>
        public void SetProductionDate()
        {
            ExecuteCommand(SetProductionDateCommand);
        }

        /// <summary>
        /// A single command that writes 1 to thirteen raw clear commands: each Largest counter, the
        /// pressure-switch one, and both halves of each Largest timestamp.
        /// </summary>
        public void ClearLargestErrorCounters()
        {
            ExecuteCommand(ClearLargestErrorCountersCommand);
        }

        /// <summary>
        /// Writes 1 to the raw ClearEepromCommand.
        /// </summary>
        public void ClearHistory()
        {
            ExecuteCommand(ClearHistoryCommand);
        }

        /// <summary>
        /// Writes 1 to the raw RestoreFactoryParametersCommand.
        /// </summary>
        public void RestoreFlashDefaults()
        {
            ExecuteCommand(RestoreFlashDefaultsCommand);
        }

        /// <summary>
        /// Writes Automatic and keeps only Led and PullUp in OutputParameter. No predicate is
        /// registered for this command.
        /// </summary>
        public void SetAutomatic()
        {
            ExecuteCommand(SetAutomaticCommand);
        }

        /// <summary>
        /// The command's predicate allows it only from Automatic with next process state
        /// ProcessIgnition, or when already Manual. It is registered with
        /// AccessLevel.HYConstruction.
        /// </summary>
        public void SetManual()
        {
            ExecuteCommand(SetManualCommand);
        }

        /// <summary>
        /// Same predicate pattern as SetManual, with SingleCycle as the target mode. It also clears
        /// every output bit except Led and PullUp.
        /// </summary>
        public void SetSingleCycle()
        {
            ExecuteCommand(SetSingleCycleCommand);
        }

        public void SetMultipleCycles()
        {
            ExecuteCommand(SetMultipleCyclesCommand);
        }

        /// <summary>
        /// Offered only from Automatic with the IgnitionInput flag set, or when already
        /// AutomaticFast. It is registered with AccessLevel.HYTest.
        /// </summary>
        public void SetAutomaticFast()
        {
            ExecuteCommand(SetAutomaticFastCommand);
        }

        /// <summary>
        /// Flips the requested Motor12V bit. Calling it twice restores the previous bit. Its
        /// predicate requires Manual mode.
        /// </summary>
        public void ToggleMotor()
        {
            ExecuteCommand(ToggleMotorCommand);
        }

        /// <summary>
        /// Flips the requested Buzzer bit with XOR. Its predicate requires Manual mode.
        /// </summary>
        public void ToggleBuzzer()
        {
            ExecuteCommand(ToggleBuzzerCommand);
        }

        /// <summary>
        /// Flips the requested Lamp bit with XOR. Its predicate requires Manual mode.
        /// </summary>
        public void ToggleLamp()
        {
            ExecuteCommand(ToggleLampCommand);
        }

        /// <summary>
        /// Runs with the live device during connection. It reads the last-access pair first,
        /// publishes it as virtual items, then overwrites it on the device with this session's user
        /// and connect time. Reversing the two steps would make LastAccessUserID and
        /// LastAccessTimestamp show the current session instead of the previous one.
        /// </summary>
        protected override void OnInitializing(Device device, CancellationToken cancellationToken)
        {
            // The raw user ID arrives as a Fixed6ByteAsciiString and the timestamp as UInt32
            // seconds after ProductionDateBase. Both use the same true flag and cancellation token
            // as the writes below.
            var lastAccessUserID = (Fixed6ByteAsciiString)device.GetParameter(SingleLineDevice.LastAccessUserIDParameter, true, cancellationToken);
            var lastAccessTimestamp = (UInt32)device.GetParameter(SingleLineDevice.LastAccessTimestampParameter, true, cancellationToken);

            // Converted through FixedSizeAsciiString to reach String before it is stored as the
            // virtual item's value.
            SetVirtualItem(LastAccessUserIDParameter, (String)(FixedSizeAsciiString)lastAccessUserID);

            // Only 0 is mapped to DateTimeOffset.MinValue here. The registered LastChangeTimestamp
            // also maps SingleLineDevice.InvalidTimestamp to MinValue.
            if (lastAccessTimestamp == 0)
                SetVirtualItem(LastAccessTimestampParameter, DateTimeOffset.MinValue);
            else
                SetVirtualItem(LastAccessTimestampParameter, (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(lastAccessTimestamp)).ToLocalTime());

            // The locals are reused for this session. UserID is narrowed to the six-byte string
            // type that the raw item holds.
            lastAccessUserID = (Fixed6ByteAsciiString)UserID;
            // Seconds from ProductionDateBase to the UTC connect time. The cast to UInt32 drops
            // the fraction, so 1000.9 seconds are stored as 1000.
            lastAccessTimestamp = (UInt32)(ConnectTime.ToUniversalTime() - GilpDevice.ProductionDateBase).TotalSeconds;

            // Written only after the old values have been read and stored, so the next connection
            // sees this one as its last access.
            device.SetParameter(SingleLineDevice.LastAccessUserIDParameter, lastAccessUserID, true, cancellationToken);
            device.SetParameter(SingleLineDevice.LastAccessTimestampParameter, lastAccessTimestamp, true, cancellationToken);
        }

        /// <summary>
        /// Registers every group, command and parameter exactly once for the type. Groups come
        /// first because later registrations pass them as parents or targets, and a group field
        /// read before its assignment would still be null.
        /// </summary>
        static SingleLineDeviceModel()
        {
            // The new groups hang under groups of the base model such as ParametersGroup,
            // ParametersSystemGroup, DiagnosisOperatingModeGroup and DebugGroup, each with an int
            // and false passed along.
            ParametersIntervalGroup = DeviceItemGroupModel.RegisterGroup("ParametersInterval", typeof(SingleLineDeviceModel), ParametersGroup, 1, false);
            ParametersIntervalSwitchGroup = DeviceItemGroupModel.RegisterGroup("ParametersIntervalSwitch", typeof(SingleLineDeviceModel), ParametersIntervalGroup, 0, false);
            ParametersPulseDurationGroup = DeviceItemGroupModel.RegisterGroup("ParametersPulseDuration", typeof(SingleLineDeviceModel), ParametersGroup, 2, false);
            ParametersPulseDurationSwitchGroup = DeviceItemGroupModel.RegisterGroup("ParametersPulseDurationSwitch", typeof(SingleLineDeviceModel), ParametersPulseDurationGroup, 0, false);
            ParametersSystemMotorGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemMotor", typeof(SingleLineDeviceModel), ParametersSystemGroup, 1, false);
            ParametersSystemAlarmGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemAlarm", typeof(SingleLineDeviceModel), ParametersSystemGroup, 2, false);
            ParametersSystemAdcCalibrationGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemAdcCalibration", typeof(SingleLineDeviceModel), ParametersSystemGroup, 3, false);
            ParametersSystemErrorAlarmMaskGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemErrorAlarmMask", typeof(SingleLineDeviceModel), ParametersSystemGroup, 4, false);
            ParametersSystemErrorRecordMaskGroup = DeviceItemGroupModel.RegisterGroup("ParametersSystemErrorRecordMask", typeof(SingleLineDeviceModel), ParametersSystemGroup, 5, false);

            DiagnosisOperatingModeAutomaticGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeAutomatic", typeof(SingleLineDeviceModel), DiagnosisOperatingModeGroup, 0, false);
            DiagnosisOperatingModeManualGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeManual", typeof(SingleLineDeviceModel), DiagnosisOperatingModeGroup, 1, false);
            DiagnosisOperatingModeSingleCycleGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeSingleCycle", typeof(SingleLineDeviceModel), DiagnosisOperatingModeGroup, 2, false);
            DiagnosisOperatingModeMultipleCyclesGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeMultipleCycles", typeof(SingleLineDeviceModel), DiagnosisOperatingModeGroup, 3, false);
            DiagnosisOperatingModeFastMultipleCyclesGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeFastMultipleCycles", typeof(SingleLineDeviceModel), DiagnosisOperatingModeGroup, 4, false);
            DiagnosisOperatingModeAutomaticFastGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOperatingModeAutomaticFast", typeof(SingleLineDeviceModel), DiagnosisOperatingModeGroup, 10, false);
            DiagnosisOutputControlMotorGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlMotor", typeof(SingleLineDeviceModel), DiagnosisOutputControlGroup, 0, false);
            DiagnosisOutputControlBuzzerGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlBuzzer", typeof(SingleLineDeviceModel), DiagnosisOutputControlGroup, 1, false);
            DiagnosisOutputControlLampGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisOutputControlLamp", typeof(SingleLineDeviceModel), DiagnosisOutputControlGroup, 2, false);
            DiagnosisCurrentRotationSwitchGroup = DeviceItemGroupModel.RegisterGroup("DiagnosisCurrentRotationSwitch", typeof(SingleLineDeviceModel), DiagnosisGroup, 15, false);

            DebugAdcGroup = DeviceItemGroupModel.RegisterGroup("DebugAdc", typeof(SingleLineDeviceModel), DebugGroup, 0, false);
            DebugRtcGroup = DeviceItemGroupModel.RegisterGroup("DebugRtc", typeof(SingleLineDeviceModel), DebugGroup, 1, false);

            TotalCountersProcessErrorsLowLevelGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowLevel", typeof(SingleLineDeviceModel), TotalCountersProcessErrorsGroup, 0, false);
            TotalCountersProcessErrorsEmptyReservoirGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsEmptyReservoir", typeof(SingleLineDeviceModel), TotalCountersProcessErrorsGroup, 1, false);
            TotalCountersProcessErrorsLowPressureGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsLowPressure", typeof(SingleLineDeviceModel), TotalCountersProcessErrorsGroup, 2, false);
            TotalCountersProcessErrorsPressureBeforeCycleGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureBeforeCycle", typeof(SingleLineDeviceModel), TotalCountersProcessErrorsGroup, 3, false);
            TotalCountersProcessErrorsPressureSwitchGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsPressureSwitch", typeof(SingleLineDeviceModel), TotalCountersProcessErrorsGroup, 4, false);
            TotalCountersProcessErrorsClearGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersProcessErrorsClear", typeof(SingleLineDeviceModel), TotalCountersProcessErrorsGroup, int.MaxValue, false);

            TotalCountersSystemErrorsOvervoltageGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsOvervoltage", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 0, false);
            TotalCountersSystemErrorsLowVoltageGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLowVoltage", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 1, false);
            TotalCountersSystemErrorsMotorOvercurrentGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsMotorOvercurrent", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 2, false);
            TotalCountersSystemErrorsLampOvercurrentGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLampOvercurrent", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 3, false);
            TotalCountersSystemErrorsSystemGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsSystem", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 5, false);
            TotalCountersSystemErrorsWatchdogResetGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsWatchdogReset", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 6, false);
            TotalCountersSystemErrorsLowBatteryGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsLowBattery", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 7, false);
            TotalCountersSystemErrorsRtcGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsRtc", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, 8, false);
            TotalCountersSystemErrorsClearGroup = DeviceItemGroupModel.RegisterGroup("TotalCountersSystemErrorsClear", typeof(SingleLineDeviceModel), TotalCountersSystemErrorsGroup, int.MaxValue, false);

            // Binds two raw items, ProductionDateParameter at index 0 and ClockCorrectionParameter
            // at index 1. The write lambda fills both, so the date and its correction change
            // together.
            SetProductionDateCommand = DeviceItemModel.RegisterCommand("SetProductionDate", InfoDeviceGroup, typeof(SingleLineDeviceModel),
                new[] { GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter },
                (item, value, underlyingValues) =>
                {
                    // Seconds from ProductionDateBase to now, truncated by the UInt32 cast. For
                    // example, 1000.9 seconds become 1000. ProductionDateParameter's reader turns
                    // this value back into a local date.
                    underlyingValues[0] = (UInt32)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalSeconds;
                    // The clock correction is set to 0 together with the new production date.
                    underlyingValues[1] = 0;
                }, null, null, 21);
            // The raw clear commands are listed in the same order as the indices written below:
            // the five Largest counters first, then the Lsb and Msb halves of each of the four
            // Largest timestamps.
            ClearLargestErrorCountersCommand = DeviceItemModel.RegisterCommand("ClearLargestErrorCounters", TotalCountersProcessErrorsClearGroup, typeof(SingleLineDeviceModel),
                new[]
                {
                    SingleLineDevice.ClearLargestPressureBeforeCycleCommand, SingleLineDevice.ClearLargestLowPressureCommand, SingleLineDevice.ClearLargestLowLevelCommand,
                    SingleLineDevice.ClearLargestEmptyReservoirCommand, SingleLineDevice.ClearLargestPressureSwitchCommand, SingleLineDevice.ClearLargestPressureBeforeCycleTimestampLsbCommand,
                    SingleLineDevice.ClearLargestPressureBeforeCycleTimestampMsbCommand, SingleLineDevice.ClearLargestLowPressureTimestampLsbCommand,
                    SingleLineDevice.ClearLargestLowPressureTimestampMsbCommand, SingleLineDevice.ClearLargestLowLevelTimestampLsbCommand, SingleLineDevice.ClearLargestLowLevelTimestampMsbCommand,
                    SingleLineDevice.ClearLargestEmptyReservoirTimestampLsbCommand, SingleLineDevice.ClearLargestEmptyReservoirTimestampMsbCommand
                },
                (item, value, underlyingValues) =>
                {
                    // Each of the thirteen raw entries receives 1. Adding a clear command to the
                    // array above also needs a matching write here, because entries not written
                    // here are left as they were.
                    underlyingValues[0] = (Byte)1;
                    underlyingValues[1] = (Byte)1;
                    underlyingValues[2] = (Byte)1;
                    underlyingValues[3] = (Byte)1;
                    underlyingValues[4] = (Byte)1;
                    underlyingValues[5] = (Byte)1;
                    underlyingValues[6] = (Byte)1;
                    underlyingValues[7] = (Byte)1;
                    underlyingValues[8] = (Byte)1;
                    underlyingValues[9] = (Byte)1;
                    underlyingValues[10] = (Byte)1;
                    underlyingValues[11] = (Byte)1;
                    underlyingValues[12] = (Byte)1;
                }, null, null, 3);
            // A single raw command: writing 1 to ClearEepromCommand is all that this command
            // sends.
            ClearHistoryCommand = DeviceItemModel.RegisterCommand("ClearHistory", HistoryCommandsGroup, typeof(SingleLineDeviceModel), SingleLineDevice.ClearEepromCommand,
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (Byte)1;
                }, int.MaxValue);
            // Writes 1 to the raw ClearPendingSystemErrorsCommand. No predicate is given.
            ClearPendingSystemErrorsCommand = DeviceItemModel.RegisterCommand("ClearPendingSystemErrors", DiagnosisPendingSystemErrorsGroup, typeof(SingleLineDeviceModel), SingleLineDevice.ClearPendingSystemErrorsCommand,
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (Byte)1;
                }, int.MaxValue);
            // Writes 1 to the raw ClearPendingProcessErrorsCommand. No predicate is given.
            ClearPendingProcessErrorsCommand = DeviceItemModel.RegisterCommand("ClearPendingProcessErrors", DiagnosisPendingProcessErrorsGroup, typeof(SingleLineDeviceModel), SingleLineDevice.ClearPendingProcessErrorsCommand,
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (Byte)1;
                }, int.MaxValue);
            // Writes 1 to the raw RestoreFactoryParametersCommand.
            RestoreFlashDefaultsCommand = DeviceItemModel.RegisterCommand("RestoreFlashDefaults", ParametersLoadSaveGroup, typeof(SingleLineDeviceModel), SingleLineDevice.RestoreFactoryParametersCommand,
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (Byte)1;
                }, 0);
            // Automatic mode is entered by writing the Automatic operating mode. In the same write,
            // every output bit except Led and PullUp is cleared, so a motor, buzzer or lamp left
            // on by manual control does not stay forced on. No availability predicate is given
            // here.
            SetAutomaticCommand = DeviceItemModel.RegisterCommand("SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OperatingModeParameter, SingleLineDevice.OutputParameter },
                (item, value, underlyingValues) =>
                {
                    // Index 0 is OperatingModeParameter and index 1 is OutputParameter, in the
                    // order of the array passed above.
                    underlyingValues[0] = SingleLineOperatingMode.Automatic;
                    // The AND mask keeps only Led and PullUp from the current output value. For
                    // example, Motor12V | Lamp | Led becomes Led.
                    underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1] & (SingleLineOutputStatus.Led | SingleLineOutputStatus.PullUp);
                });
            // Manual mode is offered only when the device is in Automatic mode and its next process
            // state is ProcessIgnition, or when it is already Manual. In the last case the command
            // stays enabled so the mode can be written again. Unlike the other mode commands, the
            // outputs are not masked here: manual control works through those output bits.
            SetManualCommand = DeviceItemModel.RegisterCommand("SetManual", DiagnosisOperatingModeManualGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OperatingModeParameter, SingleLineDevice.NextProcessStateParameter },
                (item, value, underlyingValues) =>
                {
                    // Only index 0 is changed. Index 1, NextProcessState, is bound only so that
                    // the predicate below can read it.
                    underlyingValues[0] = SingleLineOperatingMode.Manual;
                }, (item, underlyingValues) =>
                {
                    // Example: with mode Automatic and next state ProcessIgnition, the result is
                    // true. With mode SingleCycle, it is false whatever the state. With mode
                    // Manual, it is true.
                    return ((SingleLineProcessState)underlyingValues[1] == SingleLineProcessState.ProcessIgnition && (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic)
                        || (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Manual;
                }, null, AccessLevel.HYConstruction);
            // The same rule applies as for Manual: allowed from Automatic plus ProcessIgnition, or
            // when already in this mode. The outputs are reduced to Led and PullUp so that no
            // manual output carries into the cycle.
            SetSingleCycleCommand = DeviceItemModel.RegisterCommand("SetSingleCycle", DiagnosisOperatingModeSingleCycleGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OperatingModeParameter, SingleLineDevice.OutputParameter, SingleLineDevice.NextProcessStateParameter },
                (item, value, underlyingValues) =>
                {
                    // For this command, index 2 is NextProcessState. The predicate reads it, and
                    // the write lambda leaves it unchanged.
                    underlyingValues[0] = SingleLineOperatingMode.SingleCycle;
                    underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1] & (SingleLineOutputStatus.Led | SingleLineOutputStatus.PullUp);
                }, (item, underlyingValues) =>
                {
                    return ((SingleLineProcessState)underlyingValues[2] == SingleLineProcessState.ProcessIgnition && (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic)
                        || (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.SingleCycle;
                }, null, AccessLevel.HYConstruction);
            // Same shape as SetSingleCycle: it writes MultipleCycles and keeps only Led and
            // PullUp. It is offered from Automatic with ProcessIgnition or when already
            // MultipleCycles, at AccessLevel.HYConstruction.
            SetMultipleCyclesCommand = DeviceItemModel.RegisterCommand("SetMultipleCycles", DiagnosisOperatingModeMultipleCyclesGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OperatingModeParameter, SingleLineDevice.OutputParameter, SingleLineDevice.NextProcessStateParameter },
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = SingleLineOperatingMode.MultipleCycles;
                    underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1] & (SingleLineOutputStatus.Led | SingleLineOutputStatus.PullUp);
                }, (item, underlyingValues) =>
                {
                    return ((SingleLineProcessState)underlyingValues[2] == SingleLineProcessState.ProcessIgnition && (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic)
                        || (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.MultipleCycles;
                }, null, AccessLevel.HYConstruction);
            // AutomaticFast is gated on the ignition input instead of the process state. It needs
            // Automatic mode with the IgnitionInput flag set, or the device must already be in
            // AutomaticFast. It uses a different access level from the other mode commands.
            SetAutomaticFastCommand = DeviceItemModel.RegisterCommand("SetAutomaticFast", DiagnosisOperatingModeAutomaticFastGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OperatingModeParameter, SingleLineDevice.OutputParameter, SingleLineDevice.InputStateParameter },
                (item, value, underlyingValues) =>
                {
                    // Index 2 is the raw InputStateParameter. The predicate reads it, and it is
                    // not changed here.
                    underlyingValues[0] = SingleLineOperatingMode.AutomaticFast;
                    underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1] & (SingleLineOutputStatus.Led | SingleLineOutputStatus.PullUp);
                }, (item, underlyingValues) =>
                {
                    // The AutomaticFast comparison casts both sides to int. For example, Automatic
                    // with IgnitionInput set gives true, and Manual with IgnitionInput set gives
                    // false.
                    return (((SingleLineInputStatus)underlyingValues[2]).HasFlag(SingleLineInputStatus.IgnitionInput) && (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic)
                           || (int)(SingleLineOperatingMode)underlyingValues[0] == (int)SingleLineOperatingMode.AutomaticFast;
                }, null, AccessLevel.HYTest);
            // XOR flips only the Motor12V bit of the requested outputs and leaves the other bits as
            // read. Two executions return it to the previous state. The toggle is available only
            // in Manual mode; index 1 is the operating mode.
            ToggleMotorCommand = DeviceItemModel.RegisterCommand("ToggleMotor", DiagnosisOutputControlMotorGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OutputParameter, SingleLineDevice.OperatingModeParameter },
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (SingleLineOutputStatus)underlyingValues[0] ^ SingleLineOutputStatus.Motor12V;
                }, (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[1] == SingleLineOperatingMode.Manual;
                });
            // Same pattern as ToggleMotor with the Buzzer bit. For example, Buzzer | Led becomes
            // Led, and Led becomes Buzzer | Led.
            ToggleBuzzerCommand = DeviceItemModel.RegisterCommand("ToggleBuzzer", DiagnosisOutputControlBuzzerGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OutputParameter, SingleLineDevice.OperatingModeParameter },
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (SingleLineOutputStatus)underlyingValues[0] ^ SingleLineOutputStatus.Buzzer;
                }, (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[1] == SingleLineOperatingMode.Manual;
                });
            // Same pattern with the Lamp bit. LampControlState reads this bit, and in Manual mode
            // LampState reads it too.
            ToggleLampCommand = DeviceItemModel.RegisterCommand("ToggleLamp", DiagnosisOutputControlLampGroup, typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OutputParameter, SingleLineDevice.OperatingModeParameter },
                (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (SingleLineOutputStatus)underlyingValues[0] ^ SingleLineOutputStatus.Lamp;
                }, (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[1] == SingleLineOperatingMode.Manual;
                });

            // Read-only view of the raw production date. The trailing 20 is passed the same way as
            // the trailing ints of the other registrations.
            ProductionDateParameter = DeviceItemModel.RegisterParameterReadOnly("ProductionDate", InfoDeviceGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                GilpDevice.ProductionDateParameter,
                (item, underlyingValues) =>
                {
                    // A raw 0 is shown as DateTimeOffset.MinValue rather than as
                    // ProductionDateBase itself.
                    if ((UInt32)underlyingValues[0] == 0)
                        return DateTimeOffset.MinValue;
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 20);
            // Editable string stored as a ten-byte fixed ASCII field through the generic
            // Fixed10ByteAsciiString converters and validator.
            SerialNumberParameter = DeviceItemModel.RegisterParameter("SerialNumber", InfoDeviceGroup, typeof(String), typeof(SingleLineDeviceModel),
                SingleLineDevice.SerialNumberParameter, ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>, CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 1);
            // The virtual items reuse the AccessLevelRead of their raw items, so they need the
            // same read level as the raw data they show.
            LastAccessUserIDParameter = DeviceItemModel.RegisterVirtualParameterReadOnly("LastAccessUserID", InfoConnectionGroup, typeof(String), typeof(SingleLineDeviceModel), SingleLineDevice.LastAccessUserIDParameter.AccessLevelRead, 0);
            LastAccessTimestampParameter = DeviceItemModel.RegisterVirtualParameterReadOnly("LastAccessTimestamp", InfoConnectionGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel), SingleLineDevice.LastAccessTimestampParameter.AccessLevelRead, 1);
            // Read-only, so only the forward ConvertFixedSizeAsciiString for six-byte strings is
            // passed.
            LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly("LastChangeUserID", InfoConnectionGroup, typeof(String), typeof(SingleLineDeviceModel),
                SingleLineDevice.LastChangeUserIDParameter, ConvertFixedSizeAsciiString<Fixed6ByteAsciiString>, 2);

            LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly("LastChangeTimestamp", InfoConnectionGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                SingleLineDevice.LastChangeTimestampParameter,
                (item, underlyingValues) =>
                {
                    // Both 0 and SingleLineDevice.InvalidTimestamp mean no change has been
                    // recorded, and both are shown as DateTimeOffset.MinValue.
                    if ((UInt32)underlyingValues[0] == 0 || (UInt32)underlyingValues[0] == SingleLineDevice.InvalidTimestamp)
                        return DateTimeOffset.MinValue;
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 3);
            // All ten pulse durations share the conversion methods and validator above, and 0.0
            // and 18 * 60.0 are passed to each. They differ only in the raw item and the trailing
            // int.
            PulseDuration0Parameter = DeviceItemModel.RegisterParameter("PulseDuration0", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration0Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 0);
            PulseDuration1Parameter = DeviceItemModel.RegisterParameter("PulseDuration1", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration1Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 1);
            PulseDuration2Parameter = DeviceItemModel.RegisterParameter("PulseDuration2", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration2Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 2);
            PulseDuration3Parameter = DeviceItemModel.RegisterParameter("PulseDuration3", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration3Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 3);
            PulseDuration4Parameter = DeviceItemModel.RegisterParameter("PulseDuration4", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration4Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 4);
            PulseDuration5Parameter = DeviceItemModel.RegisterParameter("PulseDuration5", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration5Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 5);
            PulseDuration6Parameter = DeviceItemModel.RegisterParameter("PulseDuration6", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration6Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 6);
            PulseDuration7Parameter = DeviceItemModel.RegisterParameter("PulseDuration7", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration7Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 7);
            PulseDuration8Parameter = DeviceItemModel.RegisterParameter("PulseDuration8", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration8Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 8);
            PulseDuration9Parameter = DeviceItemModel.RegisterParameter("PulseDuration9", ParametersPulseDurationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDuration9Parameter, ConvertPulseDurationXParameter, ConvertPulseDurationXParameterBack, CanConvertDurationXParameter, null, 0.0, 18 * 60.0, 9);
            // Bound directly to its raw item with no conversion lambdas, as the model type is
            // Int32.
            PressureCheckDelayParameter = DeviceItemModel.RegisterParameter("PressureCheckDelay", ParametersGeneralGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.PressureCheckDelayParameter, 18);
            // Derived from the raw CarFactor rather than from an item of its own, so it reflects
            // whether a car factor is set.
            PulseInputSourceParameter = DeviceItemModel.RegisterParameter("PulseInputSource", ParametersGeneralGeneralGroup, typeof(SingleLinePulseInputSource), typeof(SingleLineDeviceModel),
                SingleLineDevice.CarFactorParameter,
                (item, underlyingValues) =>
                {
                    // Raw 0 gives source 0, and any other raw value, such as 37, gives source 1.
                    return (SingleLinePulseInputSource)((UInt16)underlyingValues[0] == 0 ? 0 : 1);
                },
                (item, value, underlyingValues) =>
                {
                    // Writing source 0 stores raw 0, and writing any other source stores raw 1,
                    // replacing whatever car factor was there.
                    underlyingValues[0] = ((int)(SingleLinePulseInputSource)value == 0 ? (UInt16)0 : (UInt16)1);
                }, null, null, 25);
            // Converts between the raw UInt16 and Int32 both ways. 1 and UInt16.MaxValue are
            // passed after the predicate.
            CarFactorParameter = DeviceItemModel.RegisterParameter("CarFactor", ParametersGeneralGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.CarFactorParameter },
                (item, underlyingValues) =>
                {
                    return (Int32)(UInt16)underlyingValues[0];
                }, (item, value, underlyingValues) =>
                {
                    underlyingValues[0] = (UInt16)(Int32)value;
                }, null, null, null, (item, underlyingValues) =>
                {
                    // True only while the raw car factor is above zero. A raw 0, written when
                    // PulseInputSource is set to 0, makes it false.
                    return (UInt16)underlyingValues[0] > 0;
                }, 1, UInt16.MaxValue, 26);
            MultipleTestCyclesParameter = DeviceItemModel.RegisterParameter("MultipleTestCycles", ParametersGeneralGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.MultipleTestCyclesParameter, 20);
            // Shown as raw / 1000 rounded to 0.1, and written back rounded to a multiple of 100
            // raw. For example, raw 2345 reads 2.3 and is written back as 2300. The validator only
            // accepts multiples of 0.1.
            MotorMaxCurrentParameter = DeviceItemModel.RegisterParameter("MotorMaxCurrent", ParametersSystemMotorGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.MotorMaxCurrentParameter,
                (item, underlyingValues) => ((double)(UInt16)underlyingValues[0] / 1000.0d).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = (UInt16)((Double)value * 1000.0d).RoundTo(100.0d),
                (item, value, underlyingValues) =>
                {
                    if (!((Double)value).IsMultipleOf(0.1))
                        return String.Format(Resources.Device_ValueTooPrecise, 0.1);
                    return null;
                }, null, 0.0, 65.5, 1);
            // Full 0.001 resolution. 65.535 scales to 65535, the largest UInt16, so the scaled
            // value fits the raw field.
            MotorCurrentOffsetParameter = DeviceItemModel.RegisterParameter("MotorCurrentOffset", ParametersSystemAdcCalibrationGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.MotorCurrentOffsetParameter,
                (item, underlyingValues) => (double)(UInt16)underlyingValues[0] / 1000.0d,
                (item, value, underlyingValues) => underlyingValues[0] = (UInt16)((Double)value * 1000.0d).RoundTo(1),
                (item, value, underlyingValues) =>
                {
                    if (!((Double)value).IsMultipleOf(0.001))
                        return String.Format(Resources.Device_ValueTooPrecise, 0.001);
                    return null;
                }, null, 0.0, 65.535, 1);
            PowerSupplyOffsetParameter = DeviceItemModel.RegisterParameter("PowerSupplyOffset", ParametersSystemAdcCalibrationGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PowerSupplyOffsetParameter,
                (item, underlyingValues) => (double)(UInt16)underlyingValues[0] / 1000.0d,
                (item, value, underlyingValues) => underlyingValues[0] = (UInt16)((Double)value * 1000.0d).RoundTo(1),
                (item, value, underlyingValues) =>
                {
                    if (!((Double)value).IsMultipleOf(0.001))
                        return String.Format(Resources.Device_ValueTooPrecise, 0.001);
                    return null;
                }, null, 0.0, 65.535, 0);
            // Same scaling and step rule as MotorMaxCurrent: raw / 1000 in 0.1 steps, with 65.5
            // passed as the upper value (65500 raw).
            AlarmTimerDurationParameter = DeviceItemModel.RegisterParameter("AlarmTimerDuration", ParametersGeneralGeneralGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.AlarmTimerDurationParameter,
                (item, underlyingValues) => ((double)(UInt16)underlyingValues[0] / 1000.0d).RoundTo(0.1),
                (item, value, underlyingValues) => underlyingValues[0] = (UInt16)((Double)value * 1000.0d).RoundTo(100.0d),
                (item, value, underlyingValues) =>
                {
                    if (!((Double)value).IsMultipleOf(0.1))
                        return String.Format(Resources.Device_ValueTooPrecise, 0.1);
                    return null;
                }, null, 0.0, 65.5, 7);
            MaxCyclesPressureBeforeCycleParameter = DeviceItemModel.RegisterParameter("MaxCyclesPressureBeforeCycle", ParametersGeneralGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.MaxCyclesPressureBeforeCycleParameter, 17);
            MaxCyclesLowPressureParameter = DeviceItemModel.RegisterParameter("MaxCyclesLowPressure", ParametersGeneralGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.MaxCyclesLowPressureParameter, 16);
            // Same scaling as MotorCurrentOffset: raw / 1000 at 0.001 resolution, with 65.535
            // passed as the upper value.
            MotorOpenLoadCurrentParameter = DeviceItemModel.RegisterParameter("MotorOpenLoadCurrent", ParametersSystemMotorGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.MotorOpenLoadCurrentParameter,
                (item, underlyingValues) => (double)(UInt16)underlyingValues[0] / 1000.0d,
                (item, value, underlyingValues) => underlyingValues[0] = (UInt16)((Double)value * 1000.0d).RoundTo(1),
                (item, value, underlyingValues) =>
                {
                    if (!((Double)value).IsMultipleOf(0.001))
                        return String.Format(Resources.Device_ValueTooPrecise, 0.001);
                    return null;
                }, null, 0.0, 65.535, 0);
            // Reads the raw RTC value at index 0 and the raw production-date seconds at index 1.
            RtcDateTimeParameter = DeviceItemModel.RegisterParameterReadOnly("RtcDateTime", InfoDeviceGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.RtcDateTimeParameter, GilpDevice.ProductionDateParameter },
                (item, underlyingValues) =>
                {
                    if (!((SingleLineRtc)underlyingValues[0]).IsValid)
                        return DateTimeOffset.MinValue;
                    // The result is the RTC's DateTime plus the raw production-date value taken as
                    // seconds, converted to local time.
                    return (((SingleLineRtc)underlyingValues[0]).DateTime + TimeSpan.FromSeconds((UInt32)underlyingValues[1])).ToLocalTime();
                }, null, 22);
            // OscOn, VBatEn and VBat are each one flag of the raw RTC Config, shown at the raw
            // item's read access level.
            RtcOscOnParameter = DeviceItemModel.RegisterParameterReadOnly("RtcOscOn", DebugRtcGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.RtcDateTimeParameter,
                (item, underlyingValues) => ((SingleLineRtc)underlyingValues[0]).Config.HasFlag(SingleLineRtcConfig.OscOn), SingleLineDevice.RtcDateTimeParameter.AccessLevelRead, 0);
            RtcVBatEnParameter = DeviceItemModel.RegisterParameterReadOnly("RtcVBatEn", DebugRtcGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.RtcDateTimeParameter,
                (item, underlyingValues) => ((SingleLineRtc)underlyingValues[0]).Config.HasFlag(SingleLineRtcConfig.VBatEn), SingleLineDevice.RtcDateTimeParameter.AccessLevelRead, 1);
            RtcVBatParameter = DeviceItemModel.RegisterParameterReadOnly("RtcVBat", DebugRtcGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.RtcDateTimeParameter,
                (item, underlyingValues) => ((SingleLineRtc)underlyingValues[0]).Config.HasFlag(SingleLineRtcConfig.VBat), SingleLineDevice.RtcDateTimeParameter.AccessLevelRead, 2);
            LargestLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("LargestLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestLowLevelErrorsParameter, 3);
            MaxCyclesLowLevelParameter = DeviceItemModel.RegisterParameter("MaxCyclesLowLevel", ParametersGeneralGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.MaxCyclesLowLevelParameter, 9);
            // Same zero-or-InvalidTimestamp rule and base-plus-seconds conversion as
            // LastChangeTimestamp.
            LargestLowLevelTimestampParameter = DeviceItemModel.RegisterParameterReadOnly("LargestLowLevelTimestamp", TotalCountersProcessErrorsLowLevelGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestLowLevelTimestampParameter,
                (item, underlyingValues) =>
                {
                    if ((UInt32)underlyingValues[0] == 0 || (UInt32)underlyingValues[0] == SingleLineDevice.InvalidTimestamp)
                        return DateTimeOffset.MinValue;
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 4);
            // The counters from here on are bound to their raw items with no lambdas and only
            // placed in their groups.
            TotalCyclesParameter = DeviceItemModel.RegisterParameterReadOnly("TotalCycles", TotalCountersSystemCountersGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalCyclesParameter, 7);
            TotalPressureBeforeCycleErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPressureBeforeCycleErrors", TotalCountersProcessErrorsPressureBeforeCycleGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalPressureBeforeCycleErrorsParameter, 0);
            TotalLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLowPressureErrors", TotalCountersProcessErrorsLowPressureGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalLowPressureErrorsParameter, 0);
            TotalLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalLowLevelErrorsParameter, 0);
            TotalEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalEmptyReservoirErrorsParameter, 0);
            LargestPressureBeforeCycleErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("LargestPressureBeforeCycleErrors", TotalCountersProcessErrorsPressureBeforeCycleGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestPressureBeforeCycleErrorsParameter, 3);
            LargestLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("LargestLowPressureErrors", TotalCountersProcessErrorsLowPressureGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestLowPressureErrorsParameter, 3);
            LargestEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("LargestEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestEmptyReservoirErrorsParameter, 3);
            TotalOvervoltageErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalOvervoltageErrors", TotalCountersSystemErrorsOvervoltageGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalOvervoltageErrorsParameter, 0);
            TotalLowBatteryErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLowBatteryErrors", TotalCountersSystemErrorsLowBatteryGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalLowBatteryErrorsParameter, 0);
            TotalLowVoltageErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLowVoltageErrors", TotalCountersSystemErrorsLowVoltageGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalLowVoltageErrorsParameter, 0);
            TotalMotorOvercurrentErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalMotorOvercurrentErrors", TotalCountersSystemErrorsMotorOvercurrentGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalMotorOvercurrentErrorsParameter, 0);
            TotalLampOvercurrentErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalLampOvercurrentErrors", TotalCountersSystemErrorsLampOvercurrentGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalLampOvercurrentErrorsParameter, 0);
            TotalRtcErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalRtcErrors", TotalCountersSystemErrorsRtcGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalRtcErrorsParameter, 0);
            TotalWatchdogResetErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalWatchdogResetErrors", TotalCountersSystemErrorsWatchdogResetGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalWatchdogResetErrorsParameter, 0);
            TotalSystemErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalSystemErrors", TotalCountersSystemErrorsSystemGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalSystemErrorsParameter, 0);
            TotalRecordBufferOverrunErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalRecordBufferOverrunErrors", TotalCountersSystemCountersGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalRecordBufferOverrunErrorsParameter, 10);
            // "Automatic" is true exactly when the raw mode is Automatic, which matches the mode that
            // SetAutomatic writes.
            AutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly("AutomaticState", DiagnosisOperatingModeAutomaticGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OperatingModeParameter,
                (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Automatic;
                }, 1);
            ManualStateParameter = DeviceItemModel.RegisterParameterReadOnly("ManualState", DiagnosisOperatingModeManualGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OperatingModeParameter,
                (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.Manual;
                }, 1);
            SingleCycleStateParameter = DeviceItemModel.RegisterParameterReadOnly("SingleCycleState", DiagnosisOperatingModeSingleCycleGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OperatingModeParameter,
                (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.SingleCycle;
                }, 1);
            MultipleCyclesStateParameter = DeviceItemModel.RegisterParameterReadOnly("MultipleCyclesState", DiagnosisOperatingModeMultipleCyclesGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OperatingModeParameter,
                (item, underlyingValues) =>
                {
                    return (SingleLineOperatingMode)underlyingValues[0] == SingleLineOperatingMode.MultipleCycles;
                }, 1);
            AutomaticFastStateParameter = DeviceItemModel.RegisterParameterReadOnly("AutomaticFastState", DiagnosisOperatingModeAutomaticFastGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OperatingModeParameter,
                (item, underlyingValues) =>
                {
                    // Both sides are compared as int. For example, a raw mode of AutomaticFast
                    // gives true, and any other mode gives false.
                    return (int)(SingleLineOperatingMode)underlyingValues[0] == (int)SingleLineOperatingMode.AutomaticFast;
                }, SingleLineDevice.OperatingModeParameter.AccessLevelRead, 1);
            TotalEepromWriteCyclesParameter = DeviceItemModel.RegisterParameterReadOnly("TotalEepromWriteCycles", TotalCountersSystemCountersGroup, typeof(Int64), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalEepromWriteCyclesParameter, 11);
            TotalPowerCyclesParameter = DeviceItemModel.RegisterParameterReadOnly("TotalPowerCycles", TotalCountersSystemCountersGroup, typeof(Int64), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalPowerCyclesParameter, 1);
            // The raw item is TotalSecondsPoweredOnParameter, a UInt32 count of seconds wrapped
            // into a TimeSpan.
            TotalTimePoweredOnParameter = DeviceItemModel.RegisterParameterReadOnly("TotalTimePoweredOn", TotalCountersSystemCountersGroup, typeof(TimeSpan), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalSecondsPoweredOnParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((UInt32)underlyingValues[0]), 0);
            CurrentPressureBeforeCycleErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("CurrentPressureBeforeCycleErrors", TotalCountersProcessErrorsPressureBeforeCycleGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.CurrentPressureBeforeCycleErrorsParameter, 2);
            CurrentLowPressureErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("CurrentLowPressureErrors", TotalCountersProcessErrorsLowPressureGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.CurrentLowPressureErrorsParameter, 2);
            CurrentEmptyReservoirErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("CurrentEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.CurrentEmptyReservoirErrorsParameter, 2);
            NextErrorRecordIndexParameter = DeviceItemModel.RegisterParameterReadOnly("NextErrorRecordIndex", TotalCountersSystemCountersGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.NextErrorRecordIndexParameter, 8);
            TotalErrorRecordsParameter = DeviceItemModel.RegisterParameterReadOnly("TotalErrorRecords", TotalCountersSystemCountersGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.TotalErrorRecordsParameter, 9);
            CurrentLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly("CurrentLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.CurrentLowLevelErrorsParameter, 2);
            // The three remaining Largest timestamps repeat the rule: 0 or InvalidTimestamp gives
            // MinValue, and anything else gives base plus seconds in local time.
            LargestPressureBeforeCycleTimestampParameter = DeviceItemModel.RegisterParameterReadOnly("LargestPressureBeforeCycleTimestamp", TotalCountersProcessErrorsPressureBeforeCycleGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestPressureBeforeCycleTimestampParameter,
                (item, underlyingValues) =>
                {
                    if ((UInt32)underlyingValues[0] == 0 || (UInt32)underlyingValues[0] == SingleLineDevice.InvalidTimestamp)
                        return DateTimeOffset.MinValue;
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 4);
            LargestEmptyReservoirTimestampParameter = DeviceItemModel.RegisterParameterReadOnly("LargestEmptyReservoirTimestamp", TotalCountersProcessErrorsEmptyReservoirGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestEmptyReservoirTimestampParameter,
                (item, underlyingValues) =>
                {
                    if ((UInt32)underlyingValues[0] == 0 || (UInt32)underlyingValues[0] == SingleLineDevice.InvalidTimestamp)
                        return DateTimeOffset.MinValue;
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 4);
            LargestLowPressureTimestampParameter = DeviceItemModel.RegisterParameterReadOnly("LargestLowPressureTimestamp", TotalCountersProcessErrorsLowPressureGroup, typeof(DateTimeOffset), typeof(SingleLineDeviceModel),
                SingleLineDevice.LargestLowPressureTimestampParameter,
                (item, underlyingValues) =>
                {
                    if ((UInt32)underlyingValues[0] == 0 || (UInt32)underlyingValues[0] == SingleLineDevice.InvalidTimestamp)
                        return DateTimeOffset.MinValue;
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds((UInt32)underlyingValues[0])).ToLocalTime();
                }, 4);
            // Passed straight through with the raw item's read access level. The mode command
            // predicates read the same raw item.
            NextProcessStateParameter = DeviceItemModel.RegisterParameterReadOnly("NextProcessState", DiagnosisGeneralGroup, typeof(SingleLineProcessState), typeof(SingleLineDeviceModel),
                SingleLineDevice.NextProcessStateParameter, SingleLineDevice.NextProcessStateParameter.AccessLevelRead, 0);
            // A raw UInt16 count of seconds. For example, 90 reads as 1 minute 30 seconds.
            // PressureTimer and TestCycleIntervalTimer below convert the same way.
            PulseDurationTimerParameter = DeviceItemModel.RegisterParameterReadOnly("PulseDurationTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDurationTimerParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((UInt16)underlyingValues[0]), SingleLineDevice.PulseDurationTimerParameter.AccessLevelRead, 11);
            PressureTimerParameter = DeviceItemModel.RegisterParameterReadOnly("PressureTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineDeviceModel),
                SingleLineDevice.PressureTimerParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((UInt16)underlyingValues[0]), 5);
            TestCycleIntervalTimerParameter = DeviceItemModel.RegisterParameterReadOnly("TestCycleIntervalTimer", DiagnosisGeneralGroup, typeof(TimeSpan), typeof(SingleLineDeviceModel),
                SingleLineDevice.TestCycleIntervalTimerParameter,
                (item, underlyingValues) => TimeSpan.FromSeconds((UInt16)underlyingValues[0]), SingleLineDevice.TestCycleIntervalTimerParameter.AccessLevelRead, 10);
            MultipleTestCounterParameter = DeviceItemModel.RegisterParameterReadOnly("MultipleTestCounter", DiagnosisGeneralGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.MultipleTestCounterParameter, 6);
            // Index 0 is the raw switch index, and indices 1 to 10 are PulseDuration0 to
            // PulseDuration9, so the raw index plus one selects the duration.
            PulseDurationSwitchSettingParameter = DeviceItemModel.RegisterParameterReadOnly("PulseDurationSwitchSetting", DiagnosisCurrentRotationSwitchGroup, typeof(Double), typeof(SingleLineDeviceModel),
                new[]
                {
                    SingleLineDevice.PulseDurationSwitchIndexParameter, SingleLineDevice.PulseDuration0Parameter, SingleLineDevice.PulseDuration1Parameter, SingleLineDevice.PulseDuration2Parameter,
                    SingleLineDevice.PulseDuration3Parameter, SingleLineDevice.PulseDuration4Parameter, SingleLineDevice.PulseDuration5Parameter, SingleLineDevice.PulseDuration6Parameter,
                    SingleLineDevice.PulseDuration7Parameter, SingleLineDevice.PulseDuration8Parameter, SingleLineDevice.PulseDuration9Parameter
                },
                (item, underlyingValues) => ((UInt16)underlyingValues[Math.Min((Byte)underlyingValues[0] + 1, 10)] / 60.0d).RoundTo(0.5), null, 3);
            // The input items each test one SingleLineInputStatus flag of the same raw
            // InputStateParameter.
            IgnitionInputStateParameter = DeviceItemModel.RegisterParameterReadOnly("IgnitionInputState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.InputStateParameter,
                (item, underlyingValues) => ((SingleLineInputStatus)underlyingValues[0]).HasFlag(SingleLineInputStatus.IgnitionInput), 1);
            PressureStateParameter = DeviceItemModel.RegisterParameterReadOnly("PressureState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.InputStateParameter,
                (item, underlyingValues) => ((SingleLineInputStatus)underlyingValues[0]).HasFlag(SingleLineInputStatus.Pressure), 7);
            LowLevelStateParameter = DeviceItemModel.RegisterParameterReadOnly("LowLevelState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.InputStateParameter,
                (item, underlyingValues) => ((SingleLineInputStatus)underlyingValues[0]).HasFlag(SingleLineInputStatus.LowLevel), 14);
            TestButtonStateParameter = DeviceItemModel.RegisterParameterReadOnly("TestButtonState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.InputStateParameter,
                (item, underlyingValues) => ((SingleLineInputStatus)underlyingValues[0]).HasFlag(SingleLineInputStatus.TestButton), 17);
            AdcMotorCurrentParameter = DeviceItemModel.RegisterParameterReadOnly("AdcMotorCurrent", DebugAdcGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.AdcMotorCurrentParameter, 1);
            AdcPressureSwitchParameter = DeviceItemModel.RegisterParameterReadOnly("AdcPressureSwitch", DebugAdcGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.AdcPressureSwitchParameter, 2);
            AdcPowerSupplyParameter = DeviceItemModel.RegisterParameterReadOnly("AdcPowerSupply", DebugAdcGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.AdcPowerSupplyParameter, 0);
            AdcIntervalSwitchParameter = DeviceItemModel.RegisterParameterReadOnly("AdcIntervalSwitch", DebugAdcGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.AdcIntervalSwitchParameter, 4);
            AdcPulseDurationSwitchParameter = DeviceItemModel.RegisterParameterReadOnly("AdcPulseDurationSwitch", DebugAdcGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.AdcPulseDurationSwitchParameter, 5);
            // Raw UInt32 divided by 1000 and rounded to 0.1. For example, raw 12345 reads as 12.3.
            // The two voltage items below use the same rule.
            MotorCurrentParameter = DeviceItemModel.RegisterParameterReadOnly("MotorCurrent", DiagnosisIOStatusGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.MotorCurrentParameter,
                (item, underlyingValues) => ((UInt32)underlyingValues[0] / 1000.0d).RoundTo(0.1), 6);
            PressureSwitchVoltageParameter = DeviceItemModel.RegisterParameterReadOnly("PressureSwitchVoltage", DiagnosisIOStatusGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PressureSwitchVoltageParameter,
                (item, underlyingValues) => ((UInt32)underlyingValues[0] / 1000.0d).RoundTo(0.1), 8);
            PowerSupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly("PowerSupplyVoltage", DiagnosisIOStatusGroup, typeof(Double), typeof(SingleLineDeviceModel),
                SingleLineDevice.PowerSupplyVoltageParameter,
                (item, underlyingValues) => ((UInt32)underlyingValues[0] / 1000.0d).RoundTo(0.1), 0);
            // Twelve entries, indexed 0 to 11 by the raw interval switch position.
            _intervalSwitchValues = new[] { 10, 15, 20, 30, 45, 60, 90, 120, 150, 180, 240, 300 };
            IntervalSwitchIndexParameter = DeviceItemModel.RegisterParameterReadOnly("IntervalSwitchIndex", DiagnosisCurrentRotationSwitchGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.IntervalSwitchIndexParameter,
                (item, underlyingValues) => _intervalSwitchValues[Math.Min((Byte)underlyingValues[0], _intervalSwitchValues.Length - 1)], 0);
            // Bound to the raw index with no conversion. It is the same value that
            // PulseDurationSwitchSetting uses to pick a duration.
            PulseDurationSwitchIndexParameter = DeviceItemModel.RegisterParameterReadOnly("PulseDurationSwitchIndex", DiagnosisCurrentRotationSwitchGroup, typeof(Int32), typeof(SingleLineDeviceModel),
                SingleLineDevice.PulseDurationSwitchIndexParameter, 2);
            // The motor counts as on when either the 12V or the 24V output bit is set. The
            // separate 12V and 24V items below are registered with OutputStateParameter's read level.
            MotorStateParameter = DeviceItemModel.RegisterParameterReadOnly("MotorState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputStateParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Motor12V)
                    || ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Motor24V), 2);
            // Reads the Motor12V bit alone, and the next item reads Motor24V alone. MotorState
            // combines both bits.
            Motor12VStateParameter = DeviceItemModel.RegisterParameterReadOnly("Motor12VState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputStateParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Motor12V), SingleLineDevice.OutputStateParameter.AccessLevelRead, 3);
            Motor24VStateParameter = DeviceItemModel.RegisterParameterReadOnly("Motor24VState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputStateParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Motor24V), SingleLineDevice.OutputStateParameter.AccessLevelRead, 4);
            BuzzerStateParameter = DeviceItemModel.RegisterParameterReadOnly("BuzzerState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputStateParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Buzzer), 12);
            // Binds the reported output state at index 0, the requested outputs at index 1 and the
            // operating mode at index 2.
            LampStateParameter = DeviceItemModel.RegisterParameterReadOnly("LampState", DiagnosisIOStatusGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                new[] { SingleLineDevice.OutputStateParameter, SingleLineDevice.OutputParameter, SingleLineDevice.OperatingModeParameter },
                (item, underlyingValues) =>
                {
                    // Example: in Manual mode with Lamp requested but not reported, the result is
                    // true. In Automatic mode with the same bits, it is false.
                    return (((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Lamp) && (SingleLineOperatingMode)underlyingValues[2] != SingleLineOperatingMode.Manual)
                           || (((SingleLineOutputStatus)underlyingValues[1]).HasFlag(SingleLineOutputStatus.Lamp) && (SingleLineOperatingMode)underlyingValues[2] == SingleLineOperatingMode.Manual);
                }, null, 9);
            // The three control states show the requested bits in OutputParameter that the toggle
            // commands flip. MotorControlState looks at Motor12V only.
            MotorControlStateParameter = DeviceItemModel.RegisterParameterReadOnly("MotorControlState", DiagnosisOutputControlMotorGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Motor12V), 1);
            BuzzerControlStateParameter = DeviceItemModel.RegisterParameterReadOnly("BuzzerControlState", DiagnosisOutputControlBuzzerGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Buzzer), 1);
            LampControlStateParameter = DeviceItemModel.RegisterParameterReadOnly("LampControlState", DiagnosisOutputControlLampGroup, typeof(Boolean), typeof(SingleLineDeviceModel),
                SingleLineDevice.OutputParameter,
                (item, underlyingValues) => ((SingleLineOutputStatus)underlyingValues[0]).HasFlag(SingleLineOutputStatus.Lamp), 1);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the caches, access level, user, connect time, versions, port name and device type
        /// unchanged to DeviceModel. ConnectTime and UserID, which OnInitializing uses, are read
        /// from the base.
        /// </summary>
        internal SingleLineDeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel, String userID, DateTimeOffset connectTime, Version firmwareVersion, String portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType) { }

        #endregion
    }
}
