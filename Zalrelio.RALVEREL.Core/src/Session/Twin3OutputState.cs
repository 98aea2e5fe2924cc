/*
 * Output state byte numbered 0 to 13 without gaps. Each value is one state rather than a bit;
 * Reset, being 0, is the default value, and SCDetected is the highest.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3OutputState : byte
    {
        [EnumMember] Reset = 0,
        [EnumMember] Init = 1,
        [EnumMember] StartHigh = 2,
        [EnumMember] ResetSC = 3,
        [EnumMember] SetSC = 4,
        [EnumMember] Select = 5,
        [EnumMember] OLDelay = 6,
        [EnumMember] High = 7,
        [EnumMember] Cooling = 8,
        [EnumMember] Heating = 9,
        [EnumMember] AdcOLDelay = 10,
        [EnumMember] AdcOLDelay2 = 11,
        [EnumMember] HighAdc = 12,
        [EnumMember] SCDetected = 13
    }
}
