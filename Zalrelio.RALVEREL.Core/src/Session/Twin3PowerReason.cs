/*
 * Power reason byte: bits 0 to 2 form a shutdown number, bits 3 to 5 and bit 7 are single flags,
 * and bit 6 is unnamed.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3PowerReason : byte
    {
        [EnumMember] ShutdownBit0 = 0x01,
        [EnumMember] ShutdownBit1 = 0x02,
        [EnumMember] ShutdownBit2 = 0x04,
        /// <summary>
        /// For example, 0x85 &amp; ShutdownMask = 0x05.
        /// </summary>
        ShutdownMask = ShutdownBit0 | ShutdownBit1 | ShutdownBit2,
        [EnumMember] SoftwareReset = 0x08,
        [EnumMember] ExternalReset = 0x10,
        [EnumMember] WatchdogReset = 0x20,
        [EnumMember] On = 0x80
    }
}
