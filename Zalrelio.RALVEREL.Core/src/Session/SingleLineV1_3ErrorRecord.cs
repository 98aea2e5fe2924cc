using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An error record of SingleLine firmware 1.3: system errors (2 bytes) and process errors (1 byte)
    /// after the time stamp and cycle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class SingleLineV1_3ErrorRecord : SingleLineErrorRecord
    {
        [DataMember(Name = "SystemErrors")]
        private readonly SingleLineV1_3SystemError _systemErrors;
        [DataMember(Name = "ProcessErrors")]
        private readonly SingleLineV1_3ProcessError _processErrors;

        internal SingleLineV1_3ErrorRecord()
        {
        }

        /// <summary>
        /// The system errors pending.
        /// </summary>
        public SingleLineV1_3SystemError SystemErrors { get { return _systemErrors; } }
        /// <summary>
        /// The process errors pending.
        /// </summary>
        public SingleLineV1_3ProcessError ProcessErrors { get { return _processErrors; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as SingleLineV1_3ErrorRecord;
            return record != null && base.Equals(record) && _systemErrors == record._systemErrors && _processErrors == record._processErrors;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}, {2}", base.ToString(provider), _systemErrors, _processErrors);
        }
    }
}
