/*
 * Test mode byte; Normal is zero, while Recessive and Dominant match GreenCanCanBusState values.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanCanTestMode : byte
    {
        [EnumMember]
        Normal = 0x00,
        [EnumMember]
        Recessive = 0x01,
        [EnumMember]
        Dominant = 0x02
    }
}
