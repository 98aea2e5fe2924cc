namespace Zalrelio.RALVEREL.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using Zalrelio.RALVEREL.Core.Session;
    using Zalrelio.RALVEREL.Security;

    // describes Inclino version 0.14

    /// <summary>
    /// Device model for <see cref="InclinoV0_14Device" />
    /// </summary>
    [SupportedDevice(typeof(InclinoV0_14Device))]
    public class InclinoV0_14DeviceModel : InclinoDeviceModel
    {
        /// <summary>
        /// <see cref="DeviceCommandModel" /> to restore the factory defaults.
        /// <para />
        /// <see cref="InclinoDevice.RestoreFactoryIdentityCommand"/>
        /// and
        /// <see cref="InclinoDevice.RestoreFactoryParametersCommand"/>
        /// <para />
        /// Default to <see cref="DeviceModel.InfoDeviceGroup" />.
        /// </summary>
        /// <remarks>
        /// Using this command may overwrite filter and sensor configuration even if persistent.
        /// </remarks>
        /// <seealso cref="InclinoDevice.RestoreFactoryIdentityCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactoryParametersCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactoryFilterCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactorySensorCommand" />
        /// <seealso cref="DeviceModel.RestoreFactoryFilterCommand"/>
        /// <seealso cref="DeviceModel.RestoreFactorySensorCommand"/>
        public static readonly DeviceCommandModel MasterResetCommand;

        /// <summary>
        /// Initializes the static members of the <see cref="InclinoV0_14DeviceModel"/> class.
        /// </summary>
        static InclinoV0_14DeviceModel()
        {
            // Registered under InfoDeviceGroup with displayIndex 100 so it sorts after the other info
            // entries. The filter and sensor restore commands are not in the items, so this reset
            // leaves them to their own commands.
            MasterResetCommand = DeviceItemModel.RegisterCommand(
              name: "MasterReset",
              group: InfoDeviceGroup,

              ownerType: typeof(InclinoV0_14DeviceModel),

              underlyingItems: new DeviceItem[]
              {
                  InclinoDevice.RestoreFactoryIdentityCommand,
                  InclinoDevice.RestoreFactoryParametersCommand
              },

              convertBackCallback: delegate(DeviceItemModel item, object value, IList underlyingValues)
              {
                  // Each slot of underlyingValues matches the items array by position, so slot 0
                  // is the identity restore and slot 1 the parameter restore. Reordering the items
                  // array without reordering these writes would send each value to the wrong
                  // command.
                  underlyingValues[0] = (byte)1;
                  // Both restores are always triggered together. The value passed in by the caller
                  // is ignored, so this command cannot restore only one of them.
                  underlyingValues[1] = (byte)1;
              },

              isEnabledCallback: null,
              isVisibleCallback: null,
              displayIndex: 100);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InclinoV0_14DeviceModel" /> class.
        /// </summary>
        /// <param name="itemConnectCache">The dictionary with the device item value cache for <see cref="DeviceItemUpdateStrategy.OnConnect" />. Intended to be protected.</param>
        /// <param name="itemReadCache">The dictionary with the device item value cache for <see cref="DeviceItemUpdateStrategy.OnRead" />. Intended to be protected.</param>
        /// <param name="accessLevel">The <see cref="DeviceModel.AccessLevel" />.</param>
        /// <param name="userID">The CaseSensitiveUserID of the logged on user.</param>
        /// <param name="firmwareVersion">The <see cref="DeviceModel.FirmwareVersion" />.</param>
        /// <param name="connectTime">When the device connection was established.</param>
        /// <param name="portName">Name of the serial port the device is connected to.</param>
        /// <param name="commProtocolVersion">The version of the communication protocol specified for the core of this device.</param>
        /// <param name="deviceType">The <see cref="DeviceModel.DeviceType" />.</param>
        internal InclinoV0_14DeviceModel(
          IDictionary<DeviceItem, object> itemConnectCache,
          IDictionary<DeviceItem, object> itemReadCache,
          AccessLevel accessLevel,
          string userID,
          DateTimeOffset connectTime,
          Version firmwareVersion,
          string portName,
          Version commProtocolVersion,
          DeviceType deviceType
        ) :
          base(
            itemConnectCache,
            itemReadCache,
            accessLevel,
            userID,
            connectTime,
            firmwareVersion,
            portName,
            commProtocolVersion,
            deviceType
          )
        {
        }
    }
}
