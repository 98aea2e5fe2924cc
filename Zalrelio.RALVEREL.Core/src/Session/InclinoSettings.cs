/*
 * Inclino settings word with one bit per member, OR-combined, e.g. EnableLamp | PowerSupply12V is
 * 0x000C. Bits 0x0200 to 0x1000 have no member.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum InclinoSettings : ushort
    {
        [EnumMember]
        DecodeOilmaster2LampCommands = 0x0001,
        [EnumMember]
        EnableLowLerenveViotion = 0x0002,
        [EnumMember]
        EnableLamp = 0x0004,
        [EnumMember]
        PowerSupply12V = 0x0008,
        [EnumMember]
        EnableIgnition = 0x0010,
        [EnumMember]
        EnableSD = 0x0020,
        [EnumMember]
        DisableBlinking = 0x0040,
        [EnumMember]
        CheckAtPowerOn = 0x0080,
        [EnumMember]
        CheckAtFillCommand = 0x0100,
        /// <summary>
        /// Bit positions differ from EcoPlusSettings: EnableLampSystemErrors is 0x2000 here but
        /// 0x0100 there, so a word of one type cast to the other changes meaning.
        /// </summary>
        [EnumMember]
        EnableLampSystemErrors = 0x2000,
        [EnumMember]
        FastFillSignalDetection = 0x4000,
        [EnumMember]
        AutoCalibrate = 0x8000
    }
}
