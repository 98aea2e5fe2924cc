using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Base class for V1_1_x Oilmaster 3 devices.
    /// </summary>
    public abstract partial class Oilmaster3V1_1_xDeviceModel : Oilmaster3DeviceModel
    {
        /// <summary>
        /// Creates a new <see cref="Oilmaster3V1_1_xDeviceModel"/>.
        /// </summary>
        /// <param name="itemConnectCache">
        /// The <see cref="DeviceItem"/>s that were read during the connect phase and
        /// that need to be initialized on the device. The cache stores the value
        /// that is to be set for each item.
        /// </param>
        /// <param name="itemReadCache">
        /// The <see cref="DeviceItem"/>s that were read during the connect phase and
        /// are hardware validated (<see cref="DeviceItem.DefaultIsHardwareValidated"/> is
        /// <see langword="true"/>).
        /// The cache stores the read value
        /// in hardware format for each item.
        /// </param>
        /// <param name="accessLevel">
        /// <see cref="AccessLevel"/> of the user.
        /// </param>
        /// <param name="userID">
        /// User ID as read from the device during device comm. init.
        /// Must not be <see langword="null"/>.
        /// </param>
        /// <param name="connectTime">
        /// Time at which <see cref="MachineBlockingOperation.DeviceConnect(Zalrelio.RALVEREL.Security.AccessLevel, string)"/>
        /// completed successfully.
        /// </param>
        /// <param name="firmwareVersion">
        /// Firmware version read from the device during device comm. init.
        /// May be <see langword="null"/> if device has no firmware.
        /// </param>
        /// <param name="portName">
        /// Communication port that this device has been opened on.
        /// Will not be <see langword="null"/>.
        /// </param>
        /// <param name="commProtocolVersion">
        /// Communcation protocol version.
        /// </param>
        /// <param name="deviceType">
        /// Type of device.
        /// </param>
        internal Oilmaster3V1_1_xDeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID,
            DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            DeviceType deviceType) :
            base(
                itemConnectCache,
                itemReadCache,
                accessLevel,
                userID,
                connectTime,
                firmwareVersion,
                portName,
                commProtocolVersion,
                deviceType)
        {
        }
    }
}
