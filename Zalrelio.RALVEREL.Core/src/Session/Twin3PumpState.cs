/*
 * Pump state byte with one value per state rather than bits. Values 0 to 23 run without gaps, 24
 * has no member, and the last two are 25 and 26.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3PumpState : byte
    {
        [EnumMember] Init = 0,
        [EnumMember] Pause = 1,
        [EnumMember] Start = 2,
        [EnumMember] GetInputs = 3,
        [EnumMember] Valve1 = 4,
        [EnumMember] Pump1 = 5,
        [EnumMember] Pump2 = 6,
        [EnumMember] KeepPressure = 7,
        [EnumMember] Valve2 = 8,
        [EnumMember] PressureRelease = 9,
        [EnumMember] UpdateErrors0 = 10,
        [EnumMember] UpdateErrors1 = 11,
        [EnumMember] UpdateErrors2 = 12,
        [EnumMember] UpdateErrors3 = 13,
        [EnumMember] UpdateErrors4 = 14,
        [EnumMember] UpdateErrors5 = 15,
        [EnumMember] UpdateErrors6 = 16,
        [EnumMember] UpdateErrors7 = 17,
        /// <summary>
        /// Obsolete members still compile but give warnings where used, and values 18 to 22 still
        /// cast to a named member.
        /// </summary>
        [Obsolete] [EnumMember] ManualValve1 = 18,
        [Obsolete] [EnumMember] ManualValve2 = 19,
        [Obsolete] [EnumMember] ManualValveOff = 20,
        [Obsolete] [EnumMember] ManualPumpOn = 21,
        [Obsolete] [EnumMember] ManualPumpOff = 22,
        [EnumMember] ManualSetOutputs = 23,
        [EnumMember] Valve1Pre = 25,
        [EnumMember] Valve2Pre = 26
    }
}
