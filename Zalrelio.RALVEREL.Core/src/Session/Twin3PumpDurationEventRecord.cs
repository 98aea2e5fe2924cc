using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with 2 bytes of data: the pump duration in seconds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3PumpDurationEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "Duration")]
        private readonly ushort _duration;

        internal Twin3PumpDurationEventRecord()
        {
        }

        /// <summary>
        /// The pump duration in seconds.
        /// </summary>
        public ushort Duration { get { return _duration; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3PumpDurationEventRecord;
            return record != null && base.Equals(record) && _duration == record._duration;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _duration);
        }
    }
}
