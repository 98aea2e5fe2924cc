/*
 * Session state byte: Started is 1, Stopped is 2, and 0 is unnamed.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3SprocketSessionState : byte
    {
        [EnumMember] Started = 1,
        [EnumMember] Stopped = 2
    }
}
