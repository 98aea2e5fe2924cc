using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// States of the ignition-driven application. The byte values are stored and exchanged in
    /// sessions, so existing numbers must not be renumbered or reused.
    /// </summary>
    [DataContract]
    public enum Oilmaster3AppIgnitionState : byte
    {
        [EnumMember]
        Init = 0, // Start
        [EnumMember]
        InitializingPumpCycle = 1, // Running the mandatory init pump cycle
        [EnumMember]
        WaitForIgnition = 2,
        [EnumMember]
        MeasuringSumpLevel = 3, // DWELL & level V3+: ignition state
        [EnumMember]
        WaitForEngineRunning = 4, // DWELL & level V3+: ignition state
        [EnumMember]
        DelayBeforeCycleStart = 5, // DWELL & ignition state
        [EnumMember]
        PerformingPumpCycle = 6, // DWELL & level V3+: ignition state
        [EnumMember]
        WaitToResumePumpCycle = 7, // DWELL & level V3+: ignition state
        [EnumMember]
        MeasuringEngineWarmup = 8, // DWELL: ignition state
        [EnumMember]
        MeasuringOilStabilization = 9, // DWELL & level V3+: ignition state
        [EnumMember]
        Idle = 10, // Normal running condition, no pump cycle
    }

    /// <summary>
    /// States of the interval-driven application. The value order differs from the ignition states,
    /// so a state must never be converted by number between these enums.
    /// </summary>
    [DataContract]
    public enum Oilmaster3AppIntervalState : byte
    {
        [EnumMember]
        Init = 0, // Start
        [EnumMember]
        WaitForIgnition = 1, // DWELL + ENG RUN
        [EnumMember]
        WaitForEngineRunning = 2, // DWELL + ENG RUN
        [EnumMember]
        MeasuringEngineWarmup = 3, // DWELL
        [EnumMember]
        MeasuringInterval = 4, // DWELL + ENG RUN
        [EnumMember]
        MeasuringSumpLevel = 5, // DWELL + ENG RUN
        [EnumMember]
        MeasuringInterSampleInterval = 6, // ENG RUN
        [EnumMember]
        EvaluatingSumpLevelSamples = 7, // DWELL + ENG RUN
        [EnumMember]
        DelayBeforeCycleStart = 8,
        [EnumMember]
        PerformingPumpCycle = 9,
    }

    /// <summary>
    /// States of the MAN application. Idle is 7 here but 10 in the ignition states, so each
    /// application state needs its own enum when decoded.
    /// </summary>
    [DataContract]
    public enum Oilmaster3AppManState : byte
    {
        [EnumMember]
        Init = 0, // Start
        [EnumMember]
        WaitForIgnitionOff = 1, // ENG RUNNING, DWELL+ENG RUN
        [EnumMember]
        MeasuringOilStabilization = 2, // ENG RUNNING, DWELL+ENG RUN
        [EnumMember]
        MeasuringSumpLevel = 3, // DWELL+ENG RUN
        [EnumMember]
        MeasuringInterSampleInterval = 4, // ENG RUNNING
        [EnumMember]
        EvaluatingSumpLevelSamples = 5, // DWELL+ENG RUN
        [EnumMember]
        PerformingPumpCycle = 6, // ENG RUNNING
        [EnumMember]
        Idle = 7, // Normal running condition, no blockswitch, no signal pump cycle
    }

    /// <summary>
    /// States of the proprietary CAN application. The values are explicit, so inserting a member
    /// does not shift the stored numbers.
    /// </summary>
    [DataContract]
    public enum Oilmaster3AppProprietaryCanState : byte
    {
        [EnumMember]
        Init = 0, // Start
        [EnumMember]
        WaitForIgnition = 1, // DWELL: wait for Ignition On
        [EnumMember]
        ReadingOilLevel = 2, // DWELL & Can: Reading Oil Level from CAN
        [EnumMember]
        WaitForEngineRunning = 3, // DWELL & Can: wait for engine running
        [EnumMember]
        DelayBeforeCycleStart = 4, // DWELL & Can: delay before cycle start
        [EnumMember]
        PerformingPumpCycle = 5, // DWELL & Can: performing pump cycle
        [EnumMember]
        Idle = 6, // DWELL & Can: idle/operation state
    }

    /// <summary>
    /// States of the Torronix application. There is no Init member, and 0 means waiting for the first
    /// CAN message, so a default or zeroed value reads as that state.
    /// </summary>
    [DataContract]
    public enum Oilmaster3AppTorronixState : byte
    {
        [EnumMember]
        WaitForFirstCanMessage = 0,
        [EnumMember]
        ReadingOilLevel = 1,
        [EnumMember]
        WaitForEngineRunning = 2,
        [EnumMember]
        PerformingPumpCycle = 3,
        [EnumMember]
        WaitToResumePumpCycle = 4,
        [EnumMember]
        WaitForSystemRestart = 5,
    }

    /// <summary>
    /// Selects which application state enum applies to a device. Values 0 to 5 are fixed and must
    /// stay in step with the stored data.
    /// </summary>
    [DataContract]
    public enum Oilmaster3ApplicationType : byte
    {
        [EnumMember]
        Ignition = 0,
        [EnumMember]
        ProprietaryCan = 1,
        [EnumMember]
        Interval = 2,
        [EnumMember]
        OemStandard = 3,
        [EnumMember]
        OemTorronix = 4,
        [EnumMember]
        Man = 5,
    }

    /// <summary>
    /// Values 0 to 6 are ordinal codes, not rates in kbps. For example, 5 selects 250 kbps.
    /// </summary>
    [DataContract]
    public enum Oilmaster3CanBaudrate : byte // Same as V1.1.6 measurement
    {
        [EnumMember]
        Bd10kbps = 0, // Fixed baudrates
        [EnumMember]
        Bd20kbps = 1, // Fixed baudrates
        [EnumMember]
        Bd50kbps = 2, // Fixed baudrates
        [EnumMember]
        Bd100kbps = 3, // Fixed baudrates
        [EnumMember]
        Bd125kbps = 4, // Auto baudrates SAE J1939
        [EnumMember]
        Bd250kbps = 5, // Auto baudrates SAE J1939
        [EnumMember]
        Bd500kbps = 6, // Auto baudrates SAE J1939
    }

    /// <summary>
    /// No explicit values are given, so the numbers follow declaration order: Unknown is 0,
    /// Recessive is 1 and Dominant is 2. Reordering the members changes the stored data.
    /// </summary>
    [DataContract]
    public enum Oilmaster3CanBusState : byte
    {
        [EnumMember]
        Unknown, // No messages available
        [EnumMember]
        Recessive, // High impedance on CAN lines
        [EnumMember]
        Dominant, // Low impedance on CAN lines
    }

    [DataContract]
    public enum Oilmaster3CanMode : byte // Same as V1.1.6 measurement
    {
        [EnumMember]
        Disabled = 0,
        [EnumMember]
        Proprietary = 1,
        [EnumMember]
        Fms = 2, // SAE J1939
        [EnumMember]
        Torronix = 3,
    }

    [DataContract]
    public enum Oilmaster3CanTestMode : byte // Same as V1.1.6 measurement
    {
        [EnumMember]
        Normal = 0, // Normal operating mode
        [EnumMember]
        Recessive = 1, // Low-side and high-side drivers are off
        [EnumMember]
        Dominant = 2, // Low-side and high-side drivers are on
    }
    
    /// <summary>
    /// Init is 0, so a zeroed value reads as not yet debounced rather than Low.
    /// </summary>
    [DataContract]
    public enum Oilmaster3DebouncedInputState : byte
    {
        [EnumMember]
        Init = 0,
        [EnumMember]
        TooLow = 1,
        [EnumMember]
        Low = 2,
        [EnumMember]
        High = 3,
        [EnumMember]
        TooHigh = 4,
    }

    /// <summary>
    /// No explicit values are given, so Unknown is 3 and not 0. A zeroed value decodes as Off.
    /// </summary>
    [DataContract]
    public enum Oilmaster3EngineState : byte
    {
        [EnumMember]
        Off,
        [EnumMember]
        Cranking,
        [EnumMember]
        Running,
        [EnumMember]
        Unknown,
    }

    /// <summary>
    /// Values follow declaration order, so new events must be appended at the end to keep the
    /// existing numbers.
    /// </summary>
    [DataContract]
    public enum Oilmaster3GenericEvent : byte // Only remote events should be added here
    {
        [EnumMember]
        IgnitionOn,
        [EnumMember]
        IgnitionOff,
        [EnumMember]
        SumpValidationFaultOilStabilization,
        [EnumMember]
        SumpValidationFaultEngineWarmup,
        [EnumMember]
        EngineOff,
        [EnumMember]
        EngineCranking,
        [EnumMember]
        EngineRunning,
        [EnumMember]
        EngineStateUnknown,
        [EnumMember]
        CanDataAvailable,
        [EnumMember]
        CanDataUnavailable,
        [EnumMember]
        RejectedFillCommandInclination,
    }

    /// <summary>
    /// The obsolete members are still kept so that older stored sessions with values 0 to 4 still
    /// deserialize. OemCan must stay 5.
    /// </summary>
    [DataContract]
    public enum Oilmaster3HardwareVersion : byte
    {
        [Obsolete] [EnumMember] BasicSump = 0,
        [Obsolete] [EnumMember] FullSump = 1,
        [Obsolete] [EnumMember] BasicHella = 2,
        [Obsolete] [EnumMember] FullHella = 3,
        [Obsolete] [EnumMember] OemOptocoupler = 4,
        [EnumMember] OemCan = 5,
    }

    /// <summary>
    /// Values 0 to 5 follow declaration order, running negative then positive for X, Y and Z.
    /// </summary>
    [DataContract]
    public enum Oilmaster3InclinoGravitationalDirection : byte // Gravitational direction of the relevant inclino axis
    {
        [EnumMember]
        XNegative, // -X-axis
        [EnumMember]
        XPositive, // +X-axis
        [EnumMember]
        YNegative, // -Y-axis
        [EnumMember]
        YPositive, // +Y-axis
        [EnumMember]
        ZNegative, // -Z-axis
        [EnumMember]
        ZPositive, // +Z-axis
    }

    [DataContract]
    public enum Oilmaster3InclinoMeasurementMethod : byte // Measurement method in use by the DWELL instance
    {
        [EnumMember]
        Tilt,
        [EnumMember]
        PitchAndRoll,
    }

    [DataContract]
    public enum Oilmaster3InclinoMountingOrientation : byte // Mounting orientation of the inclino
    {
        [EnumMember]
        Front, // Dwell connector side is at the front
        [EnumMember]
        Rear,  // Dwell connector side is at the rear
        [EnumMember]
        Left,  // Dwell connector side is at the left
        [EnumMember]
        Right, // Dwell connector side is at the right
    }

    /// <summary>
    /// Member names give the sample frequency with an underscore in place of the decimal point. The
    /// stored value is the index 0 to 7, not the frequency.
    /// </summary>
    [DataContract]
    public enum Oilmaster3InclinoSampleFrequency : byte // For measurement purpose only, selected hard wired frequencies
    {
        [EnumMember]
        _1_56,
        [EnumMember]
        _6_25,
        [EnumMember]
        _12_5,
        [EnumMember]
        _50,
        [EnumMember]
        _100,
        [EnumMember]
        _200,
        [EnumMember]
        _400,
        [EnumMember]
        _800,
    }

    [DataContract]
    public enum Oilmaster3LampManualMode : byte
    {
        [EnumMember]
        Automatic = 0,
        [EnumMember]
        ManualOff = 1,
        [EnumMember]
        ManualOn = 2,
    }

    /// <summary>
    /// Gaps or reordering would shift the values 0 to 21 used in stored sessions.
    /// </summary>
    [DataContract]
    public enum Oilmaster3LampState : byte
    {
        [EnumMember]
        Off = 0,
        [EnumMember]
        PowerUp = 1,
        [EnumMember]
        PowerUpSumpValidationFault = 2,
        [EnumMember]
        PowerUpMainTankLowLevel = 3,
        [EnumMember]
        ContinuousOn = 4,
        [EnumMember]
        PumpCycleActive = 5,
        [EnumMember]
        TestCycleActive = 6,
        [EnumMember]
        MainTankLevelLow = 7,
        [EnumMember]
        MainTankLevelHigh = 8,
        [EnumMember]
        SumpLevelUnknown = 9,
        [EnumMember]
        SumpLevelLow = 10,
        [EnumMember]
        SumpLevelLowWarning = 11,
        [EnumMember]
        SumpLevelHigh = 12,
        [EnumMember]
        SumpLevelHighWarning = 13,
        [EnumMember]
        SumpLevelTooHigh = 14,
        [EnumMember]
        SumpLevelTooHighWarning = 15,
        [EnumMember]
        BlinkCodes = 16,
        [EnumMember]
        Error = 17,
        [EnumMember]
        ManualOff = 18,
        [EnumMember]
        ManualOn = 19,
        [EnumMember]
        InclinoCalibrationSucceeded = 20, // Previous state was InclinoCalibration
        [EnumMember]
        InclinoCalibrationFailed = 21, // Previous state was InclinoCalibration
    }

    /// <summary>
    /// The values follow declaration order. The Retry states are transient, unlike the latched
    /// Overcurrent and ShortCircuit.
    /// </summary>
    [DataContract]
    public enum Oilmaster3PowerOutputState : byte
    {
        [EnumMember]
        Off, // No power engaged on the outputs
        [EnumMember]
        On, // Power engaged on the outputs
        [EnumMember]
        RetryOvercurrent, // Overcurrent triggered, test phase: Off, shortly after transition to On
        [EnumMember]
        RetryShortCircuit, // Short circuit triggered, test phase: Off, shortly after transition to On
        [EnumMember]
        OpenLoad, // Open load triggered
        [EnumMember]
        Overcurrent, // Overcurrent triggered
        [EnumMember]
        ShortCircuit, // Short circuit triggered
    }

    [DataContract]
    public enum Oilmaster3PowerSupply : byte
    {
        [EnumMember]
        Automatic = 0,
        [EnumMember]
        Manual12V = 1,
        [EnumMember]
        Manual24V = 2,
    }

    [DataContract]
    public enum Oilmaster3PulseSignalType : byte
    {
        [EnumMember] Disabled = 0,
        [EnumMember] Speed = 1,
        [EnumMember] Rpm = 2,
        [EnumMember] ExternalFillCommand = 3,
    }

    /// <summary>
    /// Unlike the V1_1_0 pump cycle states, Idle is 2 here. Values must be decoded with the enum
    /// that matches the firmware version.
    /// </summary>
    [DataContract]
    public enum Oilmaster3PumpCycleState : byte
    {
        [EnumMember]
        Init = 0,
        [EnumMember]
        StartupDelay = 1,
        [EnumMember]
        Idle = 2, // Idle state, waiting for the start condition
        [EnumMember]
        SuctionStage1 = 3, // Stage 1 means feeding the distribution system
        [EnumMember]
        SuctionStage2 = 4, // Stage 2 means taking the whole reservoir content
        [EnumMember]
        RollStage = 5,
        [EnumMember]
        InjectionStage1 = 6, // Stage 1 means injecting the distribution system
        [EnumMember]
        InjectionStage2 = 7, // Stage 2 means performing the injection pulse
        [EnumMember]
        HandleCycleResult = 8, // Evaluate ok/failed to set the stagecount to the value
        [EnumMember]
        PauseAfterCycle = 9, // Pause after injection state is finished
    }

    [DataContract]
    public enum Oilmaster3PumpMotorManualMode : byte
    {
        [EnumMember]
        Automatic = 0,
        [EnumMember]
        ManualOff = 1,
        [EnumMember]
        ManualSuction = 2,
        [EnumMember]
        ManualInjection = 3,
    }

    [DataContract]
    public enum Oilmaster3PumpMotorMode : byte
    {
        [EnumMember]
        Idle, // Motor stopped
        [EnumMember]
        SuctionMode,
        [EnumMember]
        InjectionMode,
    }

    [DataContract]
    public enum Oilmaster3ResetSource : byte // Same as v1.1.6 generalTypeDefinitions.h
    {
        [EnumMember] LowVoltage = 0,
        [EnumMember] IndependentWatchdog,
        [EnumMember] Software,
        [EnumMember] External,
        [EnumMember] PowerManagement,
        [EnumMember] WindowWatchdog,
        [EnumMember] Unknown,
    }

    [DataContract]
    public enum Oilmaster3SumpSensorType : byte
    {
        [EnumMember]
        NotUsed = 0,
        [EnumMember]
        SumpSwitchLegacy = 1,
        [EnumMember]
        SumpSwitch = 2,
        [EnumMember]
        Hella = 3,
        [EnumMember]
        CanBus = 4,
    }

    /// <summary>
    /// Init is 0, so a zeroed value is Init, not Low.
    /// </summary>
    [DataContract]
    public enum Oilmaster3SumpState : byte
    {
        [EnumMember]
        Init,
        [EnumMember]
        Low,
        [EnumMember]
        High,
        [EnumMember]
        TooHigh,
        [EnumMember]
        Tilted,
        [EnumMember]
        Error,
    }

    [DataContract]
    public enum Oilmaster3UsbTestMode : byte // Same as V1.1.6 measurement
    {
        [EnumMember]
        Normal = 0, // Normal operating mode
        [EnumMember]
        SE1 = 1, // SE1
        [EnumMember]
        SE0 = 2, // SE0
    }

    [DataContract]
    public enum Oilmaster3V1_1_0HardwareVersion : byte
    {
        [EnumMember]
        Standard = 0,
        [EnumMember]
        OemWithoutInclino = 1,
        [EnumMember]
        OemWithInclino = 2,
    }

    /// <summary>
    /// Pump cycle states for V1_1_0. They are numbered one higher from Idle onward than the newer
    /// pump cycle states because of the extra init cycle states.
    /// </summary>
    [DataContract]
    public enum Oilmaster3V1_1_0PumpCycleState : byte
    {
        [EnumMember]
        Init = 0,
        [EnumMember]
        InitCycleAfterPowerUp = 1,
        [EnumMember]
        InitCycle = 2,
        [EnumMember]
        Idle = 3, // Idle state, waiting for the start condition
        [EnumMember]
        SuctionStage1 = 4, // Stage 1 means feeding the distribution system
        [EnumMember]
        SuctionStage2 = 5, // Stage 2 means taking the whole reservoir content
        [EnumMember]
        RollStage = 6,
        [EnumMember]
        InjectionStage1 = 7, // Stage 1 means injecting the distribution system
        [EnumMember]
        InjectionStage2 = 8, // Stage 2 means performing the injection pulse
        [EnumMember]
        HandleCycleResult = 9, // Evaluate ok/failed to set the stagecount to the value of #define nextstate(option_omcac_1)
        [EnumMember]
        PauseAfterCycle = 10,
        [EnumMember]
        CycleSuspended = 11,
    }
}
