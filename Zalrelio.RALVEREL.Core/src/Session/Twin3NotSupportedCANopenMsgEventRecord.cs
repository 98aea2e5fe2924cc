using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: the CANopen function code of the message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3NotSupportedCANopenMsgEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "FunctionCode")]
        private readonly byte _functionCode;

        internal Twin3NotSupportedCANopenMsgEventRecord()
        {
        }

        /// <summary>
        /// The CANopen function code of the message.
        /// </summary>
        public byte FunctionCode { get { return _functionCode; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3NotSupportedCANopenMsgEventRecord;
            return record != null && base.Equals(record) && _functionCode == record._functionCode;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _functionCode);
        }
    }
}
