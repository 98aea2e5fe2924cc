using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Error bits in a 32-bit word; bits 23 to 25 and 28 to 30 have no name.
    /// </summary>
    [DataContract]
    [Flags]
    public enum Twin3Errors : uint
    {
        [EnumMember] BatteryLow = 0x00000001,
        [EnumMember] Clock = 0x00000002,
        [EnumMember] ParameterChecksum = 0x00000004,
        [EnumMember] PressureBeforeCycleA = 0x00000008,
        [EnumMember] LowPressureA = 0x00000010,
        [EnumMember] LowPressureB = 0x00000020,
        [EnumMember] PumpOL = 0x00000040,
        [EnumMember] PumpOC = 0x00000080,
        [EnumMember] LowLevel = 0x00000100,
        [EnumMember] PumpRetry = 0x00000200,

        /// <summary>
        /// Kept so stored or received values with this bit still map to a name.
        /// </summary>
        [Obsolete]
        [EnumMember]
        LampOL = 0x00000400,

        [EnumMember] LampOC = 0x00000800,
        [EnumMember] BadWiring = 0x00001000,

        /// <summary>
        /// Kept for the same reason as LampOL; the bit is not reused.
        /// </summary>
        [Obsolete]
        [EnumMember]
        LampRetry = 0x00002000,

        [EnumMember] Valve1OL = 0x00004000,
        [EnumMember] Valve1OC = 0x00008000,
        [EnumMember] Valve2OL = 0x00010000,
        [EnumMember] Valve2OC = 0x00020000,
        [EnumMember] TemperatureTooHigh = 0x00040000,
        [EnumMember] TemperatureTooLow = 0x00080000,
        [EnumMember] EmptyReservoir = 0x00100000,
        [EnumMember] PumpDisabled = 0x00200000,
        [EnumMember] LowPressure = 0x00400000,

        /// <summary>
        /// Bit 26 follows a gap after LowPressure at bit 22.
        /// </summary>
        [EnumMember]
        PressureSensor = 0x04000000,

        [EnumMember] PressureBeforeCycleB = 0x08000000,

        // 0x80000000 (Unknown basically set bit 31) clear only by a parameter set restore.
        // Internal errors in bit 16..19 of the first byte are either stored in this variable or
        // they are stored as extended error code and not traceable (Error Data 0).
        [EnumMember] Unknown = 0x80000000
    }
}
