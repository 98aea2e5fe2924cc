using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Message counters of a Twin3 J1939 interface (4 bytes each).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3CanJ1939Counters
    {
        [DataMember(Name = "Vls1RequestsReceived")]
        private readonly uint _vls1RequestsReceived;
        [DataMember(Name = "Vls2Transmitted")]
        private readonly uint _vls2Transmitted;

        /// <summary>
        /// Requests received for the VLS1 message.
        /// </summary>
        public uint Vls1RequestsReceived { get { return _vls1RequestsReceived; } }
        /// <summary>
        /// VLS2 messages transmitted.
        /// </summary>
        public uint Vls2Transmitted { get { return _vls2Transmitted; } }
    }
}
