/*
 * Defines two bit-flag words. The 16-bit global flags word packs a small task number into its
 * lowest three bits next to single-bit status flags. The 32-bit pending-errors word has one bit
 * per fault.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum OnePlusGlobalFlags : UInt16
    {
        [EnumMember]
        LowPriorityTaskNumBit0 = Bit16.Bit0,
        [EnumMember]
        LowPriorityTaskNumBit1 = Bit16.Bit1,
        [EnumMember]
        LowPriorityTaskNumBit2 = Bit16.Bit2,
        /// <summary>
        /// The three task-number bits together hold a value from 0 to 7. The mask is their sum, 1 +
        /// 2 + 4 = 7, so (flags &amp; LowPriorityTaskNumMask) gives the number: bits 0 and 2 set
        /// give 5.
        /// </summary>
        LowPriorityTaskNumMask = LowPriorityTaskNumBit0 + LowPriorityTaskNumBit1 + LowPriorityTaskNumBit2,
        [EnumMember]
        PumpSCDetected = Bit16.Bit3,
        [EnumMember]
        TestCycleRequested = Bit16.Bit4,
        [EnumMember]
        AbortTestCycle = Bit16.Bit5,
        [EnumMember]
        UseTempFramAccessCounter = Bit16.Bit6,
        [EnumMember]
        PumpControlledManually = Bit16.Bit7,
        [EnumMember]
        TimerActivated = Bit16.Bit8,
    }

    [DataContract]
    [Flags]
    public enum OnePlusLLPendingErrors : UInt32
    {
        [EnumMember]
        ParamChecksum = UInt32Bit.Bit0,
        [EnumMember]
        PumpOL = UInt32Bit.Bit1,
        [EnumMember]
        PumpOC = UInt32Bit.Bit2,
        [EnumMember]
        PumpSC = UInt32Bit.Bit3,
        [EnumMember]
        PumpRevTimeout = UInt32Bit.Bit4,
        [EnumMember]
        LampOL = UInt32Bit.Bit5,
        [EnumMember]
        LampOC = UInt32Bit.Bit6,
        /// <summary>
        /// Bit 7 means LowLevel here, but OnePlusPendingErrors uses bit 7 for BlockSwitchOpenLoad.
        /// A raw value therefore changes meaning if cast between the two enums.
        /// </summary>
        [EnumMember]
        LowLevel = UInt32Bit.Bit7,
        [EnumMember]
        EmptyReservoir = UInt32Bit.Bit8,
        [EnumMember]
        BadWiring = UInt32Bit.Bit9,
    }
}
