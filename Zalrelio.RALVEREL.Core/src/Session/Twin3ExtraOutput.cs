/*
 * Output command byte: On is 1, Off is 2, and 0 is unnamed.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Twin3ExtraOutput : byte
    {
        [EnumMember] On = 0x01,
        [EnumMember] Off = 0x02
    }
}
