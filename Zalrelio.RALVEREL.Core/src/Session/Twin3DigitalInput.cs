using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of a digital input: flags (1 byte) and debounce state (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3DigitalInput
    {
        [DataMember(Name = "Flags")]
        private readonly Twin3DigInpFlags _flags;
        [DataMember(Name = "State")]
        private readonly Twin3DigInpState _state;

        public Twin3DigInpFlags Flags { get { return _flags; } }
        public Twin3DigInpState State { get { return _state; } }
    }
}
