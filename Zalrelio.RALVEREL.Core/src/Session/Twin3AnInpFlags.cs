/*
 * Analog-input flags naming all eight bits of a byte, two of them Reserved; the three error levels
 * are separate bits, so several may be set together.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3AnInpFlags : byte
    {
        [EnumMember] DebouncedHigh = 0x01,
        [EnumMember] Reserved1 = 0x02,
        [EnumMember] Inverted = 0x04,
        [EnumMember] LowEror = 0x08,
        [EnumMember] MediumError = 0x10,
        [EnumMember] HighError = 0x20,
        [EnumMember] FirstDebounced = 0x40,
        [EnumMember] Reserved2 = 0x80
    }
}
