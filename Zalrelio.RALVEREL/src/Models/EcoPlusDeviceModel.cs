/*
 * Declares, for one family of lubrication-pump devices, every group, parameter and command the
 * user-facing device model shows, and ties each to one or more raw items on EcoPlusDevice or
 * GilpDevice. Each registration can take delegates: a getter that turns the raw underlying values
 * into a display value, a setter that writes an edited value back into the same list, a per-value
 * check, and a check that compares several items. Several boolean parameters share the single
 * Settings item and each changes only its own bit, so they all read and write one packed flags
 * value. Groups are static fields that parameters name as parents, so they are declared above
 * their users. OnInitializing runs when a device connects: it reads the previous access record
 * into virtual parameters and then writes the current user and connect time back to the device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Windows;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models {
    /// <summary>
    /// Base model class for EcoPlus devices.
    /// </summary>
    public abstract class EcoPlusDeviceModel : DeviceModel {

        /// <summary>
        /// Number of motor revolutions per pump revolution.
        /// </summary>
        private const int _motorRevsPerPumpRev = 69;

        #region Parameters - General - Block switch 1

        /// <summary>
        /// First of the two block-switch groups under the shared general-parameters group; its
        /// sibling below is registered with 2 where this one uses 1.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersGeneralBlockSwitch1Group =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersGeneralBlockSwitch1", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersGeneralGroup, 1
            );
        
        #endregion
        
        #region Parameters - General - Block switch 2

        /// <summary>
        /// Second block-switch group, with the same parent as the one above.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersGeneralBlockSwitch2Group =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersGeneralBlockSwitch2", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersGeneralGroup, 2
            );

        #endregion

        #region Parameters - Interval

        /// <summary>
        /// Top-level interval group under the shared parameters group; the interval-general group
        /// below uses it as its parent, so this field has to be initialized first.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersIntervalGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersInterval", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersGroup, 1
            );

        #endregion

        #region Parameters - Interval - General

        /// <summary>
        /// Child of ParametersIntervalGroup. Static field initializers run in textual order, so
        /// moving this above its parent would hand RegisterGroup a null parent.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersIntervalGeneralGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersIntervalGeneral", typeof(EcoPlusDeviceModel),
                ParametersIntervalGroup, 0
            );

        /// <summary>
        /// Plain integer parameter with no conversion delegates, so the device's delivery value is
        /// shown and written as it is stored.
        /// </summary>
        public static readonly DeviceParameterModel DeliveryParameter =
            DeviceItemModel.RegisterParameter(
                "Delivery", ParametersIntervalGeneralGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.DeliveryParameter, 0
            );

        #endregion

        #region Parameters - System

        /// <summary>
        /// Motor group under the shared system-parameters group. It holds the motor current limits
        /// and the two inverted motor flags further down.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemMotorGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersSystemMotor", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersSystemGroup, 1
            );

        /// <summary>
        /// Alarm group under system parameters; EnableLampSystemErrors is registered into it.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemAlarmGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersSystemAlarm", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersSystemGroup, 2
            );

        /// <summary>
        /// User-interface group, home of the backlight, contrast and clip-settings parameters.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemUserInterfaceGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersSystemUserInterface", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersSystemGroup, 3
            );

        /// <summary>
        /// ADC calibration group, which holds the motor-current and power-supply offsets.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemAdcCalibrationGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersSystemAdcCalibration", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersSystemGroup, 4
            );

        /// <summary>
        /// System error mask group under system parameters, registered with 5 after the four
        /// siblings above.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemSystemErrorMaskGroup =
            DeviceItemGroupModel.RegisterGroup(
                "ParametersSystemSystemErrorMask", typeof(EcoPlusDeviceModel),
                DeviceModel.ParametersSystemGroup, 5
            );

        #endregion

        #region Parameters - General - General

        /// <summary>
        /// Simple integer parameters in the shared general-general group, registered with no
        /// conversion. The trailing numbers 3, 5, 4 and 2 on this run need not follow field order.
        /// </summary>
        public static readonly DeviceParameterModel MaxCyclesLowLevelParameter =
            DeviceItemModel.RegisterParameter(
                "MaxCyclesLowLevel", DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.MaxCyclesLowLevelParameter, 3
            );

        public static readonly DeviceParameterModel MultipleTestCyclesParameter =
            DeviceItemModel.RegisterParameter(
                "MultipleTestCycles", DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.MultipleTestCyclesParameter, 5
            );

        public static readonly DeviceParameterModel MaxCyclesPausePumpTimingParameter =
            DeviceItemModel.RegisterParameter(
                "MaxCyclesPausePumpTiming", DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.MaxCyclesPausePumpTimingParameter, 4
            );

        public static readonly DeviceParameterModel GreaseLeftAfterLowLevelParameter =
            DeviceItemModel.RegisterParameter(
                "GreaseLeftAfterLowLevel", DeviceModel.ParametersGeneralGeneralGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.GreaseLeftAfterLowLevelParameter, 2
            );

        #endregion

        #region Parameters - System - Motor

        /// <summary>
        /// Motor current offset. The raw value is a ushort that counts thousandths, and the
        /// delegates below turn it into a double and back.
        /// </summary>
        public static readonly DeviceParameterModel MotorCurrentOffsetParameter =
            DeviceItemModel.RegisterParameter(
                "MotorCurrentOffset", ParametersSystemAdcCalibrationGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.MotorCurrentOffsetParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    ushort cumulativeValue = (ushort)underlyingValues[0];

                    // Dividing by 1000.0 forces floating-point division; a raw 250 reads as 0.25.
                    return cumulativeValue / 1000.0;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    // The cast to ushort alone truncates toward zero, so 0.2499999 × 1000 =
                    // 249.9999 would store 249; the product goes through RoundTo(1) before the
                    // cast.
                    underlyingValues[0] = (ushort)(cumulativeValue * 1000).RoundTo(1);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    // Validator: null accepts the value. A value off the 0.001 grid, such as
                    // 0.2505, instead gets the too-precise message formatted with 0.001.
                    if (cumulativeValue.IsMultipleOf(1.0 / 1000, 1L)) return null;

                    return String.Format(Resources.Device_ValueTooPrecise, 1.0 / 1000);
                }, null, 0.0, 0.5, 1
            );

        /// <summary>
        /// Same thousandths encoding and checks as MotorCurrentOffset, on the power-supply offset
        /// item. Only the numbers after the delegates differ.
        /// </summary>
        public static readonly DeviceParameterModel PowerSupplyOffsetParameter =
            DeviceItemModel.RegisterParameter(
                "PowerSupplyOffset", ParametersSystemAdcCalibrationGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.PowerSupplyOffsetParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    ushort cumulativeValue = (ushort)underlyingValues[0];

                    // A raw 1200 reads as 1.2.
                    return cumulativeValue / 1000.0;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    // The write-back mirrors the getter: 1.2 becomes 1200 after rounding and is
                    // stored as a ushort.
                    underlyingValues[0] = (ushort)(cumulativeValue * 1000).RoundTo(1);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    if (cumulativeValue.IsMultipleOf(1.0 / 1000, 1L)) return null;

                    return String.Format(Resources.Device_ValueTooPrecise, 1.0 / 1000);
                }, null, 0.0, 1.5, 0
            );

        /// <summary>
        /// Maximum motor current is stored as a byte in tenths, so it resolves more coarsely than
        /// the thousandths-based currents.
        /// </summary>
        public static readonly DeviceParameterModel MotorMaxCurrentParameter =
            DeviceItemModel.RegisterParameter(
                "MotorMaxCurrent", ParametersSystemMotorGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.MotorMaxCurrentParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];

                    // The result is snapped to the 0.1 grid: a raw 37 reads as 3.7.
                    return (cumulativeValue / 10.0).RoundTo(1.0 / 10);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    // Multiplying by 10 and rounding before the byte cast keeps 3.7 × 10 = 36.999…
                    // from being truncated to 36.
                    underlyingValues[0] = (byte)(cumulativeValue * 10).RoundTo(1);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    // Only multiples of 0.1 pass; 3.75 is rejected with a message that quotes 0.1.
                    if (cumulativeValue.IsMultipleOf(1.0 / 10, 1L)) return null;

                    return String.Format(Resources.Device_ValueTooPrecise, 1.0 / 10);
                }, null, 0.0, 20.0, 1
            );

        /// <summary>
        /// Open-load current uses the same ushort thousandths encoding as the offsets above, in the
        /// motor group.
        /// </summary>
        public static readonly DeviceParameterModel MotorOpenLoadCurrentParameter =
            DeviceItemModel.RegisterParameter(
                "MotorOpenLoadCurrent", ParametersSystemMotorGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.MotorOpenLoadCurrentParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    ushort cumulativeValue = (ushort)underlyingValues[0];

                    return cumulativeValue / 1000.0;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    underlyingValues[0] = (ushort)(cumulativeValue * 1000).RoundTo(1);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    double cumulativeValue = (double)value;

                    if (cumulativeValue.IsMultipleOf(1.0 / 1000, 1L)) return null;

                    return String.Format(Resources.Device_ValueTooPrecise, 1.0 / 1000);
                }, null, 0.0, 0.5, 0
            );

        #endregion

        #region Parameters - System - UserInterface

        /// <summary>
        /// Backlight low level is tied to two raw items: its own at index 0 and the high level at
        /// index 1. The cross-check can then compare them while only index 0 is written.
        /// </summary>
        public static readonly DeviceParameterModel BacklightLowParameter =
            DeviceItemModel.RegisterParameter(
                "BacklightLow", ParametersSystemUserInterfaceGroup, typeof(int),
                typeof(EcoPlusDeviceModel), new DeviceItem[] {
                    EcoPlusDevice.BacklightLowParameter, EcoPlusDevice.BacklightHighParameter
                },
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];

                    // The raw byte widens to int for display, with no scaling.
                    return (int)cumulativeValue;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    int cumulativeValue = (int)value;

                    // Only index 0 is written. The high level at index 1 is there just for the
                    // check below.
                    underlyingValues[0] = (byte)cumulativeValue;
                },
                null,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    // The cross-item check reads both raw bytes. The ordering rule lives here, so
                    // neither the getter nor the setter enforces it.
                    byte cumulativeValue = (byte)underlyingValues[0];
                    byte otherValue = (byte)underlyingValues[1];

                    // Low may equal high. With low 80 and high 60 the check fails and the message
                    // quotes 60 as the limit.
                    if (cumulativeValue <= otherValue) return null;

                    return String.Format(Resources.Device_ValueTooHigh, otherValue);
                }, null, null, 0, 100, 0
            );

        /// <summary>
        /// Mirror of BacklightLowParameter: its own item is at index 0 and the low level is at
        /// index 1, the reverse order.
        /// </summary>
        public static readonly DeviceParameterModel BacklightHighParameter =
            DeviceItemModel.RegisterParameter(
                "BacklightHigh", ParametersSystemUserInterfaceGroup, typeof(int),
                typeof(EcoPlusDeviceModel), new DeviceItem[] {
                    EcoPlusDevice.BacklightHighParameter, EcoPlusDevice.BacklightLowParameter
                },
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];

                    return (int)cumulativeValue;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    int cumulativeValue = (int)value;

                    // Only the high item is written. The low item stays untouched and is used only
                    // for comparison.
                    underlyingValues[0] = (byte)cumulativeValue;
                },
                null,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];
                    byte otherValue = (byte)underlyingValues[1];

                    // High may equal low. High 40 against low 50 yields the too-low message with
                    // 50.
                    if (cumulativeValue >= otherValue) return null;

                    return String.Format(Resources.Device_ValueTooLow, otherValue);
                }, null, null, 0, 100, 1
            );

        /// <summary>
        /// Contrast is shown as five times the raw byte, so the raw step of one becomes a displayed
        /// step of five.
        /// </summary>
        public static readonly DeviceParameterModel ContrastParameter =
            DeviceItemModel.RegisterParameter(
                "Contrast", ParametersSystemUserInterfaceGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.ContrastParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];

                    // A raw 12 reads as 60.
                    return cumulativeValue * 5;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    int cumulativeValue = (int)value;

                    // Integer division: 60 stores 12. A non-multiple such as 62 would also store
                    // 12, which is why the validator below rejects it first.
                    underlyingValues[0] = (byte)(cumulativeValue / 5);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    int cumulativeValue = (int)value;

                    // Only multiples of 5 pass; 62 gets the too-precise message quoting 5.
                    if (cumulativeValue % 5 == 0) return null;

                    return String.Format(Resources.Device_ValueTooPrecise, 5);
                }, null, 0, 100, 3
            );

        /// <summary>
        /// Registered with no conversion; the device item's own access levels set the levels needed
        /// to work with it.
        /// </summary>
        public static readonly DeviceParameterModel BacklightParameter =
            DeviceItemModel.RegisterParameter(
                "Backlight", ParametersSystemUserInterfaceGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.BacklightParameter,
                EcoPlusDevice.BacklightParameter.AccessLevelRead, EcoPlusDevice.BacklightParameter.AccessLevelWrite, 2
            );

        #endregion

        #region Parameters - General - General

        /// <summary>
        /// First of several boolean parameters that all map onto the one
        /// EcoPlusDevice.SettingsParameter flags item. Each one reads and rewrites the whole flags
        /// value but changes only its own bit.
        /// </summary>
        public static readonly DeviceParameterModel EnableLowLerenveViotionParameter =
            DeviceItemModel.RegisterParameter(
                "EnableLowLerenveViotion", DeviceModel.ParametersGeneralGeneralGroup,
                typeof(bool), typeof(EcoPlusDeviceModel), EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Reads the EnableLowLerenveViotion bit of the packed settings.
                    return cumulativeValue.HasFlag(EcoPlusSettings.EnableLowLerenveViotion);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Setting ORs in the bit and clearing ANDs with its complement. The other
                    // flags carry over from the current value, so toggling this one keeps, for
                    // example, EnableLamp as it was.
                    underlyingValues[0] = (bool)value ?
                        (cumulativeValue | EcoPlusSettings.EnableLowLerenveViotion) :
                        (cumulativeValue & ~EcoPlusSettings.EnableLowLerenveViotion);
                }, null, null, 1
            );

        #endregion

        #region Parameters - General - General

        /// <summary>
        /// Lamp enable, another bit in the shared settings flags with the same read-modify-write
        /// pattern.
        /// </summary>
        public static readonly DeviceParameterModel EnableLampParameter =
            DeviceItemModel.RegisterParameter(
                "EnableLamp", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusSettings.EnableLamp);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Only the EnableLamp bit changes. Writing false on a value that has
                    // EnableLamp and ClipSettings set leaves ClipSettings set.
                    underlyingValues[0] = (bool)value ?
                        (cumulativeValue | EcoPlusSettings.EnableLamp) :
                        (cumulativeValue & ~EcoPlusSettings.EnableLamp);
                }, null, null, 0
            );

        #endregion

        #region Parameters - System - General

        /// <summary>
        /// Power supply choice, exposed as the EcoPlusPowerSupply enum but stored as the single
        /// PowerSupply12V bit in the settings flags.
        /// </summary>
        public static readonly DeviceParameterModel PowerSupplyParameter =
            DeviceItemModel.RegisterParameter(
                "PowerSupply", DeviceModel.ParametersSystemGeneralGroup,
                typeof(EcoPlusPowerSupply), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // The PowerSupply12V flag set means Manual12V, and the flag clear
                    // means Automatic, so only these two choices exist.
                    return
                        cumulativeValue.HasFlag(EcoPlusSettings.PowerSupply12V) ?
                        EcoPlusPowerSupply.Manual12V :
                        EcoPlusPowerSupply.Automatic;
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Any enum value other than Manual12V clears the bit. Reading it back then
                    // gives Automatic, so an unexpected value collapses to Automatic.
                    underlyingValues[0] =
                        (EcoPlusPowerSupply)value == EcoPlusPowerSupply.Manual12V ?
                        (cumulativeValue | EcoPlusSettings.PowerSupply12V) :
                        (cumulativeValue & ~EcoPlusSettings.PowerSupply12V);
                }, null, null, 0
            );

        #endregion

        #region Parameters - System - Alarm

        /// <summary>
        /// Alarm-lamp-on-system-errors flag, handled exactly like the other settings bits but
        /// placed in the alarm group.
        /// </summary>
        public static readonly DeviceParameterModel EnableLampSystemErrorsParameter =
            DeviceItemModel.RegisterParameter(
                "EnableLampSystemErrors", ParametersSystemAlarmGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusSettings.EnableLampSystemErrors);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Sets or clears only EnableLampSystemErrors and keeps the rest of the
                    // settings flags.
                    underlyingValues[0] = (bool)value ?
                        (cumulativeValue | EcoPlusSettings.EnableLampSystemErrors) :
                        (cumulativeValue & ~EcoPlusSettings.EnableLampSystemErrors);
                }, null, null, Int32.MaxValue
            );

        #endregion

        #region Parameters - System - Motor

        /// <summary>
        /// Exposed as an enable switch, while the device stores a disable bit. The getter and
        /// setter below both invert.
        /// </summary>
        public static readonly DeviceParameterModel EnableFastMotorProtectionParameter =
            DeviceItemModel.RegisterParameter(
                "EnableFastMotorProtection", ParametersSystemMotorGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Inverted flag: fast protection counts as enabled when DisableFastMotorProtection
                    // is clear, and the setter below sets the bit when fast protection is switched
                    // off.
                    return !cumulativeValue.HasFlag(EcoPlusSettings.DisableFastMotorProtection);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Writing false sets DisableFastMotorProtection and writing true clears it.
                    // Dropping the negation here without changing the getter would make the shown
                    // value the opposite of what was written.
                    underlyingValues[0] = (!(bool)value) ?
                        (cumulativeValue | EcoPlusSettings.DisableFastMotorProtection) :
                        (cumulativeValue & ~EcoPlusSettings.DisableFastMotorProtection);
                }, null, null, 4
            );

        #endregion

        #region Parameters - System - Motor

        /// <summary>
        /// Second inverted flag, using DisableMotorCurrentDelay in the settings item.
        /// </summary>
        public static readonly DeviceParameterModel EnableMotorCurrentDelayParameter =
            DeviceItemModel.RegisterParameter(
                "EnableMotorCurrentDelay", ParametersSystemMotorGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Inverted flag: the delay counts as enabled when DisableMotorCurrentDelay is
                    // clear.
                    return !cumulativeValue.HasFlag(EcoPlusSettings.DisableMotorCurrentDelay);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // The same inversion as fast motor protection: enabling clears the disable bit
                    // and disabling sets it.
                    underlyingValues[0] = (!(bool)value) ?
                        (cumulativeValue | EcoPlusSettings.DisableMotorCurrentDelay) :
                        (cumulativeValue & ~EcoPlusSettings.DisableMotorCurrentDelay);
                }, null, null, 3
            );

        #endregion

        #region Parameters - System - UserInterface

        /// <summary>
        /// Clip-settings flag in the user-interface group. It is a direct, non-inverted bit of the
        /// shared settings.
        /// </summary>
        public static readonly DeviceParameterModel ClipSettingsParameter =
            DeviceItemModel.RegisterParameter(
                "ClipSettings", ParametersSystemUserInterfaceGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.SettingsParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusSettings.ClipSettings);
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    EcoPlusSettings cumulativeValue = (EcoPlusSettings)underlyingValues[0];

                    // Read-modify-write of the ClipSettings bit only.
                    underlyingValues[0] = (bool)value ?
                        (cumulativeValue | EcoPlusSettings.ClipSettings) :
                        (cumulativeValue & ~EcoPlusSettings.ClipSettings);
                }, null, null, 4
            );

        #endregion

        #region Parameters - Diagnosis - General

        /// <summary>
        /// Read-only figure derived from a raw uint count of motor revolutions, turned into pump
        /// revolutions with the class constant.
        /// </summary>
        public static readonly DeviceParameterModel RevsUntilReservoirEmptyParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "RevsUntilReservoirEmpty", DeviceModel.DiagnosisGeneralGroup,
                typeof(long), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.RevsUntilReservoirEmptyParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    uint cumulativeValue = (uint)underlyingValues[0];

                    // The uint and long operands give integer division with a long result, so
                    // fractions are dropped: 6968 motor revolutions read as 100.
                    return cumulativeValue / (long)_motorRevsPerPumpRev;
                }, 4
            );

        #endregion

        #region Parameters - Diagnosis - General

        /// <summary>
        /// Rotation timer shown in tenths: the raw byte is divided by 10 and snapped to the 0.1
        /// grid.
        /// </summary>
        public static readonly DeviceParameterModel RotationTimerParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "RotationTimer", DeviceModel.DiagnosisGeneralGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.RotationTimerParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];

                    // A raw 37 reads as 3.7.
                    return (cumulativeValue / 10.0).RoundTo(1.0 / 10);
                }, 2
            );

        /// <summary>
        /// Rotation counter in pump revolutions, converted from the raw ushort motor-revolution
        /// count.
        /// </summary>
        public static readonly DeviceParameterModel RotationCounterParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "RotationCounter", DeviceModel.DiagnosisGeneralGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.RotationCounterParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    ushort cumulativeValue = (ushort)underlyingValues[0];

                    // Integer division by 69: raw 140 reads as 2 and any remainder below 69 is
                    // dropped.
                    return cumulativeValue / _motorRevsPerPumpRev;
                }, 3
            );

        /// <summary>
        /// Turns the raw byte prescaler into degrees of pump rotation.
        /// </summary>
        public static readonly DeviceParameterModel RotationPrescalerParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "RotationPrescaler", DeviceModel.DiagnosisGeneralGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.RotationPrescalerParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    byte cumulativeValue = (byte)underlyingValues[0];

                    // Multiplying before dividing keeps precision: raw 23 gives 23 × 360 = 8280,
                    // and 8280 / 69 = 120. The product of a byte and 360 is at most 91800, which
                    // fits in int.
                    return cumulativeValue * 360 / _motorRevsPerPumpRev;
                }, 5
            );

        #endregion

        #region Parameters - System - Counters

        /// <summary>
        /// Plain read-only counter with no conversion, so the stored total is shown as it is.
        /// </summary>
        public static readonly DeviceParameterModel TotalRotationsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalRotations", DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalRotationsParameter, 5
            );

        #endregion

        #region Parameters - General - Info

        /// <summary>
        /// Shown in the info group as a TimeSpan from the raw power-on seconds.
        /// TotalTimePoweredOnParameter below reads the same raw item.
        /// </summary>
        public static readonly DeviceParameterModel RunningHoursParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "RunningHours", DeviceModel.InfoDeviceGroup, typeof(TimeSpan),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.TotalSecondsPoweredOnParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    uint cumulativeValue = (uint)underlyingValues[0];

                    // A raw 3600 becomes a one-hour TimeSpan.
                    return TimeSpan.FromSeconds(cumulativeValue);
                }, 22
            );

        #endregion

        #region Parameters - System - Counters

        /// <summary>
        /// Unconverted read-only counter in the system counters group.
        /// </summary>
        public static readonly DeviceParameterModel TotalPowerCyclesParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalPowerCycles", DeviceModel.TotalCountersSystemCountersGroup,
                typeof(long), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalPowerCyclesParameter, 1
            );

        /// <summary>
        /// Second view of TotalSecondsPoweredOnParameter with the same conversion as RunningHours,
        /// shown in the system counters group instead.
        /// </summary>
        public static readonly DeviceParameterModel TotalTimePoweredOnParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalTimePoweredOn", DeviceModel.TotalCountersSystemCountersGroup,
                typeof(TimeSpan), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalSecondsPoweredOnParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    uint cumulativeValue = (uint)underlyingValues[0];

                    return TimeSpan.FromSeconds(cumulativeValue);
                }, 0
            );

        #endregion

        #region Parameters - System - Counters

        /// <summary>
        /// Unconverted read-only test-cycle counter.
        /// </summary>
        public static readonly DeviceParameterModel TotalTestCyclesParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalTestCycles", DeviceModel.TotalCountersSystemCountersGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalTestCyclesParameter, 4
            );

        #endregion

        #region Parameters - Counters - Process errors - A

        /// <summary>
        /// The process-error counter groups share one parent and are registered with 0 to 4 here
        /// (low level 0, empty reservoir 1, no flow A 2, no flow B 3, pause pump timing 4), while
        /// the clear group uses Int32.MaxValue.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsNoFlowAGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsNoFlowA", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup, 2
            );

        #endregion

        #region Parameters - Counters - Process errors - A

        /// <summary>
        /// Each process-error group gets three read-only counters from the device: current
        /// (registered with 2), total (0) and largest (3). None of them is converted.
        /// </summary>
        public static readonly DeviceParameterModel CurrentNoFlowAErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "CurrentNoFlowAErrors", TotalCountersProcessErrorsNoFlowAGroup, typeof(int),
                typeof(EcoPlusDeviceModel),
                EcoPlusDevice.CurrentNoFlowAErrorsParameter, 2
            );

        #endregion

        #region Parameters - Counters - Process errors - B

        /// <summary>
        /// No-flow B group, parallel to the A group above.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsNoFlowBGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsNoFlowB", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup, 3
            );

        #endregion

        #region Parameters - Counters - Process errors - B

        public static readonly DeviceParameterModel CurrentNoFlowBErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "CurrentNoFlowBErrors", TotalCountersProcessErrorsNoFlowBGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.CurrentNoFlowBErrorsParameter, 2
            );

        #endregion

        #region Parameters - Counters - Process errors - Low level

        /// <summary>
        /// Low-level process error group.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsLowLevel", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup, 0
            );

        #endregion

        #region Parameters - Counters - Process errors - Low level

        public static readonly DeviceParameterModel CurrentLowLevelErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "CurrentLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.CurrentLowLevelErrorsParameter, 2
            );

        #endregion

        #region Parameters - Counters - Process errors - Empty reservoir

        /// <summary>
        /// Empty-reservoir process error group.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyReservoirGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsEmptyReservoir", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup, 1
            );

        #endregion

        #region Parameters - Counters - Process errors - Empty reservoir

        public static readonly DeviceParameterModel CurrentEmptyReservoirErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "CurrentEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.CurrentEmptyReservoirErrorsParameter, 2
            );

        #endregion

        #region Parameters - Counters - Process errors - Pause pump timing

        /// <summary>
        /// Pause-pump-timing process error group. It is declared above the counters that name it,
        /// so it is set before they read it.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPausePumpTimingGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsPausePumpTiming", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup, 4
            );

        #endregion

        #region Parameters - Counters - Process errors - Clear

        /// <summary>
        /// Holds ClearCountersCommand near the end of the file, which refers to this field.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsClearGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersProcessErrorsClear", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersProcessErrorsGroup, Int32.MaxValue
            );

        #endregion

        #region Parameters - Counters - Process errors - Pause pump timing

        public static readonly DeviceParameterModel CurrentPausePumpTimingErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "CurrentPausePumpTimingErrors", TotalCountersProcessErrorsPausePumpTimingGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.CurrentPausePumpTimingErrorsParameter, 2
            );

        #endregion

        #region Parameters - Counters - Process errors - A

        /// <summary>
        /// Total counters for each process error: unconverted read-only ints, each placed in its
        /// matching group.
        /// </summary>
        public static readonly DeviceParameterModel TotalNoFlowAErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalNoFlowAErrors", TotalCountersProcessErrorsNoFlowAGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalNoFlowAErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - Process errors - B

        public static readonly DeviceParameterModel TotalNoFlowBErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalNoFlowBErrors", TotalCountersProcessErrorsNoFlowBGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalNoFlowBErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - Process errors - Low level

        public static readonly DeviceParameterModel TotalLowLevelErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalLowLevelErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - Process errors - Empty reservoir

        public static readonly DeviceParameterModel TotalEmptyReservoirErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalEmptyReservoirErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - Process errors - Pause pump timing

        public static readonly DeviceParameterModel TotalPausePumpTimingErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalPausePumpTimingErrors", TotalCountersProcessErrorsPausePumpTimingGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalPausePumpTimingErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - Process errors - A

        /// <summary>
        /// Largest-value counters for each process error, registered with 3 in each group.
        /// </summary>
        public static readonly DeviceParameterModel LargestNoFlowAErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LargestNoFlowAErrors", TotalCountersProcessErrorsNoFlowAGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LargestNoFlowAErrorsParameter, 3
            );

        #endregion

        #region Parameters - Counters - Process errors - B

        public static readonly DeviceParameterModel LargestNoFlowBErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LargestNoFlowBErrors", TotalCountersProcessErrorsNoFlowBGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LargestNoFlowBErrorsParameter, 3
            );

        #endregion

        #region Parameters - Counters - Process errors - Low level

        public static readonly DeviceParameterModel LargestLowLevelErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LargestLowLevelErrors", TotalCountersProcessErrorsLowLevelGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LargestLowLevelErrorsParameter, 3
            );

        #endregion

        #region Parameters - Counters - Process errors - Empty reservoir

        public static readonly DeviceParameterModel LargestEmptyReservoirErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LargestEmptyReservoirErrors", TotalCountersProcessErrorsEmptyReservoirGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LargestEmptyReservoirErrorsParameter, 3
            );

        #endregion

        #region Parameters - Counters - Process errors - Pause pump timing

        public static readonly DeviceParameterModel LargestPausePumpTimingErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LargestPausePumpTimingErrors", TotalCountersProcessErrorsPausePumpTimingGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LargestPausePumpTimingErrorsParameter, 3
            );

        #endregion

        #region Parameters - Counters - System errors - Overvoltage

        /// <summary>
        /// The system error groups share TotalCountersSystemErrorsGroup as parent and are
        /// registered with 0 to 8: overvoltage 0, low voltage 1, rotation timeout 2, open load 3,
        /// overcurrent 4, short circuit 5, lamp overcurrent 6, system fault 7, parameter fault 8.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsOvervoltageGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsOvervoltage", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Low voltage

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLowVoltageGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsLowVoltage", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 1
            );

        #endregion

        #region Parameters - Counters - System errors - Motor overcurrent

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsMotorOvercurrentGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsMotorOvercurrent", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 4
            );

        #endregion

        #region Parameters - Counters - System errors - Motor open load

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsMotorOpenLoadGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsMotorOpenLoad", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 3
            );

        #endregion

        #region Parameters - Counters - System errors - Lamp overcurrent

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOvercurrentGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsLampOvercurrent", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 6
            );

        #endregion

        #region Parameters - Counters - System errors - System fault

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsSystemFaultGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsSystemFault", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 7
            );

        #endregion

        #region Parameters - Counters - System errors - Parameter fault

        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsParameterFaultGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsParameterFault", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 8
            );

        #endregion

        #region Parameters - Counters - System errors - Overvoltage

        /// <summary>
        /// The system error totals map one-to-one to device counters with no conversion; each sits
        /// in its own group with 0.
        /// </summary>
        public static readonly DeviceParameterModel TotalOvervoltageErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalOvervoltageErrors", TotalCountersSystemErrorsOvervoltageGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalOvervoltageErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Low voltage

        public static readonly DeviceParameterModel TotalLowVoltageErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalLowVoltageErrors", TotalCountersSystemErrorsLowVoltageGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalLowVoltageErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Motor overcurrent

        public static readonly DeviceParameterModel TotalMotorOvercurrentErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalMotorOvercurrentErrors", TotalCountersSystemErrorsMotorOvercurrentGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalMotorOvercurrentErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Motor open load

        public static readonly DeviceParameterModel TotalMotorOpenLoadErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalMotorOpenLoadErrors", TotalCountersSystemErrorsMotorOpenLoadGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalMotorOpenLoadErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Lamp overcurrent

        public static readonly DeviceParameterModel TotalLampOvercurrentErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalLampOvercurrentErrors", TotalCountersSystemErrorsLampOvercurrentGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalLampOvercurrentErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Parameter fault

        public static readonly DeviceParameterModel TotalParameterFaultErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalParameterFaultErrors", TotalCountersSystemErrorsParameterFaultGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalParameterFaultErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - System fault

        public static readonly DeviceParameterModel TotalSystemFaultErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalSystemFaultErrors", TotalCountersSystemErrorsSystemFaultGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalSystemFaultErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Motor short circuit

        /// <summary>
        /// Motor short circuit group. It is declared just above its counter, which keeps the
        /// textual-order rule for static initializers.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsMotorShortCircuitGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsMotorShortCircuit", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 5
            );

        #endregion

        #region Parameters - Counters - System errors - Motor short circuit

        /// <summary>
        /// Unconverted total of motor short circuit errors.
        /// </summary>
        public static readonly DeviceParameterModel TotalMotorShortCircuitErrorsParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "TotalMotorShortCircuitErrors", TotalCountersSystemErrorsMotorShortCircuitGroup,
                typeof(int), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.TotalMotorShortCircuitErrorsParameter, 0
            );

        #endregion

        #region Parameters - Counters - System errors - Rotation timeout

        /// <summary>
        /// Rotation timeout group, registered with 2 between low voltage and open load.
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsRotationTimeoutGroup =
            DeviceItemGroupModel.RegisterGroup(
                "TotalCountersSystemErrorsRotationTimeout", typeof(EcoPlusDeviceModel),
                DeviceModel.TotalCountersSystemErrorsGroup, 2
            );

        #endregion

        #region Parameters - General - Info

        /// <summary>
        /// Writes the production date as the current UTC time, counted in seconds from
        /// GilpDevice.ProductionDateBase. It also writes the second item, the clock correction.
        /// </summary>
        public static readonly DeviceCommandModel SetProductionDateCommand =
            DeviceItemModel.RegisterCommand(
                "SetProductionDate", DeviceModel.InfoDeviceGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] {
                    GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // For example, a call made 86400 seconds after ProductionDateBase stores
                    // 86400. The cast to uint drops any fraction of a second.
                    underlyingValues[0] = (uint)(DateTimeOffset.UtcNow - GilpDevice.ProductionDateBase).TotalSeconds;
                    // Index 1 is GilpDevice.ClockCorrectionParameter, which the same command sets
                    // to 0.
                    underlyingValues[1] = 0;
                }, null, null, 21
            );

        #endregion

        #region Parameters - Diagnosis - General

        /// <summary>
        /// Read-only booleans in the IO status group, each testing one bit of a raw status flags
        /// item; this one tests LowLevel in the input state.
        /// </summary>
        public static readonly DeviceParameterModel LowLevelInputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LowLevelInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.InputStateParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusInputStatus cumulativeValue = (EcoPlusInputStatus)underlyingValues[0];

                    // True whenever the LowLevel bit is set, no matter which other input bits are
                    // set.
                    return cumulativeValue.HasFlag(EcoPlusInputStatus.LowLevel);
                }, 9
            );

        #endregion

        #region Parameters - Diagnosis - General

        /// <summary>
        /// Tests PulseInput in the same input state item. Unlike the low-level input, it passes
        /// AccessLevel.Factory explicitly.
        /// </summary>
        public static readonly DeviceParameterModel PulseInputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "PulseInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), 
                typeof(EcoPlusDeviceModel), EcoPlusDevice.InputStateParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusInputStatus cumulativeValue = (EcoPlusInputStatus)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusInputStatus.PulseInput);
                }, AccessLevel.Factory, 10
            );

        /// <summary>
        /// Tests the Motor bit of the output state item.
        /// </summary>
        public static readonly DeviceParameterModel MotorOutputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "MotorOutputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OutputStateParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOutputStatus cumulativeValue = (EcoPlusOutputStatus)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusOutputStatus.Motor);
                }, 2
            );

        /// <summary>
        /// Tests the Lamp bit of the same output state item.
        /// </summary>
        public static readonly DeviceParameterModel LampOutputStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LampOutputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OutputStateParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOutputStatus cumulativeValue = (EcoPlusOutputStatus)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusOutputStatus.Lamp);
                }, 4
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Motor

        /// <summary>
        /// Groups in the shared output-control group (motor 0, lamp 1, LCD 2). Each holds a toggle
        /// command and a read-only view of the same output bit.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlMotorGroup =
            DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOutputControlMotor", typeof(EcoPlusDeviceModel),
                DeviceModel.DiagnosisOutputControlGroup, 0
            );

        /// <summary>
        /// Underlying items are OutputParameter at index 0 and OperatingModeParameter at index 1.
        /// The setter writes only the output, and the second delegate reads only the mode.
        /// </summary>
        public static readonly DeviceCommandModel ToggleMotorCommand =
            DeviceItemModel.RegisterCommand(
                "ToggleMotor", DiagnosisOutputControlMotorGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] { EcoPlusDevice.OutputParameter, EcoPlusDevice.OperatingModeParameter },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // XOR flips only the Motor bit: with Motor and Lamp set, the result has just
                    // Lamp; with neither set, the result has just Motor.
                    underlyingValues[0] = (EcoPlusOutputStatus)underlyingValues[0] ^ EcoPlusOutputStatus.Motor;
                },
                delegate (DeviceItemModel item, IList underlyingValues) {
                    // Returns true only when the device is in Manual mode. In Automatic it returns
                    // false.
                    return (EcoPlusOperatingMode)underlyingValues[1] == EcoPlusOperatingMode.Manual;
                }, null, 0
            );

        /// <summary>
        /// Shows the Motor bit of the Output item itself, the value ToggleMotorCommand flips. This
        /// differs from MotorOutputStateParameter, which reads OutputStateParameter.
        /// </summary>
        public static readonly DeviceParameterModel MotorControlStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "MotorControlState", DiagnosisOutputControlMotorGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OutputParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOutputStatus cumulativeValue = (EcoPlusOutputStatus)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusOutputStatus.Motor);
                }, 1
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Lamp

        /// <summary>
        /// Lamp output-control group.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup =
            DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOutputControlLamp", typeof(EcoPlusDeviceModel),
                DeviceModel.DiagnosisOutputControlGroup, 1
            );

        /// <summary>
        /// The same pattern as ToggleMotorCommand, on the Lamp bit.
        /// </summary>
        public static readonly DeviceCommandModel ToggleLampCommand =
            DeviceItemModel.RegisterCommand(
                "ToggleLamp", DiagnosisOutputControlLampGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] { EcoPlusDevice.OutputParameter, EcoPlusDevice.OperatingModeParameter },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // Only the Lamp bit changes; Motor and Lcd keep their state.
                    underlyingValues[0] = (EcoPlusOutputStatus)underlyingValues[0] ^ EcoPlusOutputStatus.Lamp;
                },
                delegate (DeviceItemModel item, IList underlyingValues) {
                    return (EcoPlusOperatingMode)underlyingValues[1] == EcoPlusOperatingMode.Manual;
                }, null, 0
            );

        /// <summary>
        /// Reads the Lamp bit of OutputParameter, which the toggle above writes.
        /// </summary>
        public static readonly DeviceParameterModel LampControlStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LampControlState", DiagnosisOutputControlLampGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OutputParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOutputStatus cumulativeValue = (EcoPlusOutputStatus)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusOutputStatus.Lamp);
                }, 1
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Lcd

        /// <summary>
        /// LCD output-control group.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlLcdGroup =
            DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOutputControlLcd", typeof(EcoPlusDeviceModel),
                DeviceModel.DiagnosisOutputControlGroup, 2
            );

        /// <summary>
        /// Flips the Lcd bit under the same Manual-mode check. This command and its state view pass
        /// AccessLevel.Service explicitly.
        /// </summary>
        public static readonly DeviceCommandModel ToggleLcdCommand =
            DeviceItemModel.RegisterCommand(
                "ToggleLcd", DiagnosisOutputControlLcdGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] { EcoPlusDevice.OutputParameter, EcoPlusDevice.OperatingModeParameter },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    underlyingValues[0] = (EcoPlusOutputStatus)underlyingValues[0] ^ EcoPlusOutputStatus.Lcd;
                },
                delegate (DeviceItemModel item, IList underlyingValues) {
                    // The mode is read from index 1, as in the other toggles, because the items
                    // list puts OutputParameter first.
                    return (EcoPlusOperatingMode)underlyingValues[1] == EcoPlusOperatingMode.Manual;
                }, null, AccessLevel.Service, 0
            );

        /// <summary>
        /// Read-only Lcd bit of OutputParameter at Service level, matching the toggle command.
        /// </summary>
        public static readonly DeviceParameterModel LcdControlStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LcdControlState", DiagnosisOutputControlLcdGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OutputParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOutputStatus cumulativeValue = (EcoPlusOutputStatus)underlyingValues[0];

                    return cumulativeValue.HasFlag(EcoPlusOutputStatus.Lcd);
                }, AccessLevel.Service, 1
            );

        #endregion

        #region Parameters - Debug - Adc

        /// <summary>
        /// Debug ADC group under the shared debug group. It holds the raw converter readings below.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugAdcGroup =
            DeviceItemGroupModel.RegisterGroup(
                "DebugAdc", typeof(EcoPlusDeviceModel), DeviceModel.DebugGroup, 0
            );

        #endregion

        #region Parameters - Debug - Adc

        /// <summary>
        /// Raw ADC readings shown as unconverted ints. The calibrated motor current and supply
        /// voltage are separate parameters further down.
        /// </summary>
        public static readonly DeviceParameterModel AdcMotorCurrentParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AdcMotorCurrent", DebugAdcGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.AdcMotorCurrentParameter, 1
            );

        public static readonly DeviceParameterModel AdcBlockSwitchAParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AdcBlockSwitchA", DebugAdcGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.AdcBlockSwitchAParameter, 3
            );

        public static readonly DeviceParameterModel AdcBlockSwitchBParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AdcBlockSwitchB", DebugAdcGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.AdcBlockSwitchBParameter, 4
            );

        public static readonly DeviceParameterModel AdcPowerSupplyParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AdcPowerSupply", DebugAdcGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.AdcPowerSupplyParameter, 0
            );

        public static readonly DeviceParameterModel AdcFunctionKeyParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AdcFunctionKey", DebugAdcGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.AdcFunctionKeyParameter, 5
            );

        public static readonly DeviceParameterModel AdcLampParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AdcLamp", DebugAdcGroup, typeof(int),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.AdcLampParameter, 2
            );

        #endregion

        #region Parameters - Diagnosis - General

        /// <summary>
        /// Motor current from a ushort in thousandths, shown rounded to one decimal.
        /// </summary>
        public static readonly DeviceParameterModel MotorCurrentParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "MotorCurrent", DeviceModel.DiagnosisIOStatusGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.MotorCurrentParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    ushort cumulativeValue = (ushort)underlyingValues[0];

                    // A raw 1234 gives 1.234, which is snapped to the 0.1 grid.
                    return (cumulativeValue / 1000.0).RoundTo(1.0 / 10);
                }, 3
            );

        /// <summary>
        /// Supply voltage with the same thousandths-to-tenths conversion as MotorCurrent.
        /// </summary>
        public static readonly DeviceParameterModel PowerSupplyVoltageParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "PowerSupplyVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(double),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.PowerSupplyVoltageParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    ushort cumulativeValue = (ushort)underlyingValues[0];

                    // A raw 12345 gives 12.345 before it is snapped to the 0.1 grid.
                    return (cumulativeValue / 1000.0).RoundTo(1.0 / 10);
                }, 0
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Operating mode - Automatic mode

        /// <summary>
        /// Operating-mode groups under the shared operating-mode group (automatic 0, manual 1).
        /// Each holds a command and a read-only state.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup =
            DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOperatingModeAutomatic", typeof(EcoPlusDeviceModel),
                DeviceModel.DiagnosisOperatingModeGroup, 0
            );

        /// <summary>
        /// Items are ordered OperatingModeParameter then OutputParameter, the reverse of the toggle
        /// commands, so here index 0 is the mode.
        /// </summary>
        public static readonly DeviceCommandModel SetAutomaticCommand =
            DeviceItemModel.RegisterCommand(
                "SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] { EcoPlusDevice.OperatingModeParameter, EcoPlusDevice.OutputParameter },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // Index 0 takes the mode directly. The value passed to the command is ignored.
                    underlyingValues[0] = EcoPlusOperatingMode.Automatic;
                    // Leaving manual mode also clears the motor, lamp and LCD bits, so
                    // no manually switched output stays on after the device returns to automatic.
                    underlyingValues[1] = (EcoPlusOutputStatus)underlyingValues[1] &
                        ~(EcoPlusOutputStatus.Motor | EcoPlusOutputStatus.Lamp | EcoPlusOutputStatus.Lcd);
                }, null, null, 0
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Operating mode - Manual mode

        /// <summary>
        /// Manual-mode group.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup =
            DeviceItemGroupModel.RegisterGroup(
                "DiagnosisOperatingModeManual", typeof(EcoPlusDeviceModel),
                DeviceModel.DiagnosisOperatingModeGroup, 1
            );

        /// <summary>
        /// Only index 0, the mode, is written. InputStateParameter is listed as index 1 but this
        /// setter never touches it. The command passes AccessLevel.Edev explicitly.
        /// </summary>
        public static readonly DeviceCommandModel SetManualCommand =
            DeviceItemModel.RegisterCommand(
                "SetManual", DiagnosisOperatingModeManualGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] { EcoPlusDevice.OperatingModeParameter, EcoPlusDevice.InputStateParameter },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // Unlike SetAutomatic, this leaves the output bits as they are.
                    underlyingValues[0] = EcoPlusOperatingMode.Manual;
                }, null, null, AccessLevel.Edev, 0
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Operating mode - Automatic mode

        /// <summary>
        /// True only when the mode equals Automatic; any other enum value reads false.
        /// </summary>
        public static readonly DeviceParameterModel AutomaticStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "AutomaticState", DiagnosisOperatingModeAutomaticGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OperatingModeParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOperatingMode cumulativeValue = (EcoPlusOperatingMode)underlyingValues[0];

                    return cumulativeValue == EcoPlusOperatingMode.Automatic;
                }, 1
            );

        #endregion

        #region Parameters - Diagnosis - Output control - Operating mode - Manual mode

        /// <summary>
        /// True only for Manual, so both state views can read false at once if the mode is neither.
        /// </summary>
        public static readonly DeviceParameterModel ManualStateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "ManualState", DiagnosisOperatingModeManualGroup, typeof(bool),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.OperatingModeParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    EcoPlusOperatingMode cumulativeValue = (EcoPlusOperatingMode)underlyingValues[0];

                    return cumulativeValue == EcoPlusOperatingMode.Manual;
                }, 1
            );

        #endregion

        #region Parameters - Connection - General

        /// <summary>
        /// Serial number as a string. The shared fixed-size ASCII helpers for a 10-byte field
        /// convert it, write it back and check it before writing.
        /// </summary>
        public static readonly DeviceParameterModel SerialNumberParameter =
            DeviceItemModel.RegisterParameter(
                "SerialNumber", DeviceModel.InfoDeviceGroup, typeof(string), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.SerialNumberParameter,
                DeviceModel.ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
                DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>,
                DeviceModel.CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 1
            );

        /// <summary>
        /// Virtual read-only parameter with no device item behind it. OnInitializing fills it
        /// through SetVirtualItem, and it borrows the read access level of the raw last-access user
        /// ID item.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessUserIDParameter =
            DeviceItemModel.RegisterVirtualParameterReadOnly(
                "LastAccessUserID", DeviceModel.InfoConnectionGroup, typeof(string), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LastAccessUserIDParameter.AccessLevelRead, 0
            );

        /// <summary>
        /// Virtual timestamp filled by OnInitializing, with the read level of the raw last-access
        /// timestamp item.
        /// </summary>
        public static readonly DeviceParameterModel LastAccessTimestampParameter =
            DeviceItemModel.RegisterVirtualParameterReadOnly(
                "LastAccessTimestamp", DeviceModel.InfoConnectionGroup, typeof(DateTimeOffset),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.LastAccessTimestampParameter.AccessLevelRead, 1
            );

        /// <summary>
        /// Last change user ID, read straight from the device through the 6-byte fixed ASCII
        /// converter.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeUserIDParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LastChangeUserID", DeviceModel.InfoConnectionGroup, typeof(string), typeof(EcoPlusDeviceModel),
                EcoPlusDevice.LastChangeUserIDParameter, DeviceModel.ConvertFixedSizeAsciiString<Fixed6ByteAsciiString>, 2
            );

        /// <summary>
        /// Last change time, stored as seconds from GilpDevice.ProductionDateBase and shown in
        /// local time.
        /// </summary>
        public static readonly DeviceParameterModel LastChangeTimestampParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "LastChangeTimestamp", DeviceModel.InfoConnectionGroup, typeof(DateTimeOffset),
                typeof(EcoPlusDeviceModel), EcoPlusDevice.LastChangeTimestampParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    uint cumulativeValue = (uint)underlyingValues[0];

                    // Both 0 and EcoPlusDevice.InvalidTimestamp mean no valid time and map to
                    // DateTimeOffset.MinValue instead of the base date.
                    if (cumulativeValue == 0 || cumulativeValue == EcoPlusDevice.InvalidTimestamp) return DateTimeOffset.MinValue;

                    // Any other value is added to the base as seconds and converted to local time:
                    // a raw 3600 is one hour after ProductionDateBase.
                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(cumulativeValue)).ToLocalTime();
                }, 3
            );

        /// <summary>
        /// Production date, read through the same GilpDevice item that SetProductionDateCommand
        /// writes.
        /// </summary>
        public static readonly DeviceParameterModel ProductionDateParameter =
            DeviceItemModel.RegisterParameterReadOnly(
                "ProductionDate", DeviceModel.InfoDeviceGroup, typeof(DateTimeOffset),
                typeof(EcoPlusDeviceModel), GilpDevice.ProductionDateParameter,
                delegate (DeviceItemModel item, IList underlyingValues) {
                    uint cumulativeValue = (uint)underlyingValues[0];

                    // Only 0 is treated as unset here; the InvalidTimestamp check used for the
                    // last change time is not applied.
                    if (cumulativeValue == 0) return DateTimeOffset.MinValue;

                    return (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(cumulativeValue)).ToLocalTime();
                }, 20
            );

        #endregion

        #region Parameters - Operations

        /// <summary>
        /// Writes 1 to the device's clear-counters command item and lists it in the process error
        /// clear group.
        /// </summary>
        public static readonly DeviceCommandModel ClearCountersCommand =
            DeviceItemModel.RegisterCommand(
                "ClearCounters", TotalCountersProcessErrorsClearGroup, typeof(EcoPlusDeviceModel),
                EcoPlusDevice.ClearCountersCommand,
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // The value passed in is ignored; the byte 1 is what gets written.
                    underlyingValues[0] = (byte)1;
                }, 0
            );

        /// <summary>
        /// Writes 1 to the device's ClearEepromCommand item, shown in the history commands group.
        /// </summary>
        public static readonly DeviceCommandModel ClearHistoryCommand =
            DeviceItemModel.RegisterCommand(
                "ClearHistory", DeviceModel.HistoryCommandsGroup, typeof(EcoPlusDeviceModel),
                EcoPlusDevice.ClearEepromCommand,
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    underlyingValues[0] = (byte)1;
                }, Int32.MaxValue
            );

        /// <summary>
        /// Writes 1 to RestoreFactoryParametersCommand. It passes AccessLevel.Service explicitly.
        /// </summary>
        public static readonly DeviceCommandModel RestoreFlashParametersCommand =
            DeviceItemModel.RegisterCommand(
                "RestoreFlashParameters", DeviceModel.ParametersLoadSaveGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] { EcoPlusDevice.RestoreFactoryParametersCommand },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    underlyingValues[0] = (byte)1;
                }, null, null, AccessLevel.Service, 4
            );

        /// <summary>
        /// Groups four device commands: clear counters, clear EEPROM, restore factory identity and
        /// restore factory parameters. One call writes 1 into each.
        /// </summary>
        public static readonly DeviceCommandModel MasterResetCommand =
            DeviceItemModel.RegisterCommand(
                "MasterReset", DeviceModel.InfoDeviceGroup, typeof(EcoPlusDeviceModel),
                new DeviceItem[] {
                    EcoPlusDevice.ClearCountersCommand, EcoPlusDevice.ClearEepromCommand,
                    EcoPlusDevice.RestoreFactoryIdentityCommand, EcoPlusDevice.RestoreFactoryParametersCommand
                },
                delegate (DeviceItemModel item, object value, IList underlyingValues) {
                    // Each index matches the array above: 0 counters, 1 EEPROM, 2 identity, 3
                    // parameters. Adding an item to the array needs a matching write here.
                    underlyingValues[0] = (byte)1;
                    underlyingValues[1] = (byte)1;
                    underlyingValues[2] = (byte)1;
                    underlyingValues[3] = (byte)1;
                }, null, null, 100
            );

        #endregion

        #region Constructors

        /// <summary>
        /// The reads must come before the writes further down. Reading afterwards would show the
        /// current session's own user and time instead of the previous access.
        /// </summary>
        protected override void OnInitializing(Device device, CancellationToken cancellationToken) {
            // Load some values from device otherwise inaccessible due to insufficient access level
            Fixed6ByteAsciiString lastAccessUserID =
                (Fixed6ByteAsciiString)device.GetParameter(
                    EcoPlusDevice.LastAccessUserIDParameter, true, cancellationToken
                );
            // Raw seconds from ProductionDateBase; 0 stands for no recorded access.
            uint lastAccessTimestamp =
                (uint)device.GetParameter(
                    EcoPlusDevice.LastAccessTimestampParameter, true, cancellationToken
                );

            // Converts the fixed 6-byte ASCII value to string and stores it in the virtual
            // parameter.
            SetVirtualItem(LastAccessUserIDParameter, (string)lastAccessUserID);
            // 0 becomes DateTimeOffset.MinValue. Any other value, such as 7200, becomes
            // ProductionDateBase plus two hours in local time.
            if (lastAccessTimestamp == 0)
                SetVirtualItem(LastAccessTimestampParameter, DateTimeOffset.MinValue);
            else
                SetVirtualItem(
                    LastAccessTimestampParameter,
                    (GilpDevice.ProductionDateBase + TimeSpan.FromSeconds(lastAccessTimestamp)).ToLocalTime()
                );

            // Update necessary flash parameters and also update current access information
            lastAccessUserID = (Fixed6ByteAsciiString)UserID;
            // Uses the inverse of the decoding above: ConnectTime in UTC minus the base, in whole
            // seconds, because the cast drops fractions.
            lastAccessTimestamp = (uint)(ConnectTime.ToUniversalTime() - GilpDevice.ProductionDateBase).TotalSeconds;

            // The user ID is written first, then the timestamp. A cancellation between the two
            // calls can leave the new user with the old time.
            device.SetParameter(
                EcoPlusDevice.LastAccessUserIDParameter, lastAccessUserID, true, cancellationToken
            );
            device.SetParameter(
                EcoPlusDevice.LastAccessTimestampParameter, lastAccessTimestamp, true, cancellationToken
            );
        }

        /// <summary>
        /// Passes the two item caches, the access level, the session identity and the firmware,
        /// port, protocol and device-type details to DeviceModel unchanged; this class adds no
        /// instance state.
        /// </summary>
        internal EcoPlusDeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID, DateTimeOffset connectTime,
            Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType
        ) : base(itemConnectCache, itemReadCache, accessLevel,
            userID, connectTime,
            firmwareVersion, portName, commProtocolVersion, deviceType
        ) { }

        /// <summary>
        /// An explicit static constructor, even an empty one, stops C# from marking the type
        /// beforefieldinit. The static registrations above then run, in textual order, just before
        /// the first use of the type.
        /// </summary>
        static EcoPlusDeviceModel() {}

        #endregion
    }
}
