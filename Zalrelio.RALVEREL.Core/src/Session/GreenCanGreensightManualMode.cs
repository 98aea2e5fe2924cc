/*
 * Manual-mode flags: Out1 to Out4 in bits 0 to 3, None at zero.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum GreenCanGreensightManualMode : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Out1 = 0x01,
        [EnumMember]
        Out2 = 0x02,
        [EnumMember]
        Out3 = 0x04,
        [EnumMember]
        Out4 = 0x08,
        /// <summary>
        /// Manual (0x10) is separate from the output bits, so Manual | Out2 is 0x12.
        /// </summary>
        [EnumMember]
        Manual = 0x10
    }
}
