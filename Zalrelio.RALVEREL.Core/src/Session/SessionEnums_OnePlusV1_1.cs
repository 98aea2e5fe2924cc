using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Bit flags in which several errors can be pending at once. The bit positions differ from the
    /// other pending error enums; here LowLevel is bit 7 and BadWiring is bit 11.
    /// </summary>
    [DataContract]
    [Flags]
    public enum OnePlus2V1_1PendingErrors : UInt32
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
        [EnumMember]
        LowLevel = UInt32Bit.Bit7,
        [EnumMember]
        EmptyReservoir = UInt32Bit.Bit8,
        [EnumMember]
        BlockSwitchOpenLoad = UInt32Bit.Bit9,
        [EnumMember]
        NoGreaseFlow = UInt32Bit.Bit10,
        [EnumMember]
        BadWiring = UInt32Bit.Bit11,
    }

    /// <summary>
    /// Values follow declaration order starting at InitPump = 0.
    /// </summary>
    [DataContract]
    public enum OnePlusPumpState : byte
    {
        [EnumMember]
        InitPump, // Start
        [EnumMember]
        WaitForEndCycleTime, // End cycle time: Cycle is running
        [EnumMember]
        StartPumpCycle, // Start pump cycle
        [EnumMember]
        WaitForPumpCycleToEnd, // The pump state machine drives the suction and injection cycle
        [EnumMember]
        EvaluateFinishedCycle, // Cycle is finished, evaluate the cycle result
        [EnumMember]
        ShowErrorOnLamp, // Suction or injection error, flash the error code on lamp
    }

    /// <summary>
    /// Only bits 0, 1 and 5 are defined. Any other bits in the stored byte are kept in the value
    /// but have no name.
    /// </summary>
    [DataContract]
    [Flags]
    public enum OnePlusDigInpFlags : byte
    {
        [EnumMember]
        High = Bit8.Bit0,
        [EnumMember]
        DebouncedHigh = Bit8.Bit1,
        [EnumMember]
        Inverted = Bit8.Bit5,
    }

    [DataContract]
    public enum OnePlusDigInpState : byte
    {
        [EnumMember]
        Init, // Start
        [EnumMember]
        Low, // Low state
        [EnumMember]
        LowHigh, // Low to high transition, start debounce
        [EnumMember]
        High, // High state
        [EnumMember]
        HighLow, // High to low transition, start debounce
    }

    [DataContract]
    public enum OnePlusLampFunction : byte
    {
        [EnumMember]
        Disabled = 0,
        [EnumMember]
        Normal = 1,
        [EnumMember]
        Extended = 2,
    }

    /// <summary>
    /// Each mode occupies one bit, but there is no Flags attribute. Combined values will not format
    /// as names, and Idle = 0 means no mode.
    /// </summary>
    [DataContract]
    public enum OnePlusLampMode : byte
    {
        [EnumMember]
        Idle = 0,
        [EnumMember]
        LowLevel = Bit8.Bit0,
        [EnumMember]
        CycleError = Bit8.Bit1,
        [EnumMember]
        PumpActive = Bit8.Bit2,
        [EnumMember]
        StartupFlash = Bit8.Bit3,
        [EnumMember]
        TestCycle = Bit8.Bit4,
        [EnumMember]
        BlinkCodes = Bit8.Bit5,
        [EnumMember]
        DisabledManually = Bit8.Bit6,
        [EnumMember]
        EnabledManually = Bit8.Bit7,
    }

    /// <summary>
    /// Values follow declaration order, so Off is 0 and Init is 1. Reordering the members changes
    /// the stored byte meanings.
    /// </summary>
    [DataContract]
    public enum OnePlusLampState : byte
    {
        [EnumMember]
        Off,
        [EnumMember]
        Init, // Start
        [EnumMember]
        SwitchOff, // Switch on request, turned off: wait off-time
        [EnumMember]
        ContinuousOn, // request continous on
        [EnumMember]
        StartBlinking, // Start slow blinking lamp
        [EnumMember]
        StartContinuousBlinking, // Start to blink lamp continuous
        [EnumMember]
        ContinuousBlinkingOn, // Continuous blinking switch on
        [EnumMember]
        ContinuousBlinkingOff, // Continuous blinking switch off
        [EnumMember]
        StartBlinkingType1, // One blink if lamp inactive
        [EnumMember]
        Type1Pulse1On, // One blink if lamp inactive
        [EnumMember]
        Type1Pulse1Off, // One blink if lamp inactive
        [EnumMember]
        Type1Pulse2On, // One blink if lamp inactive
        [EnumMember]
        Type1Pulse2Off, // One blink if lamp inactive
        [EnumMember]
        StartBlinkingType2, // Start type 2 blinking
        [EnumMember]
        Type2PulseOn, // Type 2 blinking
        [EnumMember]
        Type2PulseOff, // Type 2 blinking
        [EnumMember]
        Type2Pause, // Type 2 blinking
        [EnumMember]
        Pause, // Wait for restart
        [EnumMember]
        Pause2, // Wait
        [EnumMember]
        DisabledAfterOC, // Disabled due to overcurrent until FramOut != 3
    }

    /// <summary>
    /// Without DataContract or EnumMember this enum is not part of the serialized session contract.
    /// </summary>
    [Flags]
    public enum OnePlusOutputControl : byte
    {
        SetManualOn = 1 << 0,
        SetManualOff = 1 << 1,
        SetAutomatic = 1 << 2,
    }
    
    /// <summary>
    /// A 16-bit flag set. Inverted uses bit 8, so the value does not fit in a byte.
    /// </summary>
    [DataContract]
    [Flags]
    public enum OnePlusOutputFlags : ushort
    {
        [EnumMember]
        PinHigh = Bit16.Bit0,
        [EnumMember]
        High = Bit16.Bit1,
        [EnumMember]
        OpenLoad = Bit16.Bit2,
        [EnumMember]
        OverCurrent = Bit16.Bit3,
        [EnumMember]
        ShortCircuit = Bit16.Bit4,
        [EnumMember]
        Failed = Bit16.Bit5,
        [EnumMember]
        AboveOCLimit = Bit16.Bit6,
        [EnumMember]
        DesiredHigh = Bit16.Bit7,
        [EnumMember]
        Inverted = Bit16.Bit8,
    }

    /// <summary>
    /// Values follow declaration order starting at Reset = 0.
    /// </summary>
    [DataContract]
    public enum OnePlusOutputState : byte
    {
        [EnumMember]
        Reset, // State set by software
        [EnumMember]
        Init, // After power up
        [EnumMember]
        StartHigh, // Start high
        [EnumMember]
        ResetSC, // Reset state after software short cirucit reset
        [EnumMember]
        SetSC, // Set state short circuit
        [EnumMember]
        Select, // Start OL test
        [EnumMember]
        OLDelay, // After Start OL test
        [EnumMember]
        High, // High state
        [EnumMember]
        Cooling, // Cooldown time
        [EnumMember]
        Heating, // Heating time
        [EnumMember]
        AdcOLDelay, // Delay 30 µs
        [EnumMember]
        AdcOLDelay2, // Delay 200 µs
        [EnumMember]
        HighAdc, // Stay at high state for 10µs for measurement
        [EnumMember]
        SCDetected, // State set by software
    }
}
