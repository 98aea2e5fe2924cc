/*
 * Internal parameter indexes with gaps: 0x04, 0x05 and 0x0A to 0x0C are unnamed, so the values are
 * not a dense range.
 */
namespace Zalrelio.RALVEREL.Core.Session
{
    internal enum GdapDeviceParamIndex
    {
        DeviceType = 0x00,
        AuthenticationCode = 0x01,
        AccessLevel = 0x02,
        UserID = 0x03,
        FirmwareVersion = 0x06,
        SerialNumber = 0x07,
        ProductionDateTime = 0x08,
        PartNumber = 0x09,
        CommProtocolVersion = 0x0D,
        UserText = 0x0E
    }
}
