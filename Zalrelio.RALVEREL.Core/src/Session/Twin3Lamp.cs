using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The state of the lamp: what drives it, its current action and the actions pending (1 byte each), and its
    /// timer (2 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3Lamp
    {
        [DataMember(Name = "State")]
        private readonly Twin3LampState _state;
        [DataMember(Name = "Action")]
        private readonly Twin3LampAction _action;
        [DataMember(Name = "Pending")]
        private readonly Twin3LampPending _pending;
        [DataMember(Name = "Timer")]
        private readonly ushort _timer;

        public Twin3LampState State { get { return _state; } }
        public Twin3LampAction Action { get { return _action; } }
        public Twin3LampPending Pending { get { return _pending; } }

        /// <summary>
        /// The lamp timer, in seconds.
        /// </summary>
        public ushort Timer { get { return _timer; } }
    }
}
