using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: the fast automatic cycles still to run.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3FastAutomaticCyclesEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "Remaining")]
        private readonly byte _remaining;

        internal Twin3FastAutomaticCyclesEventRecord()
        {
        }

        /// <summary>
        /// The fast automatic cycles still to run.
        /// </summary>
        public byte Remaining { get { return _remaining; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3FastAutomaticCyclesEventRecord;
            return record != null && base.Equals(record) && _remaining == record._remaining;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _remaining);
        }
    }
}
