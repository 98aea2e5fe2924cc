/*
 * Digital-input flags using bits 0, 1 and 5, with bits 2 to 4 marked Reserved and bits 6 and 7
 * unnamed.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3DigInpFlags : byte
    {
        [EnumMember] High = 0x01,
        [EnumMember] DebouncedHigh = 0x02,
        [EnumMember] Reserved1 = 0x04,
        [EnumMember] Reserved2 = 0x08,
        [EnumMember] Reserved3 = 0x10,
        [EnumMember] Inverted = 0x20
    }
}
