/*
 * Sixteen-bit EcoPlus settings word with one bit per member, combined with bitwise OR, e.g.
 * EnableLamp | PowerSupply12V is 0x0042. Bit 0x0800 has no member, so a word with that bit set
 * prints as a plain number rather than member names.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum EcoPlusSettings : ushort
    {
        [EnumMember]
        EnableLowLerenveViotion = 0x0001,
        [EnumMember]
        EnableLamp = 0x0002,
        [EnumMember]
        InvertBrakeInput = 0x0004,
        [EnumMember]
        InvertCommandInput = 0x0008,
        [EnumMember]
        EnablePumpStopAfterNoFlowA = 0x0010,
        [EnumMember]
        EnablePumpStopAfterNoFlowB = 0x0020,
        [EnumMember]
        PowerSupply12V = 0x0040,
        [EnumMember]
        EnableCommandInput = 0x0080,
        [EnumMember]
        EnableLampSystemErrors = 0x0100,
        [EnumMember]
        DisableFastMotorProtection = 0x0200,
        [EnumMember]
        DisableMotorCurrentDelay = 0x0400,
        /// <summary>
        /// ClipSettings begins the upper bits at 0x1000, past the unnamed 0x0800.
        /// </summary>
        [EnumMember]
        ClipSettings = 0x1000,
        [EnumMember]
        EnableTrailerMode = 0x2000,
        [EnumMember]
        DualPowerMode = 0x4000,
        [EnumMember]
        IntervalTimeAndBrake = 0x8000
    }
}
