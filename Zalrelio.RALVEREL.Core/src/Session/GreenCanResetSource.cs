/*
 * Reset source byte, sequential 0x00 to 0x06. LowVoltage is zero, so an unset value reads as
 * LowVoltage rather than Unknown, which is 0x06.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanResetSource : byte
    {
        [EnumMember]
        LowVoltage = 0x00,
        [EnumMember]
        IndependentWatchdog = 0x01,
        [EnumMember]
        Software = 0x02,
        [EnumMember]
        External = 0x03,
        [EnumMember]
        PowerManagement = 0x04,
        [EnumMember]
        WindowWatchdog = 0x05,
        [EnumMember]
        Unknown = 0x06
    }
}
