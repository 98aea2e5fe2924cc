/*
 * Input status flags. Bit 0x20 has no member, so the named bits are 0x01 to 0x10, 0x40 and 0x80.
 * There is no zero member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Oilmaster2InputStatus : byte
    {
        [EnumMember]
        FillCommandInput = 0x01,
        [EnumMember]
        TestSwitchInput = 0x02,
        [EnumMember]
        MainTankLowLevelSwitch = 0x04,
        [EnumMember]
        CalibrationTankSwitch = 0x08,
        [EnumMember]
        AuxiliaryInput = 0x10,
        [EnumMember]
        ShortCircuit = 0x40,
        [EnumMember]
        PowerDown = 0x80
    }
}
