/*
 * Open-load detection mode byte; Disabled is zero, so a default value reads as Disabled.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanStdVerOpenLoadDetection : byte
    {
        [EnumMember]
        Disabled = 0x00,
        [EnumMember]
        Continuous = 0x01,
        [EnumMember]
        Pulsed = 0x02
    }
}
