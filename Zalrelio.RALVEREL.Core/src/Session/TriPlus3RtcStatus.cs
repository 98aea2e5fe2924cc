/*
 * Flags naming only bit 0 and bit 7 of a status byte.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum TriPlus3RtcStatus : byte
    {
        [EnumMember] Af = 0x01,
        [EnumMember] Osf = 0x80
    }
}
