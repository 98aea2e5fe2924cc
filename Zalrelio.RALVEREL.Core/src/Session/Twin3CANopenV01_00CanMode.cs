/*
 * CAN mode byte: NotUsed is 0 and the CANopen rates take 2 to 6, but 1 has no member, so casting 1
 * yields an unnamed value.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3CANopenV01_00CanMode : byte
    {
        [EnumMember] NotUsed = 0,
        [EnumMember] CANopen_20 = 2,
        [EnumMember] CANopen_50 = 3,
        [EnumMember] CANopen_125 = 4,
        [EnumMember] CANopen_250 = 5,
        [EnumMember] CANopen_500 = 6
    }
}
