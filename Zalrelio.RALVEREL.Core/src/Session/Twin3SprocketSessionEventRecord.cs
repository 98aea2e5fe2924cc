using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: the new state of the sprocket session.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3SprocketSessionEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "State")]
        private readonly Twin3SprocketSessionState _state;

        internal Twin3SprocketSessionEventRecord()
        {
        }

        /// <summary>
        /// The new state of the sprocket session.
        /// </summary>
        public Twin3SprocketSessionState State { get { return _state; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3SprocketSessionEventRecord;
            return record != null && base.Equals(record) && _state == record._state;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _state);
        }
    }
}
