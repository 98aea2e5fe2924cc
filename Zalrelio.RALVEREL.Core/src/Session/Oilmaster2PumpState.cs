/*
 * Pump state byte, sequential from 0x00 to 0x0B with Idle at zero. These are plain values, not
 * flags.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Oilmaster2PumpState : byte
    {
        [EnumMember]
        Idle = 0x00,
        [EnumMember]
        SuctionSwitch = 0x01,
        [EnumMember]
        SuctionTime = 0x02,
        [EnumMember]
        SuctionRollOff = 0x03,
        [EnumMember]
        Injection = 0x04,
        [EnumMember]
        InjectionRollOff = 0x05,
        /// <summary>
        /// The overcurrent states (0x06 to 0x08) and short-circuit states (0x09 to 0x0B) repeat the
        /// order SuctionSwitch, SuctionTime, Injection, without roll-off states.
        /// </summary>
        [EnumMember]
        OvercurrentSuctionSwitch = 0x06,
        [EnumMember]
        OvercurrentSuctionTime = 0x07,
        [EnumMember]
        OvercurrentInjection = 0x08,
        [EnumMember]
        ShortCircuitSuctionSwitch = 0x09,
        [EnumMember]
        ShortCircuitSuctionTime = 0x0a,
        [EnumMember]
        ShortCircuitInjection = 0x0b
    }
}
