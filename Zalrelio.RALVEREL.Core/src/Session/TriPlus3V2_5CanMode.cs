/*
 * CAN mode byte: Disabled is 0 and the default, and 1 to 3 name J1939 bit rates.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum TriPlus3V2_5CanMode : byte
    {
        [EnumMember] Disabled = 0,
        [EnumMember] J1939_250kbps = 1,
        [EnumMember] J1939_500kbps = 2,
        [EnumMember] J1939_125kbps = 3
    }
}
