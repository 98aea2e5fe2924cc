/*
 * Self-test result codes in one byte: plain values from 0x00 to 0x18 with no gaps, and NoErrors at
 * zero. The type has no Flags attribute, so codes are not meant to be OR-combined. Codes for input
 * and output faults come first, then bus and supply codes.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanSelfTestError : byte
    {
        [EnumMember]
        NoErrors = 0x00,
        [EnumMember]
        StatusOutputOff = 0x01,
        [EnumMember]
        StatusInputShortedToPower = 0x02,
        [EnumMember]
        OutputOffWithInputPullup = 0x03,
        [EnumMember]
        OutputOffWithOutputPullup = 0x04,
        [EnumMember]
        ShortCircuit = 0x05,
        [EnumMember]
        OutputOffWithOutputAndInputPullup = 0x06,
        [EnumMember]
        StatusInputShortedToGroundOrOverTemperature = 0x07,
        [EnumMember]
        OutputOnVoltageDrop = 0x08,
        [EnumMember]
        PulseInputHighInsteadOfLow = 0x09,
        [EnumMember]
        PulseInputLowInsteadOfHigh = 0x0A,
        /// <summary>
        /// CAN codes start at 0x0B. The channel 1 codes (0x0B, 0x0C) and channel 2 codes (0x0F,
        /// 0x10) sit around the two disable-failure codes at 0x0D and 0x0E.
        /// </summary>
        [EnumMember]
        CanNoDataReceived1 = 0x0B,
        [EnumMember]
        CanDataReceivedCorrupted1 = 0x0C,
        [EnumMember]
        Can1DisableFailed = 0x0D,
        [EnumMember]
        Can2DisableFailed = 0x0E,
        [EnumMember]
        CanNoDataReceived2 = 0x0F,
        [EnumMember]
        CanDataReceivedCorrupted2 = 0x10,
        [EnumMember]
        KlineNoDataReceived1 = 0x11,
        [EnumMember]
        KlineDataReceivedCorrupted = 0x12,
        [EnumMember]
        KlineTxOffTooLow = 0x13,
        [EnumMember]
        KlineTxOnTooHigh = 0x14,
        [EnumMember]
        PowerSupply5V = 0x15,
        [EnumMember]
        ProfibusDataReveivedWhileDisabled = 0x16,
        [EnumMember]
        ProfibusNoDataReceivedOrCorrupted = 0x17,
        /// <summary>
        /// NoSelfTestPerformed is the highest code, 0x18. It is separate from NoErrors at zero, so
        /// an unset value reads as NoErrors.
        /// </summary>
        [EnumMember]
        NoSelfTestPerformed = 0x18
    }
}
