using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An event of a GILP device: the time stamp (4 bytes), minutes since the production date
    /// (GilpDevice.ProductionDateParameter), before the clock correction.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public class GilpEventRecord : HistoryRecord
    {
        [DataMember(Name = "Timestamp")]
        private readonly uint _timestamp;

        internal GilpEventRecord()
        {
        }

        /// <summary>
        /// Minutes since the production date of the device.
        /// </summary>
        public uint Timestamp { get { return _timestamp; } }

        /// <summary>
        /// A slot that was never written (zero) or is erased (all bits set).
        /// </summary>
        public override bool IsEmpty { get { return _timestamp == 0 || _timestamp == uint.MaxValue; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GilpEventRecord;
            return record != null && base.Equals(record) && _timestamp == record._timestamp;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _timestamp);
        }
    }
}
