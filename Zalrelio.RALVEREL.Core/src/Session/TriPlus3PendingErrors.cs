/*
 * Names the pending-error bits of a 32-bit word as a flags enum, so several errors can be held in
 * one value and tested with HasFlag or &. Each member is one bit, running without gaps from bit 0
 * to bit 27, and bits 28 to 31 have no name.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum TriPlus3PendingErrors : uint
    {
        [EnumMember] BatteryLow = 0x00000001,
        [EnumMember] Clock = 0x00000002,
        [EnumMember] ParamChecksum = 0x00000004,
        [EnumMember] PumpOL = 0x00000008,
        [EnumMember] PumpOC = 0x00000010,
        [EnumMember] PumpSC = 0x00000020,
        [EnumMember] Valve1OL = 0x00000040,
        [EnumMember] Valve1SC = 0x00000080,
        [EnumMember] Valve2OL = 0x00000100,
        [EnumMember] Valve2SC = 0x00000200,
        [EnumMember] LampOL = 0x00000400,
        [EnumMember] LampOC = 0x00000800,
        [EnumMember] BlockSwitch1OL = 0x00001000,
        [EnumMember] BlockSwitch2OL = 0x00002000,
        [EnumMember] BlockSwitch3OL = 0x00004000,
        [EnumMember] BadWiring = 0x00008000,
        [EnumMember] LowLevel = 0x00010000,
        [EnumMember] EmptyReservoir = 0x00020000,
        [EnumMember] TemperatureTooHigh = 0x00040000,
        [EnumMember] TemperatureTooLow = 0x00080000,
        [EnumMember] RelieveOutlet1 = 0x00100000,
        [EnumMember] RelieveOutlet2 = 0x00200000,
        [EnumMember] RelieveOutlet3 = 0x00400000,
        [EnumMember] BlockSwitch1 = 0x00800000,
        [EnumMember] BlockSwitch2 = 0x01000000,
        [EnumMember] BlockSwitch3 = 0x02000000,

        [EnumMember] PumpRevTimeout = 0x04000000,

        /// <summary>
        /// Highest named bit: if a value has any bit from 28 up set, ToString prints the whole
        /// value as a number, e.g. 0x10000001 shows as 268435457 instead of BatteryLow.
        /// </summary>
        [EnumMember] PowerRelay = 0x08000000,
    }
}
