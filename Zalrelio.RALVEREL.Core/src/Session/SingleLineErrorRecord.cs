using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An error record of a SingleLine device, read from error memory: the time stamp (4 bytes) and the
    /// cycle (2 bytes), followed by the error flags of the firmware version.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public abstract class SingleLineErrorRecord : HistoryRecord
    {
        [DataMember(Name = "Timestamp")]
        private readonly uint _timestamp;
        [DataMember(Name = "Cycle")]
        private readonly ushort _cycle;

        internal SingleLineErrorRecord()
        {
        }

        /// <summary>
        /// Seconds since GilpDevice.ProductionDateBase; SingleLineDevice.InvalidTimestamp when the clock was not set.
        /// </summary>
        public uint Timestamp { get { return _timestamp; } }
        /// <summary>
        /// The pump cycle in which the errors were recorded.
        /// </summary>
        public ushort Cycle { get { return _cycle; } }

        /// <summary>
        /// A slot that was never written (zero) or is erased (all bits set).
        /// </summary>
        public override bool IsEmpty { get { return _timestamp == 0 || _timestamp == uint.MaxValue; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as SingleLineErrorRecord;
            return record != null && base.Equals(record) && _timestamp == record._timestamp && _cycle == record._cycle;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}, {2}", base.ToString(provider), _timestamp, _cycle);
        }
    }
}
