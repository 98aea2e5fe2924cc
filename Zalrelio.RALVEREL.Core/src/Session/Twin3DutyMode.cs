/*
 * Duty mode byte from 1 to 3; zero, the default, has no name.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3DutyMode : byte
    {
        [EnumMember] HeavyDuty = 1,
        [EnumMember] MediumDuty = 2,
        [EnumMember] LightDuty = 3
    }
}
