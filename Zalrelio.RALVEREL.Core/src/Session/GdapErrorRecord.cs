using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An error period of a GDAP device: start and end (4 bytes each, seconds since
    /// GdapDevice.ProductionDateBase) and the number of occurrences (2 bytes). An error without end is
    /// still pending.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GdapErrorRecord : HistoryRecord
    {
        [DataMember(Name = "StartTimestamp")]
        private readonly uint _startTimestamp;
        [DataMember(Name = "EndTimestamp")]
        private readonly uint _endTimestamp;
        [DataMember(Name = "Count")]
        private readonly ushort _count;

        internal GdapErrorRecord()
        {
        }

        /// <summary>
        /// Seconds since GdapDevice.ProductionDateBase when the error occurred.
        /// </summary>
        public uint StartTimestamp { get { return _startTimestamp; } }
        /// <summary>
        /// Seconds since GdapDevice.ProductionDateBase when the error ended; zero while it is pending.
        /// </summary>
        public uint EndTimestamp { get { return _endTimestamp; } }
        /// <summary>
        /// Occurrences of the error in this period.
        /// </summary>
        public ushort Count { get { return _count; } }

        public bool IsPending { get { return _endTimestamp == 0; } }

        /// <summary>
        /// A slot that was never written (zero) or is erased (all bits set).
        /// </summary>
        public override bool IsEmpty { get { return _startTimestamp == 0 || _startTimestamp == uint.MaxValue; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GdapErrorRecord;
            return record != null && base.Equals(record) && _startTimestamp == record._startTimestamp && _endTimestamp == record._endTimestamp && _count == record._count;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}, {2}, {3}", base.ToString(provider), _startTimestamp, _endTimestamp, _count);
        }
    }
}
