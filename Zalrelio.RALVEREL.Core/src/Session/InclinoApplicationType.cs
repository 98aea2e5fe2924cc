/*
 * Inclino application type byte running from 0x01 to 0x04. Zero has no member, so the default
 * value is unnamed.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum InclinoApplicationType : byte
    {
        [EnumMember]
        Oilmaster2Oem = 0x01,
        [EnumMember]
        Oilmaster2Ignition = 0x02,
        [EnumMember]
        Oilmaster2Neutral = 0x03,
        [EnumMember]
        Oilmaster2Stationary = 0x04
    }
}
