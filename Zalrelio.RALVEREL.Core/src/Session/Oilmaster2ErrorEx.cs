/*
 * Extended error flags, one per bit across the whole byte, with no zero member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Oilmaster2ErrorEx : byte
    {
        [EnumMember]
        PumpShortCircuitCounted = 0x01,
        [EnumMember]
        SuctionFault = 0x02,
        [EnumMember]
        InjectionFault = 0x04,
        [EnumMember]
        Overflow = 0x08,
        /// <summary>
        /// The three Obsolete members (0x10, 0x20, 0x80) keep their bits and EnumMember, so those
        /// bits still carry names in the contract.
        /// </summary>
        [EnumMember]
        [Obsolete]
        LampShortCircuitCounted = 0x10,
        [EnumMember]
        [Obsolete]
        HalfHourPassed = 0x20,
        [EnumMember]
        LampOpenLoadCounted = 0x40,
        [EnumMember]
        [Obsolete]
        SumpSwitch = 0x80
    }
}
