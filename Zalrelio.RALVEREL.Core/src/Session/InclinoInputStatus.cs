/*
 * Input flags in the low three bits; with no zero member, an empty set prints as 0.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum InclinoInputStatus : byte
    {
        [EnumMember]
        InternalLamp = 0x01,
        [EnumMember]
        ExternalFillCommand = 0x02,
        [EnumMember]
        ExternalIgnition = 0x04
    }
}
