/*
 * Output flags at bits 0, 2 and 3; bit 1 (0x02) has no member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum InclinoOutputStatus : byte
    {
        [EnumMember]
        ExternalLamp = 0x01,
        [EnumMember]
        Relay = 0x04,
        [EnumMember]
        InternalFillCommand = 0x08
    }
}
