/*
 * Input function byte: NotUsed is zero, AnalogOrDigital one, Kline two.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanStdVerInputFunction : byte
    {
        [EnumMember]
        NotUsed = 0x00,
        [EnumMember]
        AnalogOrDigital = 0x01,
        [EnumMember]
        Kline = 0x02
    }
}
