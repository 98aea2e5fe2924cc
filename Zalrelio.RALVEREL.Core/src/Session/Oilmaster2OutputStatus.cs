/*
 * Output flags at bits 0 to 2 plus mode flags at bits 6 and 7; bits 3 to 5 have no member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Oilmaster2OutputStatus : byte
    {
        [EnumMember]
        Injection = 0x01,
        [EnumMember]
        Pump = 0x02,
        [EnumMember]
        Lamp = 0x04,
        [EnumMember]
        SingleTestMode = 0x40,
        [EnumMember]
        ManualMode = 0x80
    }
}
