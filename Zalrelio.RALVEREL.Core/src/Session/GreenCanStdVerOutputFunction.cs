/*
 * Output function byte with two values; zero is NotUsed.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanStdVerOutputFunction : byte
    {
        [EnumMember]
        NotUsed = 0x00,
        [EnumMember]
        Digital = 0x01
    }
}
