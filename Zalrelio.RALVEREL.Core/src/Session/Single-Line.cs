/*
 * Defines the byte- and ushort-backed codes used to read and set a single-line device's state in a
 * session. Modes and process state are plain value enums, and inputs, outputs, errors and settings
 * are [Flags] bitmasks. Each enum carries [DataContract], and its members carry [EnumMember], so a
 * data contract serializer writes them by name. The V1_3 and V2_0 sets share many bit positions
 * but give some bits different meanings, so a raw value must be cast to the set that matches the
 * device version.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{

    /// <summary>
    /// Only two values are named, so casting a raw byte other than 0 or 0x55 gives an unnamed
    /// value, which ToString prints as a number.
    /// </summary>
    [DataContract]
    public enum SingleLineDisplayIntensityMode : byte
    {
        [EnumMember] Automatic = 0,
        [EnumMember] ForceMaximum = 0x55
    }

    [DataContract]
    public enum SingleLineDisplayOperatingMode : byte
    {
        [EnumMember] Automatic = 0,
        [EnumMember] Manual = 0x11
    }

    /// <summary>
    /// Bits combine freely: GreenLed | Buzzer is 9, and a mask test or HasFlag checks each bit on
    /// its own.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SingleLineDisplayOutputStatus : byte
    {
        [EnumMember] GreenLed = 1,
        [EnumMember] RedLed = 2,
        [EnumMember] YellowLed = 4,
        [EnumMember] Buzzer = 8
    }

    [DataContract]
    [Flags]
    public enum SingleLineInputStatus : byte
    {
        [EnumMember] IgnitionInput = 1,
        [EnumMember] PowerDown = 2,
        [EnumMember] Pressure = 4,
        [EnumMember] LowLevel = 8,
        [EnumMember] PulseInput = 0x10,
        [EnumMember] TestButton = 0x20,
        [EnumMember] LowBattery = 0x40,
        [EnumMember] KLine = 0x80
    }

    /// <summary>
    /// Automatic = 0 and Manual = 0x11 match SingleLineDisplayOperatingMode, so a value of that
    /// enum casts to the same name here; the other four values have no counterpart there.
    /// </summary>
    [DataContract]
    public enum SingleLineOperatingMode : byte
    {
        [EnumMember] Automatic = 0,
        [EnumMember] Manual = 0x11,
        [EnumMember] SingleCycle = 0x22,
        [EnumMember] FastMultipleCycles = 0x33,
        [EnumMember] MultipleCycles = 0x44,
        [EnumMember] AutomaticFast = 0x88
    }

    [DataContract]
    [Flags]
    public enum SingleLineOutputStatus : byte
    {
        [EnumMember] Motor12V = 1,
        [EnumMember] Motor24V = 2,
        [EnumMember] Buzzer = 4,
        [EnumMember] Lamp = 8,
        [EnumMember] Led = 0x10,
        [EnumMember] PullUp = 0x20,
        [EnumMember] Valve = 0x40
    }
    /// <summary>
    /// Backed by ushort, unlike the byte enums around it, so converting from raw data needs two
    /// bytes. Declaration order is not numeric order: Abort = 6 and ProcessHistory = 7 are listed
    /// after 0x37, and Enum.GetValues returns all members sorted by value.
    /// </summary>
    [DataContract]
    public enum SingleLineProcessState : ushort
    {
        [EnumMember] Idle = 0,
        [EnumMember] Init = 1,
        [EnumMember] ProcessParameters = 2,
        [EnumMember] ProcessIgnition = 3,
        [EnumMember] IntervalInit = 0x29,
        [EnumMember] Interval = 0x2A,
        [EnumMember] GreasingInit = 0x33,
        [EnumMember] Greasing = 0x34,
        [EnumMember] GreasingDone = 0x35,
        [EnumMember] PumpOnDelay = 0x36,
        [EnumMember] Venting = 0x37,
        [EnumMember] Abort = 6,
        [EnumMember] ProcessHistory = 7,
        [EnumMember] ManualModeInit = 0x51,
        [EnumMember] ManualMode = 0x52,
        [EnumMember] MultipleTestCycles = 9
    }

    /// <summary>
    /// Only bits 3 to 5 (8, 16, 32) are named; any other set bit of a raw byte stays in the value
    /// with no name.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SingleLineRtcConfig : byte
    {
        [EnumMember] VBatEn = 8,
        [EnumMember] VBat = 16,
        [EnumMember] OscOn = 32
    }

    /// <summary>
    /// None = 0 makes an error-free byte print as None, and each set bit adds a name, so 0x05
    /// prints as LowLevel, LowPressure.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SingleLineV1_3ProcessError : byte
    {
        [EnumMember] None = 0,
        [EnumMember] LowLevel = 1,
        [EnumMember] EmptyReservoir = 2,
        [EnumMember] LowPressure = 4,
        [EnumMember] PressureBeforeCycle = 8,
        /// <summary>
        /// In SingleLineV2_0ProcessError the same bit 0x10 is BadWiring, and bits 0x40 and 0x80
        /// also have other names there.
        /// </summary>
        [EnumMember] PressureSwitch = 0x10,
        [EnumMember] BuzzerDisabled = 0x20,
        [EnumMember] AutoBleedExecuted = 0x40,
        [EnumMember] AutoBleedStatus = 0x80
    }

    /// <summary>
    /// All sixteen bits from 1 to 0x8000 are named, so every bit of a raw settings word maps to a
    /// member.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SingleLineV1_3Settings : ushort
    {
        [EnumMember] AutoPowerSupply = 1,
        [EnumMember] PowerSupply12V = 2,
        [EnumMember] FinishPumpCycle = 4,
        [EnumMember] ResumeIntervalPowerOn = 8,
        [EnumMember] PulseInputPullUp = 0x10,
        [EnumMember] LampSystemErrors = 0x20,
        [EnumMember] LampEnabled = 0x40,
        [EnumMember] BuzzerEnabled = 0x80,
        [EnumMember] BuzzerSytemErrors = 0x100,
        [EnumMember] IntervalIgnoreIgnition = 0x200,
        [EnumMember] EnablePressureSwitchDetect = 0x400,
        [EnumMember] EnablePumpStop = 0x800,
        [EnumMember] EnableBuzzerControl = 0x1000,
        [EnumMember] EnableLampAcknowledge = 0x2000,
        [EnumMember] DisableFastLampProtection = 0x4000,
        [EnumMember] DisableMotorCurrentDelay = 0x8000
    }

    [DataContract]
    [Flags]
    public enum SingleLineV1_3SystemError : ushort
    {
        [EnumMember] None = 0,
        /// <summary>
        /// Marked Obsolete, so code that names it gets a warning, but a raw value with bit 0x1
        /// still converts to this name. In SingleLineV2_0SystemError that bit is ValveOvercurrent.
        /// </summary>
        [EnumMember]
        [Obsolete]
        MotorHighCurrent = 1,
        [EnumMember] MotorOvercurrent = 2,
        [EnumMember] MotorOpenLoad = 4,
        [EnumMember] LampOvercurrent = 8,
        [EnumMember] SystemFault = 0x10,
        [EnumMember] LampOpenLoad = 0x20,
        [EnumMember] Overvoltage = 0x40,
        [EnumMember] LowVoltage = 0x80,
        [EnumMember]
        [Obsolete]
        ChecksumFlash = 0x100,
        [EnumMember] ChecksumNV = 0x200,
        [EnumMember] ChecksumErrorCounters = 0x400,
        [EnumMember] LowBattery = 0x800,
        [EnumMember] RTC = 0x1000,
        [EnumMember] EepromWriteUnfinished = 0x2000,
        [EnumMember] WatchdogReset = 0x4000,
        /// <summary>
        /// In the V2_0 set this bit, 0x8000, is PowerMismatch.
        /// </summary>
        [EnumMember] PumpConnection = 0x8000
    }

    [DataContract]
    [Flags]
    public enum SingleLineV2_0ProcessError : byte
    {
        [EnumMember] None = 0,
        [EnumMember] LowLevel = 1,
        [EnumMember] EmptyReservoir = 2,
        [EnumMember] LowPressure = 4,
        [EnumMember] PressureBeforeCycle = 8,
        [EnumMember] BadWiring = 0x10,
        [EnumMember] BuzzerDisabled = 0x20,
        [EnumMember] PumpStopped = 0x40,
        [EnumMember] TimerBActive = 0x80
    }

    /// <summary>
    /// Unlike SingleLineV1_3Settings, bit 0x4000 has no member here, and bits 0x20 and 0x100 carry
    /// different names, so a V1_3 settings word cast to this type reads differently.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SingleLineV2_0Settings : ushort
    {
        [EnumMember] AutoPowerSupply = 1,
        [EnumMember] PowerSupply12V = 2,
        [EnumMember] FinishPumpCycle = 4,
        [EnumMember] ResumeIntervalPowerOn = 8,
        [EnumMember] PulseInputPullUp = 0x10,
        [EnumMember] LowLevelWarningDisabled = 0x20,
        [EnumMember] LampEnabled = 0x40,
        [EnumMember] BuzzerEnabled = 0x80,
        [EnumMember] EnableEmptyLowLevel = 0x100,
        [EnumMember] IntervalIgnoreIgnition = 0x200,
        [EnumMember] EnablePressureSwitchDetect = 0x400,
        [EnumMember] EnablePumpStop = 0x800,
        [EnumMember] EnableBuzzerControl = 0x1000,
        [EnumMember] EnableLampAcknowledge = 0x2000,
        [EnumMember] DisableMotorCurrentDelay = 0x8000
    }

    /// <summary>
    /// Only the low three bits are named, although the type is a ushort.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SingleLineV2_0SettingsEx : ushort
    {
        [EnumMember] ResetLampAfterIgnitionOff = 1,
        [EnumMember] DisableLampPowerOn = 2,
        [EnumMember] DisableLampIgnition = 4
    }

    [DataContract]
    [Flags]
    public enum SingleLineV2_0SystemError : ushort
    {
        [EnumMember] None = 0,
        [EnumMember] ValveOvercurrent = 1,
        [EnumMember] MotorOvercurrent = 2,
        [EnumMember] MotorOpenLoad = 4,
        [EnumMember] LampOvercurrent = 8,
        [EnumMember] SystemFault = 0x10,
        [EnumMember] LampOpenLoad = 0x20,
        [EnumMember] Overvoltage = 0x40,
        [EnumMember] LowVoltage = 0x80,
        [EnumMember] [Obsolete] ChecksumFlash = 0x100,
        [EnumMember] ChecksumNV = 0x200,
        [EnumMember] ChecksumErrorCounters = 0x400,
        [EnumMember] LowBattery = 0x800,
        [EnumMember] RTC = 0x1000,
        [EnumMember] EepromWriteUnfinished = 0x2000,
        [EnumMember] WatchdogReset = 0x4000,
        [EnumMember] PowerMismatch = 0x8000
    }
}
