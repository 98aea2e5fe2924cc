/*
 * CAN mode byte: 0 means NotUsed, and 1 selects J1939.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3CanMode : byte
    {
        [EnumMember] NotUsed = 0,
        [EnumMember] J1939 = 1
    }
}
