/*
 * Byte event codes: Can1Valid is zero, Can1Invalid is one.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanGenericEvent : byte
    {
        [EnumMember]
        Can1Valid = 0x00,
        [EnumMember]
        Can1Invalid = 0x01
    }
}
