/*
 * Greensight version byte; its zero member has the same name as GreenCanApplicationType's zero
 * member.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanGreensightVersion : byte
    {
        [EnumMember]
        SquarellAndPulseDivider = 0x00,
        [EnumMember]
        SquarellAndPulseEnhancement = 0x01
    }
}
