/*
 * Flags for inverted outputs: Out1 to Out4 sit at bits 0 to 3 (Out n = 1 << (n - 1)), and None is
 * zero.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum GreenCanGreensightInvertedOutputs : byte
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
        Out4 = 0x08
    }
}
