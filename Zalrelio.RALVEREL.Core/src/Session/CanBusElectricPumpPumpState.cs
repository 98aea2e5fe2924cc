/*
 * Byte-valued pump state codes, serialized by data contract. They are plain values, not flags, so
 * one value names one state and values are not combined. Init is 0x00, so an unset field reads as
 * Init.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum CANBusElectricPumpPumpState : byte
    {
        [EnumMember]
        Init = 0x00,
        [EnumMember]
        Pause = 0x01,
        [EnumMember]
        Start = 0x02,
        [EnumMember]
        GetInputs = 0x03,
        [EnumMember]
        Valve1 = 0x04,
        [EnumMember]
        Pump1 = 0x05,
        [EnumMember]
        Pump2 = 0x06,
        [EnumMember]
        KeepPressure = 0x07,
        [EnumMember]
        Valve2 = 0x08,
        [EnumMember]
        PressureRelease = 0x09,
        [EnumMember]
        UpdateErrors0 = 0x0A,
        [EnumMember]
        UpdateErrors1 = 0x0B,
        [EnumMember]
        UpdateErrors2 = 0x0C,
        [EnumMember]
        UpdateErrors3 = 0x0D,
        [EnumMember]
        UpdateErrors4 = 0x0E,
        [EnumMember]
        UpdateErrors5 = 0x0F,
        [EnumMember]
        UpdateErrors6 = 0x10,
        [EnumMember]
        UpdateErrors7 = 0x11,
        /// <summary>
        /// The five Obsolete manual members (0x12 to 0x16) still carry EnumMember, so they stay
        /// part of the contract; code that uses them gets Obsolete warnings.
        /// </summary>
        [EnumMember]
        [Obsolete]
        ManualValve1 = 0x12,
        [EnumMember]
        [Obsolete]
        ManualValve2 = 0x13,
        [EnumMember]
        [Obsolete]
        ManualValveOff = 0x14,
        [EnumMember]
        [Obsolete]
        ManualPumpOn = 0x15,
        [EnumMember]
        [Obsolete]
        ManualPumpOff = 0x16,
        [EnumMember]
        ManualSetOutputs = 0x17,
        /// <summary>
        /// No member has 0x18, so a raw 0x18 cast to this type has no name and ToString returns the
        /// number.
        /// </summary>
        [EnumMember]
        Valve1Pre = 0x19,
        [EnumMember]
        Valve2Pre = 0x1A
    }
}
