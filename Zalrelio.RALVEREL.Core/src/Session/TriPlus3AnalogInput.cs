using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of an analog input: flags (1 byte) and level state (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct TriPlus3AnalogInput
    {
        [DataMember(Name = "Flags")]
        private readonly TriPlus3AnInpFlags _flags;
        [DataMember(Name = "State")]
        private readonly TriPlus3AnInpState _state;

        public TriPlus3AnInpFlags Flags { get { return _flags; } }
        public TriPlus3AnInpState State { get { return _state; } }
    }
}
