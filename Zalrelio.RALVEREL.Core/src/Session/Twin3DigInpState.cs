/*
 * Digital-input state byte from 0 to 4; Init, being zero, is the default value.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3DigInpState : byte
    {
        [EnumMember] Init = 0,
        [EnumMember] Low = 1,
        [EnumMember] LowHigh = 2,
        [EnumMember] High = 3,
        [EnumMember] HighLow = 4
    }
}
