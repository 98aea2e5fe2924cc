using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: the new state of the input.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3AnalogInputEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "State")]
        private readonly Twin3AnInpState _state;

        internal Twin3AnalogInputEventRecord()
        {
        }

        /// <summary>
        /// The new state of the input.
        /// </summary>
        public Twin3AnInpState State { get { return _state; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3AnalogInputEventRecord;
            return record != null && base.Equals(record) && _state == record._state;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _state);
        }
    }
}
