using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An event of a GILP device with sub-minute resolution: the time stamp (4 bytes, minutes since
    /// the production date) and the index within that minute (2 bytes, steps of 200 ms).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public class GilpHighResolutionEventRecord : HistoryRecord
    {
        [DataMember(Name = "Timestamp")]
        private readonly uint _timestamp;
        [DataMember(Name = "Index")]
        private readonly ushort _index;

        internal GilpHighResolutionEventRecord()
        {
        }

        /// <summary>
        /// Minutes since the production date of the device.
        /// </summary>
        public uint Timestamp { get { return _timestamp; } }
        /// <summary>
        /// Steps of 200 ms within the minute.
        /// </summary>
        public ushort Index { get { return _index; } }

        /// <summary>
        /// A slot that was never written (zero) or is erased (all bits set).
        /// </summary>
        public override bool IsEmpty { get { return _timestamp == 0 || _timestamp == uint.MaxValue; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GilpHighResolutionEventRecord;
            return record != null && base.Equals(record) && _timestamp == record._timestamp && _index == record._index;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}, {2}", base.ToString(provider), _timestamp, _index);
        }
    }
}
