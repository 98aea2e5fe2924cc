/*
 * Settings flags using only bits 0x08, 0x10, 0x40 and 0x80; the other bits have no member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Oilmaster2Settings : byte
    {
        [EnumMember]
        NeutralSwitchInverted = 0x08,
        [EnumMember]
        InclinoSensorFunctions = 0x10,
        [EnumMember]
        LampInverted = 0x40,
        [EnumMember]
        LampAlwaysOn = 0x80
    }
}
