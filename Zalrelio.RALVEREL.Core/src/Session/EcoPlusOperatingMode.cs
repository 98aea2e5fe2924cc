/*
 * Byte operating mode; Manual is 0x11, not 1, so values are not sequential.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum EcoPlusOperatingMode : byte
    {
        [EnumMember]
        Automatic = 0x00,
        [EnumMember]
        Manual = 0x11
    }
}
