using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of a digital input: flags (1 byte), debounce state (1 byte) and the time since the
    /// last state change in milliseconds (2 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct OnePlusDigitalInput
    {
        [DataMember(Name = "Flags")]
        private readonly OnePlusDigInpFlags _flags;
        [DataMember(Name = "State")]
        private readonly OnePlusDigInpState _state;
        [DataMember(Name = "StateChangedElapsedTimeMs")]
        private readonly ushort _stateChangedElapsedTimeMs;

        public OnePlusDigInpFlags Flags { get { return _flags; } }
        public OnePlusDigInpState State { get { return _state; } }
        public int StateChangedElapsedTimeMs { get { return _stateChangedElapsedTimeMs; } }
    }
}
