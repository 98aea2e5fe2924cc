/*
 * Greensight error flags in a 16-bit field, one bit per member from 0x0001 to 0x2000, with None at
 * zero. The top two bits, 0x4000 and 0x8000, have no member, so a value with them set prints as a
 * number.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum GreenCanGreensightErrors : ushort
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Timeout = 0x0001,
        /// <summary>
        /// OvercurrentOutput1 to 5 take five consecutive bits, 0x0002 to 0x0020; output n is 1
        /// &lt;&lt; n, e.g. output 3 is 0x0008.
        /// </summary>
        [EnumMember]
        OvercurrentOutput1 = 0x0002,
        [EnumMember]
        OvercurrentOutput2 = 0x0004,
        [EnumMember]
        OvercurrentOutput3 = 0x0008,
        [EnumMember]
        OvercurrentOutput4 = 0x0010,
        [EnumMember]
        OvercurrentOutput5 = 0x0020,
        [EnumMember]
        CanBus = 0x0040,
        [EnumMember]
        Greensight = 0x0080,
        [EnumMember]
        AllLampsOn = 0x0100,
        [EnumMember]
        NoCommand = 0x0200,
        [EnumMember]
        WindPhenomena = 0x0400,
        [EnumMember]
        InvalidCommand = 0x0800,
        [EnumMember]
        TooManyObjects = 0x1000,
        [EnumMember]
        CycleCounter = 0x2000
    }
}
