/*
 * Same values as EcoPlusOperatingMode: Automatic is zero, Manual is 0x11.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum InclinoOperatingMode : byte
    {
        [EnumMember]
        Automatic = 0x00,
        [EnumMember]
        Manual = 0x11
    }
}
