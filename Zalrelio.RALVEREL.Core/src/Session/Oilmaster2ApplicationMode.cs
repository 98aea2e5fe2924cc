/*
 * Application mode byte, sequential from 0x00 to 0x04; External is zero and the default.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Oilmaster2ApplicationMode : byte
    {
        [EnumMember]
        External = 0x00,
        [EnumMember]
        ExternalML = 0x01,
        [EnumMember]
        Ignition = 0x02,
        [EnumMember]
        Neutral = 0x03,
        [EnumMember]
        Interval = 0x04,
    }
}
