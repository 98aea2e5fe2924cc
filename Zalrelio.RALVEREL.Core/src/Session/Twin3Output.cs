using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of an output: flags (2 bytes) and control state (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3Output
    {
        [DataMember(Name = "Flags")]
        private readonly Twin3OutputFlags _flags;
        [DataMember(Name = "State")]
        private readonly Twin3OutputState _state;

        public Twin3OutputFlags Flags { get { return _flags; } }
        public Twin3OutputState State { get { return _state; } }
    }
}
