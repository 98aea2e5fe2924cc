namespace Zalrelio.RALVEREL.Models
{
    using Zalrelio.RALVEREL.Core.Session;
    using Zalrelio.RALVEREL.Security;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Device type specific model for the RF EcoPlus V1.0 device.
    /// </summary>
    [SupportedDevice(typeof(EcoPlusV1_0Device))]
    public class EcoPlusV1_0DeviceModel : EcoPlusV0_27DeviceModel
    {
        #region Fields

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel OvervoltageErrorMaskParameter = RegisterParameter(
            "OvervoltageErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                // HasFlag returns true only when every bit of Overvoltage is set in the
                // shared mask word. The boxed value must unbox to the type that EcoPlusSystemError
                // is based on, or the cast throws.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.Overvoltage);
            },
            (item, value, underlyingValues) =>
            {
                // Only this flag is set or cleared. All eight mask parameters share the same
                // SystemErrorMask word in underlyingValues[0], so the other bits must be carried
                // over unchanged. For example, clearing this flag in a word that also holds
                // LowVoltage leaves LowVoltage set. Writing the bool straight into the
                // word would wipe the other seven flags.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.Overvoltage
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.Overvoltage;
            },
            null,
            null,
            0);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel LowVoltageErrorMaskParameter = RegisterParameter(
            "LowVoltageErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LowVoltage);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only LowVoltage, keeping the other bits of the shared mask
                // word through the OR and AND-NOT.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.LowVoltage
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.LowVoltage;
            },
            null,
            null,
            1);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel MotorOvercurrentErrorMaskParameter = RegisterParameter(
            "MotorOvercurrentErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOvercurrent);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only MotorOvercurrent, keeping the other bits of the shared
                // mask word.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.MotorOvercurrent
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.MotorOvercurrent;
            },
            null,
            null,
            2);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel MotorOpenLoadErrorMaskParameter = RegisterParameter(
            "MotorOpenLoadErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOpenLoad);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only MotorOpenLoad, keeping the other bits of the shared
                // mask word.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.MotorOpenLoad
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.MotorOpenLoad;
            },
            null,
            null,
            3);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel LampOvercurrentErrorMaskParameter = RegisterParameter(
            "LampOvercurrentErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LampOvercurrent);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only LampOvercurrent, keeping the other bits of the shared
                // mask word.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.LampOvercurrent
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.LampOvercurrent;
            },
            null,
            null,
            4);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel ChecksumParameterErrorMaskParameter = RegisterParameter(
            "ChecksumParameterErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumParameter);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only ChecksumParameter, keeping the other bits of the shared
                // mask word.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.ChecksumParameter
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.ChecksumParameter;
            },
            null,
            null,
            5);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel ChecksumDataErrorMaskParameter = RegisterParameter(
            "ChecksumDataErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumData);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only ChecksumData, keeping the other bits of the shared mask
                // word.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.ChecksumData
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.ChecksumData;
            },
            null,
            null,
            6);

        /// <summary>
        /// Wraps an EcoPlusV1_0 mask bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel ChecksumInfoErrorMaskParameter = RegisterParameter(
            "ChecksumInfoErrorMask",
            ParametersSystemSystemErrorMaskGroup,
            typeof(bool),
            typeof(EcoPlusV1_0DeviceModel),
            EcoPlusV1_0Device.SystemErrorMaskParameter,
            (item, underlyingValues) =>
            {
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumInfo);
            },
            (item, value, underlyingValues) =>
            {
                // Sets or clears only ChecksumInfo, keeping the other bits of the shared mask
                // word.
                underlyingValues[0] = (bool)value
                    ? (EcoPlusSystemError)underlyingValues[0] |  EcoPlusSystemError.ChecksumInfo
                    : (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.ChecksumInfo;
            },
            null,
            null,
            7);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_0Device"/> parameter as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel TotalBrakePulsesParameter = RegisterParameterReadOnly(
            "TotalBrakePulses",
            TotalCountersSystemCountersGroup,
            typeof(long),
            typeof(EcoPlusV1_0DeviceModel),
            new DeviceItem[]
            {
                EcoPlusV1_0Device.TotalBrakePulsesParameter,
                EcoPlusDevice.SettingsParameter,
            },
            (item, underlyingValues) => { return (long)(uint)underlyingValues[0]; },
            (item, underlyingValues) =>
            {
                // underlyingValues[1] is the Settings parameter, because it is listed second in
                // the item array, so reordering that array breaks this index. The result depends
                // on EnableTrailerMode. The value getter first unboxes to uint, which must match
                // the boxed type exactly, and then widens to long so counts above int.MaxValue
                // stay positive. For example, 3,000,000,000 stays 3,000,000,000 instead of turning
                // negative.
                return ((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode);
            },
            6,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_0Device"/> parameter as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel IntervalCounterParameter = RegisterParameterReadOnly(
            "IntervalCounter",
            DiagnosisGeneralGroup,
            typeof(int),
            typeof(EcoPlusV1_0DeviceModel),
            new DeviceItem[]
            {
                EcoPlusV1_0Device.IntervalCounterParameter,
                EcoPlusDevice.SettingsParameter,
            },
            (item, underlyingValues) => { return (int)(ushort)underlyingValues[0]; },
            (item, underlyingValues) =>
            {
                // This also reads Settings from index 1 and is tied to EnableTrailerMode, like
                // the brake pulse counter. The value getter unboxes to ushort before widening to
                // int, so the shown value always lies between 0 and 65535.
                return ((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode);
            },
            0,
            false);
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EcoPlusV1_0DeviceModel"/> class.
        /// </summary>
        /// <param name="itemConnectCache">The parameters cache read on connect.</param>
        /// <param name="itemReadCache">The parameters cache read on read all.</param>
        /// <param name="accessLevel">The access level with which this device was connected.</param>
        /// <param name="userID">The name of the user which is connected to the device.</param>
        /// <param name="connectTime">The system time at which the device was connected.</param>
        /// <param name="firmwareVersion">The version of the firmware which is active on the connected device.</param>
        /// <param name="portName">The serial port name.</param>
        /// <param name="commProtocolVersion">The communication protocol version of the connected device.</param>
        /// <param name="deviceType">The type of the device being connected to.</param>
        internal EcoPlusV1_0DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            :
                base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        #endregion
    }
}
