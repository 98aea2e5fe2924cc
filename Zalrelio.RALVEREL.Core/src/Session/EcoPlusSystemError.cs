/*
 * Error flags in a 16-bit field. Only the low-byte bits 0x0001 to 0x0080 are named, so the upper
 * byte has no member. There is no None member: no errors is zero.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum EcoPlusSystemError : ushort
    {
        [EnumMember]
        Overvoltage = 0x0001,
        [EnumMember]
        LowVoltage = 0x0002,
        [EnumMember]
        MotorOvercurrent = 0x0004,
        [EnumMember]
        MotorOpenLoad = 0x0008,
        [EnumMember]
        LampOvercurrent = 0x0010,
        [EnumMember]
        ChecksumParameter = 0x0020,
        [EnumMember]
        ChecksumData = 0x0040,
        [EnumMember]
        ChecksumInfo = 0x0080
    }
}
