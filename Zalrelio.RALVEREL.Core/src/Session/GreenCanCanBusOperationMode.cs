/*
 * Byte CAN bus operation mode, sequential from 0x00 to 0x05. Disabled is zero, so a default value
 * reads as Disabled.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanCanBusOperationMode : byte
    {
        [EnumMember]
        Disabled = 0x00,
        [EnumMember]
        Can1Only = 0x01,
        [EnumMember]
        Can1ToCan2 = 0x02,
        [EnumMember]
        Can2ToCan1 = 0x03,
        [EnumMember]
        ViceVersaAll = 0x04,
        [EnumMember]
        ViceVersa = 0x05
    }
}
