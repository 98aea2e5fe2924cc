/*
 * Output flags in the low three bits of a byte; None (zero) means no output set.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum EcoPlusOutputStatus : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Motor = 0x01,
        [EnumMember]
        Lamp = 0x02,
        [EnumMember]
        Lcd = 0x04
    }
}
