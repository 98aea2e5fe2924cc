/*
 * Declares how a control input is read (ignored, active when low, or active when high), along with
 * a 32-bit pending-errors word that has one bit per fault.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum OnePlusControlInputFunction : byte
    {
        [EnumMember]
        Disabled = 0,
        [EnumMember]
        ActiveLow = 1,
        [EnumMember]
        ActiveHigh = 2,
    }

    [DataContract]
    [Flags]
    public enum OnePlusPendingErrors : UInt32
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
        /// From bit 7 upward this layout differs from OnePlusLLPendingErrors, which keeps LowLevel
        /// and EmptyReservoir at bits 7 and 8.
        /// </summary>
        [EnumMember]
        BlockSwitchOpenLoad = UInt32Bit.Bit7,
        [EnumMember]
        NoGreaseFlow = UInt32Bit.Bit8,
        [EnumMember]
        BadWiring = UInt32Bit.Bit9,
    }
}
