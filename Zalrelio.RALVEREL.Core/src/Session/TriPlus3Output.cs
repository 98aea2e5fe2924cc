using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of an output: flags (2 bytes) and control state (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct TriPlus3Output
    {
        [DataMember(Name = "Flags")]
        private readonly TriPlus3OutputFlags _flags;
        [DataMember(Name = "State")]
        private readonly TriPlus3OutputState _state;

        public TriPlus3OutputFlags Flags { get { return _flags; } }
        public TriPlus3OutputState State { get { return _state; } }
    }
}
