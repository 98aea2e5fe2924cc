/*
 * Bit flags for EcoPlus input status in one byte. All eight bits are named, so any byte maps to a
 * mix of members. There is no zero member, so an empty set prints as 0.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum EcoPlusInputStatus : byte
    {
        [EnumMember]
        BlockSwitchA = 0x01,
        [EnumMember]
        BlockSwitchB = 0x02,
        [EnumMember]
        CommandInput = 0x04,
        [EnumMember]
        KLine = 0x08,
        [EnumMember]
        LampOvercurrent = 0x10,
        [EnumMember]
        LowLevel = 0x20,
        [EnumMember]
        PulseInput = 0x40,
        [EnumMember]
        PowerDown = 0x80
    }
}
