/*
 * CAN mode byte matching Twin3V10_86CanMode for 0 to 2 and adding J1939_250_Extended as 3.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3V10_88CanMode : byte
    {
        [EnumMember] NotUsed = 0,
        [EnumMember] J1939_250 = 1,
        [EnumMember] J1939_500 = 2,
        [EnumMember] J1939_250_Extended = 3
    }
}
