/*
 * Byte application type; SquarellAndPulseDivider at zero is the default value.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanApplicationType : byte
    {
        [EnumMember]
        SquarellAndPulseDivider = 0x00,
        [EnumMember]
        Standard = 0x01
    }
}
