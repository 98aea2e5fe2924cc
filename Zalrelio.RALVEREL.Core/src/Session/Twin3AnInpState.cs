/*
 * Analog-input state byte numbered 1 to 5; zero has no member, so default(Twin3AnInpState) prints
 * as 0.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3AnInpState : byte
    {
        [EnumMember] LowError = 1,
        [EnumMember] Low = 2,
        [EnumMember] MediumEror = 3,
        [EnumMember] High = 4,
        [EnumMember] HighError = 5
    }
}
