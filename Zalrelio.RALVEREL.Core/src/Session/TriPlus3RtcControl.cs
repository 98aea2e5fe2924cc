/*
 * Names all eight bits of a control byte as flags, so any byte value splits into members;
 * Twin3RtcControl repeats the same names and values.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum TriPlus3RtcControl : byte
    {
        [EnumMember] Aie = 0x01,
        [EnumMember] Rs1 = 0x02,
        [EnumMember] Rs2 = 0x04,
        [EnumMember] WdStr = 0x08,
        [EnumMember] BbSwe = 0x10,
        [EnumMember] WdAlm = 0x20,
        [EnumMember] Wace = 0x40,
        [EnumMember] EOsc = 0x80
    }
}
