/*
 * Error flags filling all eight bits of one byte. There is no member for zero, so no errors prints
 * as 0.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Oilmaster2Error : byte
    {
        [EnumMember]
        PumpShortCircuit = 0x01,
        [EnumMember]
        PumpOpenLoad = 0x02,
        /// <summary>
        /// LampShortCircuit is Obsolete, yet it keeps bit 0x04 and its EnumMember.
        /// </summary>
        [EnumMember]
        [Obsolete]
        LampShortCircuit = 0x04,
        [EnumMember]
        LampOpenLoad = 0x08,
        [EnumMember]
        Empty = 0x10,
        [EnumMember]
        LowLevel = 0x20,
        [EnumMember]
        Aborted = 0x40,
        [EnumMember]
        PumpOvercurrent = 0x80
    }
}
