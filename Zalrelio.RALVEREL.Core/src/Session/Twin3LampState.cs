/*
 * Lamp state byte from 1 to 6, not flags; zero has no member, so default(Twin3LampState) has no
 * name.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3LampState : byte
    {
        [EnumMember] User = 0x01,
        [EnumMember] Auto = 0x02,
        [EnumMember] LowLevel = 0x03,
        [EnumMember] Manual = 0x04,
        [EnumMember] WelvaliaB = 0x05,
        [EnumMember] WelvaliaN = 0x06
    }
}
