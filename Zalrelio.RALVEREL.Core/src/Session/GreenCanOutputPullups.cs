/*
 * Output pull-up flags laid out like GreenCanInputPullups: Out n is 1 << n, so Out1 is 0x02 and
 * bit 0 has no member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum GreenCanOutputPullups : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Out1 = 0x02,
        [EnumMember]
        Out2 = 0x04,
        [EnumMember]
        Out3 = 0x08,
        [EnumMember]
        Out4 = 0x10,
        [EnumMember]
        Out5 = 0x20,
        [EnumMember]
        Out6 = 0x40
    }
}
