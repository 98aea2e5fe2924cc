/*
 * CAN mode byte: NotUsed is 0, then two J1939 rates take 1 and 2.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3V10_86CanMode : byte
    {
        [EnumMember] NotUsed = 0,
        [EnumMember] J1939_250 = 1,
        [EnumMember] J1939_500 = 2
    }
}
