/*
 * Flag byte reporting which of the display's inputs are active. No member uses bit 4, so Power24V
 * sits at bit 5.
 */
using System;
using System.Runtime.Serialization;


namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    // Mimic V1.1.5
    public enum SingleLineDisplayInputStatus : byte
    {
        [EnumMember]
        Button = Bit8.Bit0,
        [EnumMember]
        MotorInput = Bit8.Bit1,
        [EnumMember]
        LampInput = Bit8.Bit2,
        [EnumMember]
        LowLevelInput = Bit8.Bit3,
        [EnumMember]
        Power24V = Bit8.Bit5,
    }
}
