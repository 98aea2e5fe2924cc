using System;
using System.Threading;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Identifies GILP devices and opens sessions with them. The protocol version is two bytes
    /// (major, minor) at CommProtocolVersion; DeviceInfo holds the device type (two bytes) and the
    /// firmware version (major, minor).
    /// </summary>
    [SupportedCommunicator(typeof(GilpCommunicator))]
    internal sealed class GilpDeviceFactory : DeviceFactory
    {
        private GilpDeviceFactory()
        {
        }

        internal override Type DeviceBaseType { get { return typeof(GilpDevice); } }

        internal override void InternalIdentify(Communicator communicator, CancellationToken cancellationToken, out Version commProtocolVersion, out DeviceType deviceType, out Version firmwareVersion)
        {
            var protocol = communicator.ReadParameter((int)GilpDeviceParamIndex.CommProtocolVersion, 0, 2, cancellationToken);
            var info = communicator.ReadParameter((int)GilpDeviceParamIndex.DeviceInfo, 0, 4, cancellationToken);

            commProtocolVersion = new Version(protocol[0], protocol[1]);
            deviceType = (DeviceType)BitConverter.ToUInt16(info, 0);
            firmwareVersion = new Version(info[2], info[3]);
        }

        /// <summary>
        /// Writes the user ID and the requested level, then reads back the level the device grants.
        /// </summary>
        internal override AccessLevel InternalLogin(Communicator communicator, string userID, AccessLevel accessLevel, CancellationToken cancellationToken)
        {
            communicator.WriteParameter((int)GilpDeviceParamIndex.UserID, 0, (object)(Fixed6ByteAsciiString)userID, cancellationToken);
            communicator.WriteParameter((int)GilpDeviceParamIndex.AccessLevel, 0, (object)accessLevel, cancellationToken);
            return (AccessLevel)communicator.ReadParameter((int)GilpDeviceParamIndex.AccessLevel, 0, typeof(AccessLevel), cancellationToken);
        }
    }
}
