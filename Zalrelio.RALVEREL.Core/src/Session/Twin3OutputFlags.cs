using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Output state bits in 16 bits; bits 9 to 15 have no name.
    /// </summary>
    [DataContract]
    [Flags]
    public enum Twin3OutputFlags : ushort
    {
        // State readout update frequency = each control cycle
        // Set TP pin
        [EnumMember] PinHigh = 0x0001,

        // Internal High state is changed according to pin result
        // Recalculated OL / OC / S/C
        [EnumMember] High = 0x0002,
        [EnumMember] OpenLoad = 0x0004,
        [EnumMember] OverCurrent = 0x0008, // Internal (ADC)
        [EnumMember] ShortCircuit = 0x0010, // Internal (OL + ADC)
        /// <summary>
        /// Set by short circuit with failed readback, or by over current.
        /// </summary>
        [EnumMember] Failed = 0x0020, // (S/C + readback when off or readback failed) or OC
        [EnumMember] AboveOCLimit = 0x0040, // ADC value

        // If above setting forced it OFF due to readback
        [EnumMember] DesiredHigh = 0x0080,
        /// <summary>
        /// Bit 8 is the only one above the low byte, which is why the enum needs ushort.
        /// </summary>
        [EnumMember] Inverted = 0x0100,
    }
}
