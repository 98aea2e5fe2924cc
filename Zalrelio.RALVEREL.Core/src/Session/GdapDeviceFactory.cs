using System;
using System.Threading;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Identifies GDAP devices and opens sessions with them. The protocol version is two bytes
    /// (major, minor) at CommProtocolVersion, the device type two bytes at DeviceType and the
    /// firmware version three bytes (major, minor, build) at FirmwareVersion.
    /// </summary>
    [SupportedCommunicator(typeof(GdapCommunicator))]
    internal sealed class GdapDeviceFactory : DeviceFactory
    {
        private GdapDeviceFactory()
        {
        }

        internal override Type DeviceBaseType { get { return typeof(GdapDevice); } }

        internal override void InternalIdentify(Communicator communicator, CancellationToken cancellationToken, out Version commProtocolVersion, out DeviceType deviceType, out Version firmwareVersion)
        {
            var protocol = communicator.ReadParameter((int)GdapDeviceParamIndex.CommProtocolVersion, 0, 2, cancellationToken);
            var type = communicator.ReadParameter((int)GdapDeviceParamIndex.DeviceType, 0, 2, cancellationToken);
            var firmware = communicator.ReadParameter((int)GdapDeviceParamIndex.FirmwareVersion, 0, 3, cancellationToken);

            commProtocolVersion = new Version(protocol[0], protocol[1]);
            deviceType = (DeviceType)BitConverter.ToUInt16(type, 0);
            firmwareVersion = new Version(firmware[0], firmware[1], firmware[2]);
        }

        /// <summary>
        /// Writes the user ID and the requested level, then reads back the level the device grants.
        /// </summary>
        internal override AccessLevel InternalLogin(Communicator communicator, string userID, AccessLevel accessLevel, CancellationToken cancellationToken)
        {
            communicator.WriteParameter((int)GdapDeviceParamIndex.UserID, 0, (object)(Fixed6ByteAsciiString)userID, cancellationToken);
            communicator.WriteParameter((int)GdapDeviceParamIndex.AccessLevel, 0, (object)accessLevel, cancellationToken);
            return (AccessLevel)communicator.ReadParameter((int)GdapDeviceParamIndex.AccessLevel, 0, typeof(AccessLevel), cancellationToken);
        }
    }
}
