/*
 * Baud rate codes, not rates. 125 kbps is 0x00, and the codes do not follow speed: Bd50kbps is
 * 0x03, after Bd500kbps at 0x02.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanStdVerBaudrate : byte
    {
        [EnumMember]
        Bd125kbps = 0x00,
        [EnumMember]
        Bd250kbps = 0x01,
        [EnumMember]
        Bd500kbps = 0x02,
        [EnumMember]
        Bd50kbps = 0x03,
        [EnumMember]
        Bd20kbps = 0x04,
        [EnumMember]
        Bd10kbps = 0x05
    }
}
