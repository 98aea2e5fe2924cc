/*
 * Pull-up flags for In1 to In6 at bits 1 to 6 (In n = 1 << n, e.g. In3 is 0x08); bits 0 and 7 have
 * no member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum GreenCanInputPullups : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        In1 = 0x02,
        [EnumMember]
        In2 = 0x04,
        [EnumMember]
        In3 = 0x08,
        [EnumMember]
        In4 = 0x10,
        [EnumMember]
        In5 = 0x20,
        [EnumMember]
        In6 = 0x40
    }
}
