using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The J1939 state of a Twin3 CAN interface: claim state (1 byte), source address (1 byte), pending
    /// faults (4 bytes), transmit and receive error counters (1 byte each).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3CanJ1939Status
    {
        [DataMember(Name = "ClaimState")]
        private readonly Twin3CanJ1939ClaimState _claimState;
        [DataMember(Name = "SourceAddress")]
        private readonly byte _sourceAddress;
        [DataMember(Name = "PendingFaults")]
        private readonly uint _pendingFaults;
        [DataMember(Name = "Tec")]
        private readonly byte _tec;
        [DataMember(Name = "Rec")]
        private readonly byte _rec;

        /// <summary>
        /// State of the J1939 address claim.
        /// </summary>
        public Twin3CanJ1939ClaimState ClaimState { get { return _claimState; } }
        /// <summary>
        /// The claimed source address.
        /// </summary>
        public byte SourceAddress { get { return _sourceAddress; } }
        /// <summary>
        /// The diagnostic trouble codes pending, one bit each.
        /// </summary>
        public uint PendingFaults { get { return _pendingFaults; } }
        /// <summary>
        /// Transmit error counter of the CAN controller.
        /// </summary>
        public byte Tec { get { return _tec; } }
        /// <summary>
        /// Receive error counter of the CAN controller.
        /// </summary>
        public byte Rec { get { return _rec; } }
    }
}
