/*
 * Option byte for extra I/O: bits 0 to 2 hold a mode number, and the higher bits are single-bit
 * options.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3ExtraIOOptions : byte
    {
        [EnumMember] ModeBit0 = 0x01,
        [EnumMember] ModeBit1 = 0x02,
        [EnumMember] ModeBit2 = 0x04,
        /// <summary>
        /// Has no EnumMember, so it is not part of the data contract; for example, 0x1D &amp;
        /// ModeMask = 0x05.
        /// </summary>
        ModeMask = ModeBit0 | ModeBit1 | ModeBit2,
        [EnumMember] UpdateMode = 0x08,

        // Digital inputs
        [EnumMember] EnablePullUp = 0x10,
        [EnumMember] DisablePullUp = 0x20,

        // Digital outputs and analog inputs
        [EnumMember] Inverted = 0x40,
        [EnumMember] Normal = 0x80
    }
}
