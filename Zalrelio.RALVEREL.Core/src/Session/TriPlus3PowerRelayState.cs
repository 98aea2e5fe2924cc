/*
 * Relay state held in one byte; Off is zero and therefore the default value.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum TriPlus3PowerRelayState : byte
    {
        [EnumMember] Off = 0,
        [EnumMember] On12V = 1,
        [EnumMember] On24V = 2
    }
}
