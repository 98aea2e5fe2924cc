using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of an output: flags (2 bytes) and control state (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct OnePlusOutput
    {
        [DataMember(Name = "Flags")]
        private readonly OnePlusOutputFlags _flags;
        [DataMember(Name = "State")]
        private readonly OnePlusOutputState _state;

        public OnePlusOutputFlags Flags { get { return _flags; } }
        public OnePlusOutputState State { get { return _state; } }
    }
}
