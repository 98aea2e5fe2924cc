/*
 * Power-down flags in one byte; bit 0 has no name, and bits 6 and 7 form a two-bit operating-mode
 * field.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3PowerDownFlags : byte
    {
        [EnumMember] ResetInPump2PhaseA = 0x02,
        [EnumMember] ResetInPump2PhaseB = 0x04,
        [EnumMember] PumpingOutletB = 0x08,
        [EnumMember] LowPressure = 0x10,
        [EnumMember] TempOutsideRange = 0x20,
        [EnumMember] OperatingModeBit0 = 0x40,
        [EnumMember] OperatingModeBit1 = 0x80,
        /// <summary>
        /// Not part of the data contract; for example, 0x48 &amp; OperatingModeMask = 0x40.
        /// </summary>
        OperatingModeMask = OperatingModeBit0 | OperatingModeBit1
    }
}
