/*
 * Bus state byte; Unknown at zero is what an unset value reads as.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanCanBusState : byte
    {
        [EnumMember]
        Unknown = 0x00,
        [EnumMember]
        Recessive = 0x01,
        [EnumMember]
        Dominant = 0x02
    }
}
