/*
 * Lamp action byte numbered 0 to 11 without gaps. Each value is one action rather than a bit, so
 * actions are not combined, and Idle, being 0, is the default.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3LampAction : byte
    {
        [EnumMember] Idle = 0,
        [EnumMember] UserDutyMode = 1,
        [EnumMember] BlinkCode = 2,
        [EnumMember] SingleTest = 3,
        [EnumMember] MultipleTest = 4,
        [EnumMember] Off = 5,
        [EnumMember] PumpFailure = 6,
        [EnumMember] LowLevel = 7,
        [EnumMember] PressureFailure = 8,
        [EnumMember] PUDutyMode = 9,
        [EnumMember] ManualOn = 10,
        [EnumMember] ManualOff = 11
    }
}
