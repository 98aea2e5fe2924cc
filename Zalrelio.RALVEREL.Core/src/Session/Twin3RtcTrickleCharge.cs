/*
 * Flags naming each bit of one byte from 0x01 to 0x80, identical in names and values to
 * TriPlus3RtcTrickleCharge.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3RtcTrickleCharge : byte
    {
        [EnumMember] ROut0 = 0x01,
        [EnumMember] ROut1 = 0x02,
        [EnumMember] Ds0 = 0x04,
        [EnumMember] Ds1 = 0x08,
        [EnumMember] Tcs0 = 0x10,
        [EnumMember] Tsc1 = 0x20,
        [EnumMember] Tsc2 = 0x40,
        [EnumMember] Tsc3 = 0x80
    }
}
