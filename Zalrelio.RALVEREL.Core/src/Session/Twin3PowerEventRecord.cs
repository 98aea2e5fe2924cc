using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: why the power was switched (on flag, reset and shutdown cause).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3PowerEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "Cause")]
        private readonly Twin3PowerReason _cause;

        internal Twin3PowerEventRecord()
        {
        }

        /// <summary>
        /// Why the power was switched (on flag, reset and shutdown cause).
        /// </summary>
        public Twin3PowerReason Cause { get { return _cause; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3PowerEventRecord;
            return record != null && base.Equals(record) && _cause == record._cause;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _cause);
        }
    }
}
