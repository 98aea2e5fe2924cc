/*
 * USB test mode byte: Normal is zero, SE1 is 1 and SE0 is 2.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanUsbTestMode : byte
    {
        [EnumMember]
        Normal = 0x00,
        [EnumMember]
        SE1 = 0x01,
        [EnumMember]
        SE0 = 0x02
    }
}
