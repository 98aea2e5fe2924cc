/*
 * Defines the codes exchanged with a TriPlus3 device. Outlets, CAN and interval modes, and the
 * lamp, input and output state machines are value enums. Options, input and output flags and a
 * 32-bit global status word are [Flags] bitmasks. Most types carry [DataContract] and
 * [EnumMember], so a data contract serializer writes them by name; TriPlus3OutputControl and
 * TriPlus3MiscOptions have no such attributes. The Industrial variants insert control input C
 * entries, which moves later bits or values up by one, so a raw value must be cast to the enum
 * that matches the device variant.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{

    /// <summary>
    /// Bits combine into one command byte. Unlike most enums here, this type has no DataContract
    /// attribute.
    /// </summary>
    [Flags]
    public enum TriPlus3OutputControl : byte
    {
        SetManualOn = 1,
        SetManualOff = 2,
        SetAutomatic = 4
    }

    /// <summary>
    /// Outlet values are zero-based, so Outlet3 is 2 and can serve directly as an index. None = 255
    /// lies outside that 0 to 2 range.
    /// </summary>
    [DataContract]
    public enum TriPlus3Outlet : byte
    {
        [EnumMember] Outlet1 = 0,
        [EnumMember] Outlet2 = 1,
        [EnumMember] Outlet3 = 2,
        [EnumMember] None = 255
    }

    [DataContract]
    public enum TriPlus3CanMode : byte
    {
        [EnumMember] Disabled = 0,
        [EnumMember] J1939Krone = 1,
        [EnumMember] J1939Torvovan = 2
    }

    /// <summary>
    /// Disabled and J1939Krone have the same numbers as in TriPlus3CanMode, but there is no value
    /// 2, so a raw 2 cast here is unnamed.
    /// </summary>
    [DataContract]
    public enum TriPlus3J1939500kbpsV2_04CanMode : byte
    {
        [EnumMember]
        Disabled = 0,
        [EnumMember]
        J1939Krone = 1        
    }

    [DataContract]
    [Flags]
    public enum TriPlus3IndustrialOptions : byte
    {
        [EnumMember] ControlInputAHighActive = 1,
        [EnumMember] ControlInputBHighActive = 2,
        [EnumMember] ControlInputCHighActive = 4,
        [EnumMember] EnableControlInputAPullup = 8,
        [EnumMember] EnableC3B7InputPullup = 0x10,
        [EnumMember] HammerControlledByTriplus = 0x20,
        [EnumMember] EnableLowLevelOnLamp = 0x40,
        [EnumMember] ExtendedLampFunction = 0x80
    }

    /// <summary>
    /// Compared with TriPlus3IndustrialOptions, ControlInputCHighActive is absent and every later
    /// bit sits one position lower: EnableControlInputAPullup is 4 here but 8 there.
    /// </summary>
    [DataContract]
    [Flags]
    public enum TriPlus3Options : byte
    {
        [EnumMember] ControlInputAHighActive = 1,
        [EnumMember] ControlInputBHighActive = 2,
        [EnumMember] EnableControlInputAPullup = 4,
        [EnumMember] EnableC3B7InputPullup = 8,
        [EnumMember] HammerControlledByTriplus = 0x10,
        [EnumMember] EnableLowLevelOnLamp = 0x20,
        [EnumMember] ExtendedLampFunction = 0x40
    }

    [DataContract]
    public enum TriPlus3IndustrialIntervalType : byte
    {
        [EnumMember] Time = 0,
        [EnumMember] TimeControlA = 1,
        [EnumMember] TimeControlB = 2,
        [EnumMember] TimeControlC = 3,
        [EnumMember] Distance = 4,
        [EnumMember] BrakePulses = 5,
        [EnumMember] BrakePulsesOrTime = 6
    }

    /// <summary>
    /// TriPlus3IndustrialIntervalType adds TimeControlC = 3, so Distance is 3 here but 4 there, and
    /// casting a number from one type to the other changes its meaning.
    /// </summary>
    [DataContract]
    public enum TriPlus3IntervalType : byte
    {
        [EnumMember] Time = 0,
        [EnumMember] TimeControlA = 1,
        [EnumMember] TimeControlB = 2,
        [EnumMember] Distance = 3,
        [EnumMember] BrakePulses = 4,
        [EnumMember] BrakePulsesOrTime = 5
    }

    [DataContract]
    public enum TriPlus3ApplicationMode : byte
    {
        [EnumMember] Truck = 0,
        [EnumMember] Trailer = 1,
        [EnumMember] BreakAlube = 2
    }

    /// <summary>
    /// Only bits 5 to 7 are named, and the type has no DataContract attribute.
    /// </summary>
    [Flags]
    public enum TriPlus3MiscOptions : byte
    {
        CANbusDominant = 32,
        CANbusRecessive = 64,
        CANbusOff = 128
    }

    [DataContract]
    public enum TriPlus3LampFunction : byte
    {
        [EnumMember] Disabled = 0,
        [EnumMember] Power = 1,
        [EnumMember] PowerControlA = 2,
        [EnumMember] PowerControlAB = 3,
        [EnumMember] PowerC3B7 = 4
    }

    [DataContract]
    public enum TriPlus3J1939State : byte
    {
        [EnumMember] Init = 0,
        [EnumMember] AclFailed = 1,
        [EnumMember] AclPending = 2,
        [EnumMember] TpcmClosed = 3,
        [EnumMember] TpcmBamOpened = 4,
        [EnumMember] TpcmRtsInitialized = 5,
        [EnumMember] TpcmRtsSuspended = 6,
        [EnumMember] TpcmRtsOpened = 7
    }

    [DataContract]
    [Flags]
    public enum TriPlus3DigInpFlags : byte
    {
        [EnumMember] High = 1,
        [EnumMember] DebouncedHigh = 2,
        [EnumMember] Inverted = 32
    }

    [DataContract]
    public enum TriPlus3DigInpState : byte
    {
        [EnumMember] Init = 0,
        [EnumMember] Low = 1,
        [EnumMember] LowHigh = 2,
        [EnumMember] High = 3,
        [EnumMember] HighLow = 4
    }

    [DataContract]
    [Flags]
    public enum TriPlus3AnInpFlags : byte
    {
        [EnumMember] DebouncedHigh = 1,
        [EnumMember] Inverted = 4,
        [EnumMember] LowEror = 8,
        [EnumMember] MediumError = 16,
        [EnumMember] HighError = 32
    }

    /// <summary>
    /// No member has the value 0, so default(TriPlus3AnInpState) and a zeroed field hold an unnamed
    /// value.
    /// </summary>
    [DataContract]
    public enum TriPlus3AnInpState : byte
    {
        [EnumMember] LowError = 1,
        [EnumMember] Low = 2,
        [EnumMember] MediumEror = 3,
        [EnumMember] High = 4,
        [EnumMember] HighError = 5
    }

    /// <summary>
    /// The values are powers of two, but the type has no [Flags] attribute, so a combination such
    /// as 3 prints as the number 3 rather than as LowLevel, CycleError.
    /// </summary>
    [DataContract]
    public enum TriPlus3LampMode : byte
    {
        [EnumMember] Idle = 0,
        [EnumMember] LowLevel = 1,
        [EnumMember] CycleError = 2,
        [EnumMember] PumpActive = 4,
        [EnumMember] StartupFlash = 8,
        [EnumMember] TestCycle = 16,
        [EnumMember] BlinkCodes = 32,
        [EnumMember] DisabledManually = 64,
        [EnumMember] EnabledManually = 128
    }

    /// <summary>
    /// Values run without gaps from 0 to 19, so any byte above 19 cast here is unnamed.
    /// </summary>
    [DataContract]
    public enum TriPlus3LampState : byte
    {
        [EnumMember] Off = 0,
        [EnumMember] Init = 1,
        [EnumMember] SwitchOff = 2,
        [EnumMember] ContinuousOn = 3,
        [EnumMember] StartBlinking = 4,
        [EnumMember] StartContinuousBlinking = 5,
        [EnumMember] ContinuousBlinkingOn = 6,
        [EnumMember] ContinuousBlinkingOff = 7,
        [EnumMember] StartBlinkingType1 = 8,
        [EnumMember] Type1Pulse1On = 9,
        [EnumMember] Type1Pulse1Off = 10,
        [EnumMember] Type1Pulse2On = 11,
        [EnumMember] Type1Pulse2Off = 12,
        [EnumMember] StartBlinkingType2 = 13,
        [EnumMember] Type2PulseOn = 14,
        [EnumMember] Type2PulseOff = 15,
        [EnumMember] Type2Pause = 16,
        [EnumMember] Pause = 17,
        [EnumMember] Pause2 = 18,
        [EnumMember] DisabledAfterOC = 19
    }

    /// <summary>
    /// Backed by ushort because Inverted = 256 does not fit in a byte.
    /// </summary>
    [DataContract]
    [Flags]
    public enum TriPlus3OutputFlags : ushort
    {
        [EnumMember] PinHigh = 1,
        [EnumMember] High = 2,
        [EnumMember] OpenLoad = 4,
        [EnumMember] OverCurrent = 8,
        [EnumMember] ShortCircuit = 16,
        [EnumMember] Failed = 32,
        [EnumMember] AboveOCLimit = 64,
        [EnumMember] DesiredHigh = 128,
        [EnumMember] Inverted = 256
    }

    [DataContract]
    public enum TriPlus3OutputState : byte
    {
        [EnumMember] Reset = 0,
        [EnumMember] Init = 1,
        [EnumMember] StartHigh = 2,
        [EnumMember] ResetSC = 3,
        [EnumMember] SetSC = 4,
        [EnumMember] Select = 5,
        [EnumMember] OLDelay = 6,
        [EnumMember] HighSCDelay = 7,
        [EnumMember] High = 8,
        [EnumMember] Cooling = 9,
        [EnumMember] Heating = 10,
        [EnumMember] AdcOLDelay = 11,
        [EnumMember] AdcOLDelay2 = 12,
        [EnumMember] HighAdc = 13,
        [EnumMember] SCDetected = 14
    }

    /// <summary>
    /// Backed by uint because HandlingTestCycle = 0x80000000 is above int.MaxValue. Most members
    /// are single bits, but two are multi-bit fields, described at their masks.
    /// </summary>
    [DataContract]
    [Flags]
    public enum TriPlus3GlobalFlags : uint
    {
        [EnumMember] PumpSCDetected = 0x00000001,
        [EnumMember] Valve1SCDetected = 0x00000002,
        [EnumMember] Valve2SCDetected = 0x00000004,

        [EnumMember] LowPriorityTaskNumBit0 = 0x00000008,
        [EnumMember] LowPriorityTaskNumBit1 = 0x00000010,
        [EnumMember] LowPriorityTaskNumBit2 = 0x00000020,
        [EnumMember] LowPriorityTaskNumBit3 = 0x00000040,
        /// <summary>
        /// Covers bits 3 to 6, the four LowPriorityTaskNumBit members. The number is (flags &amp;
        /// LowPriorityTaskNumMask) &gt;&gt; 3; for example, 0x28 gives 0x28 &gt;&gt; 3 = 5. It
        /// lacks [EnumMember], so it is not part of the data contract.
        /// </summary>
        LowPriorityTaskNumMask          = 0x00000078,

        [EnumMember] RelayReady = 0x00000080,
        [EnumMember] ControlInputAEnabled = 0x00000100,
        [EnumMember] ControlInputBEnabled = 0x00000200,

        /// <summary>
        /// In this non-industrial word the outlets sit at 0x400 to 0x1000 and bit 0x2000 has no
        /// member. TriPlus3IndustrialGlobalFlags puts ControlInputCEnabled at 0x400 and moves each
        /// outlet one bit higher.
        /// </summary>
        [EnumMember] Outlet1Enabled = 0x0400,
        [EnumMember] Outlet2Enabled = 0x0800,
        [EnumMember] Outlet3Enabled = 0x1000,

        [EnumMember] C3B7Active = 0x4000,
        [EnumMember] FirstSpeedMeasurement = 0x8000,
        [EnumMember] DistanceUnitPassed = 0x00010000,
        [EnumMember] NewSpeedInfo = 0x00020000,
        [EnumMember] UpperSpeedLimitReached = 0x00040000,
        [EnumMember] DisplayErrorsRequested = 0x00080000,
        [EnumMember] DisplayingBlinkCodes = 0x00100000,

        /// <summary>
        /// A two-bit field over bits 21 and 22: (flags &amp; TestCycleRequestedMask) &gt;&gt; 21
        /// gives 0 to 3, so 0x00400000 gives 2. Unlike LowPriorityTaskNumMask, it has [EnumMember]
        /// and no single-bit members of its own.
        /// </summary>
        [EnumMember] TestCycleRequestedMask = 0x00600000,

        [EnumMember] AbortTestCycle = 0x00800000,
        [EnumMember] TempOutsideLimits = 0x01000000,
        [EnumMember] UseTempFramAccessCounter = 0x02000000,
        [EnumMember] PumpControlledManually = 0x04000000,
        [EnumMember] Valve1ControlledManually = 0x08000000,
        [EnumMember] Valve2ControlledManually = 0x10000000,
        [EnumMember] HammerOutputEnabled = 0x20000000,
        [EnumMember] AdditionalPumpCycleHandled = 0x40000000,
        [EnumMember] HandlingTestCycle = 0x80000000
    }

    /// <summary>
    /// Same layout as TriPlus3GlobalFlags from bit 0x1 to 0x200 and from 0x4000 upward; only bits
    /// 0x400 to 0x2000 differ, with ControlInputCEnabled at 0x400.
    /// </summary>
    [DataContract]
    [Flags]
    public enum TriPlus3IndustrialGlobalFlags : uint
    {
        [EnumMember] PumpSCDetected = 0x00000001,
        [EnumMember] Valve1SCDetected = 0x00000002,
        [EnumMember] Valve2SCDetected = 0x00000004,

        [EnumMember] LowPriorityTaskNumBit0 = 0x00000008,
        [EnumMember] LowPriorityTaskNumBit1 = 0x00000010,
        [EnumMember] LowPriorityTaskNumBit2 = 0x00000020,
        [EnumMember] LowPriorityTaskNumBit3 = 0x00000040,
        LowPriorityTaskNumMask          = 0x00000078,

        [EnumMember] RelayReady = 0x00000080,
        [EnumMember] ControlInputAEnabled = 0x00000100,
        [EnumMember] ControlInputBEnabled = 0x00000200,
        [EnumMember] ControlInputCEnabled = 0x00000400,

        [EnumMember] Outlet1Enabled = 0x00000800,
        [EnumMember] Outlet2Enabled = 0x00001000,
        [EnumMember] Outlet3Enabled = 0x00002000,

        [EnumMember] C3B7Active = 0x00004000,
        [EnumMember] FirstSpeedMeasurement = 0x00008000,
        [EnumMember] DistanceUnitPassed = 0x00010000,
        [EnumMember] NewSpeedInfo = 0x00020000,
        [EnumMember] UpperSpeedLimitReached = 0x00040000,
        [EnumMember] DisplayErrorsRequested = 0x00080000,
        [EnumMember] DisplayingBlinkCodes = 0x00100000,

        /// <summary>
        /// The same two-bit field as in TriPlus3GlobalFlags: mask, then shift right by 21 to get 0
        /// to 3.
        /// </summary>
        [EnumMember] TestCycleRequestedMask = 0x00600000,

        [EnumMember] AbortTestCycle = 0x00800000,
        [EnumMember] TempOutsideLimits = 0x01000000,
        [EnumMember] UseTempFramAccessCounter = 0x02000000,
        [EnumMember] PumpControlledManually = 0x04000000,
        [EnumMember] Valve1ControlledManually = 0x08000000,
        [EnumMember] Valve2ControlledManually = 0x10000000,
        [EnumMember] HammerOutputEnabled = 0x20000000,
        [EnumMember] AdditionalPumpCycleHandled = 0x40000000,
        [EnumMember] HandlingTestCycle = 0x80000000
    }
}
