namespace Zalrelio.RALVEREL.Models
{
    using Zalrelio.RALVEREL.Core.Session;
    using Zalrelio.RALVEREL.Security;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    
    /// <summary>
    /// Device type specific model for the RF EcoPlus V1.6 device.
    /// </summary>
    [SupportedDevice(typeof(EcoPlusV1_6Device))]
    public sealed class EcoPlusV1_6DeviceModel : EcoPlusV1_0DeviceModel
    {
        #region Fields

        /// <summary>
        /// Wraps the <see cref="EcoPlusV1_6Device.SaveCustomerParametersCommand"/> as an <see cref="DeviceCommandModel"/> object.
        /// </summary>
        public static readonly DeviceCommandModel SaveCustomerParametersCommand = RegisterCommand(
            "SaveCustomerParameters",
            ParametersLoadSaveGroup,
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.SaveCustomerParametersCommand,
            delegate(DeviceItemModel item, object value, IList underlyingValues) { underlyingValues[0] = (byte)1; },
            0,
            false,
            false);

        /// <summary>
        /// Wraps the <see cref="EcoPlusV1_6Device.RestoreCustomerParametersCommand"/> as an <see cref="DeviceCommandModel"/> object.
        /// </summary>
        public static readonly DeviceCommandModel RestoreCustomerParametersCommand = RegisterCommand(
            "RestoreCustomerParameters",
            ParametersLoadSaveGroup,
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.RestoreCustomerParametersCommand,
            delegate(DeviceItemModel item, object value, IList underlyingValues) { underlyingValues[0] = (byte)1; },
            1,
            true,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingOvervoltageErrorParameter = RegisterParameterReadOnly(
            "PendingOvervoltageError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // This is read-only and tests the pending system errors word rather than the mask.
                // The flag names match the mask parameters, but the values come from a separate
                // device parameter.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.Overvoltage);
            },
            0,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingLowVoltageErrorParameter = RegisterParameterReadOnly(
            "PendingLowVoltageError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads LowVoltage from the pending errors word and never writes it back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LowVoltage);
            },
            1,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingMotorOvercurrentErrorParameter = RegisterParameterReadOnly(
            "PendingMotorOvercurrentError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads MotorOvercurrent from the pending errors word and never writes it
                // back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOvercurrent);
            },
            2,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingMotorOpenLoadErrorParameter = RegisterParameterReadOnly(
            "PendingMotorOpenLoadError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads MotorOpenLoad from the pending errors word and never writes it back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOpenLoad);
            },
            3,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingLampOvercurrentErrorParameter = RegisterParameterReadOnly(
            "PendingLampOvercurrentError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads LampOvercurrent from the pending errors word and never writes it
                // back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LampOvercurrent);
            },
            4,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingChecksumParameterErrorParameter = RegisterParameterReadOnly(
            "PendingChecksumParameterError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads ChecksumParameter from the pending errors word and never writes it
                // back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumParameter);
            },
            5,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingChecksumDataErrorParameter = RegisterParameterReadOnly(
            "PendingChecksumDataError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads ChecksumData from the pending errors word and never writes it back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumData);
            },
            6,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> bit as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel PendingChecksumInfoErrorParameter = RegisterParameterReadOnly(
            "PendingChecksumInfoError",
            DiagnosisPendingSystemErrorsGroup,
            typeof(bool),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.PendingSystemErrorsParameter,
            (item, underlyingValues) =>
            {
                // Reads ChecksumInfo from the pending errors word and never writes it back.
                return ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumInfo);
            },
            7,
            false);

        /// <summary>
        /// Wraps an <see cref="EcoPlusV1_6Device"/> parameter as an <see cref="DeviceParameterModel"/> object.
        /// </summary>
        public static readonly DeviceParameterModel ParameterVersionParameter = RegisterParameterReadOnly(
            "ParameterVersion",
            (DeviceItemGroupModel)null,
            typeof(int),
            typeof(EcoPlusV1_6DeviceModel),
            EcoPlusV1_6Device.ParameterVersionParameter,
            int.MaxValue,
            false);

        /// <summary>
        /// The parameter version is kept in the always-refresh list so that every refresh rereads
        /// it, which is how a layout change is noticed in OnParameterChanged. The list is read-only
        /// and shared by all instances.
        /// </summary>
        private static readonly IList<DeviceParameterModel> _alwaysRefreshParameters = new DeviceParameterModel[] { ParameterVersionParameter }.ToList().AsReadOnly();

        /// <summary>
        /// -1 marks that no parameter version has been seen yet. Real versions are compared only
        /// once this is 0 or more.
        /// </summary>
        private int version = -1;

        #endregion

        #region Properties

        /// <summary>
        /// The same static list is returned for every instance, so callers must not expect to
        /// change it.
        /// </summary>
        internal override IList<DeviceParameterModel> AlwaysRefreshParameters
        {
            get { return _alwaysRefreshParameters; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when a parameter has changed its value.
        /// </summary>
        /// <param name="parameter">Changed parameter.</param>
        protected override void OnParameterChanged(DeviceParameterModel parameter)
        {
            // The base handling runs first, so it sees the change before a possible
            // reinitialization replaces the parameter layout.
            base.OnParameterChanged(parameter);
            
            // Reacts only to the parameter version, and only when the session's access level
            // satisfies the parameter's read level and a value has been read. Otherwise
            // GetParameter below would have no value to return.
            if ((parameter == ParameterVersionParameter) && (AccessLevel <= ParameterVersionParameter.AccessLevelRead) && IsInitialized(ParameterVersionParameter))
            {
                // The value arrives boxed as int, because the parameter is registered with
                // typeof(int).
                int newVersion = (int)GetParameter(ParameterVersionParameter);
                
                if (version != newVersion)
                {
                    // version is -1 until the first valid read. That first value is only recorded
                    // and does not trigger a reinitialization, so connecting does not rebuild the
                    // layout right away.
                    if (version >= 0)
                    {
                        // A different version after one was already recorded means the device now
                        // uses another parameter layout, so every parameter is rebuilt.
                        ReInitializeParameters();  // New parameter layout pending.
                    }

                    // The new version is stored whether or not a reinitialization ran, so the same
                    // value never triggers a second rebuild.
                    version = newVersion;
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EcoPlusV1_6DeviceModel"/> class.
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
        internal EcoPlusV1_6DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            :
                base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        #endregion
    }
}
