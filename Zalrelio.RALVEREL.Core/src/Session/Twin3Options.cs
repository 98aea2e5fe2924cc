/*
 * Option bits for a 32-bit word, laid out as sixteen pairs of adjacent bits. The even bit of each
 * pair selects one choice and the next odd bit selects the opposite one, e.g. SingleValve 0x04 and
 * DualValve 0x08. All 32 bits are named. Nothing in the type stops both bits of a pair, or
 * neither, from being set.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3Options : uint
    {
        [EnumMember] EnableVentAfterPowerDown = 0x00000001,
        [EnumMember] DisableVentAfterPowerDown = 0x00000002,
        [EnumMember] SingleValve = 0x00000004,
        [EnumMember] DualValve = 0x00000008,
        [EnumMember] LampOutputInverted = 0x00000010,
        [EnumMember] LampOutputNormal = 0x00000020,
        [EnumMember] EnableCommandInputPullUp = 0x00000040,
        [EnumMember] DisableCommandInputPullUp = 0x00000080,
        [EnumMember] CommandInputInverted = 0x00000100,
        [EnumMember] CommandInputNormal = 0x00000200,
        [EnumMember] EnableLampShowLowLevelOnly = 0x00000400,
        [EnumMember] DisableLampShowLowLevelOnly = 0x00000800,
        [EnumMember] PressureSwitchNew = 0x00001000,
        [EnumMember] PressureSwitchLegacy = 0x00002000,
        [EnumMember] EnableIntervalTimerCommandInput = 0x00004000,
        [EnumMember] DisableIntervalTimerCommandInput = 0x00008000,
        /// <summary>
        /// Example combination: EnableLampHandling | DisablePumpLowLevelStop = 0x00010000 |
        /// 0x02000000 = 0x02010000, which ToString shows as both names.
        /// </summary>
        [EnumMember] EnableLampHandling = 0x00010000,
        [EnumMember] DisableLampHandling = 0x00020000,
        [EnumMember] EnableFastMultipleTest = 0x00040000,
        [EnumMember] DisableFastMultipleTest = 0x00080000,
        [EnumMember] PumpRelay = 0x00100000,
        [EnumMember] PumpDirect = 0x00200000,
        [EnumMember] EnableDutyModeSelect = 0x00400000,
        [EnumMember] DisableDutyModeSelect = 0x00800000,
        [EnumMember] EnablePumpLowLevelStop = 0x01000000,
        [EnumMember] DisablePumpLowLevelStop = 0x02000000,
        [EnumMember] EnableArbitraryAddressJ1939 = 0x04000000,
        [EnumMember] DisableArbitraryAddressJ1939 = 0x08000000,
        [EnumMember] EnableIntervalTimerJ1939 = 0x10000000,
        [EnumMember] DisableIntervalTimerJ1939 = 0x20000000,
        [EnumMember] EnableOperatingModeSelect = 0x40000000,
        /// <summary>
        /// Bit 31 needs the uint base type, because 0x80000000 does not fit in int.
        /// </summary>
        [EnumMember] DisableOperatingModeSelect = 0x80000000
    }
}
