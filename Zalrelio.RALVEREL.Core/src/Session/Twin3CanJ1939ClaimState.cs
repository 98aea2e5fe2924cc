/*
 * J1939 claim state byte with values 0 to 4; NotUsed, being 0, is also the default value.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3CanJ1939ClaimState : byte
    {
        [EnumMember] NotUsed = 0, // Only used in EXTRAIO options
        [EnumMember] PowerUp = 1,
        [EnumMember] WaitContention = 2,
        [EnumMember] Successful = 3,
        [EnumMember] CannotClaim = 4
    }
}
