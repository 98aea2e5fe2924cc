/*
 * Parameter set selector byte from 0 to 3; Manual, being 0, is the default.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3ParameterSet : byte
    {
        [EnumMember] Manual = 0,
        [EnumMember] Customer = 1,
        [EnumMember] Factory = 2,
        [EnumMember] Flash = 3
    }
}
