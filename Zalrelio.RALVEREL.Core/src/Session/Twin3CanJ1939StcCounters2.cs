/*
 * Holds eight one-byte counters taken as one 8-byte block. Pack = 1 with sequential layout leaves
 * no padding, so Byte1 is at offset 0 and Byte8 at offset 7. The readonly fields have no
 * constructor to set them; marshaling or data contract deserialization fills them.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Occurrence counters (1 byte each) of diagnostic trouble codes of a Twin3 J1939 interface, part 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3CanJ1939StcCounters2
    {
        /// <summary>
        /// Declaration order fixes each counter's offset, and the DataMember names keep the
        /// serialized names stable; each counter ranges 0 to 255.
        /// </summary>
        [DataMember(Name = "Byte1")]
        private readonly byte _byte1;
        [DataMember(Name = "Byte2")]
        private readonly byte _byte2;
        [DataMember(Name = "Byte3")]
        private readonly byte _byte3;
        [DataMember(Name = "Byte4")]
        private readonly byte _byte4;
        [DataMember(Name = "Byte5")]
        private readonly byte _byte5;
        [DataMember(Name = "Byte6")]
        private readonly byte _byte6;
        [DataMember(Name = "Byte7")]
        private readonly byte _byte7;
        [DataMember(Name = "Byte8")]
        private readonly byte _byte8;

        /// <summary>
        /// These return the stored bytes unchanged; a default instance gives zero for every
        /// counter.
        /// </summary>
        public byte Byte1 { get { return _byte1; } }
        public byte Byte2 { get { return _byte2; } }
        public byte Byte3 { get { return _byte3; } }
        public byte Byte4 { get { return _byte4; } }
        public byte Byte5 { get { return _byte5; } }
        public byte Byte6 { get { return _byte6; } }
        public byte Byte7 { get { return _byte7; } }
        public byte Byte8 { get { return _byte8; } }
    }
}
