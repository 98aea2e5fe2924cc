using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A generic GreenCan event: the event type (1 byte) after the header.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GreenCanGenericEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "EventType")]
        private readonly GreenCanGenericEvent _eventType;

        internal GreenCanGenericEventRecord()
        {
        }

        /// <summary>
        /// The kind of the generic event.
        /// </summary>
        public GreenCanGenericEvent EventType { get { return _eventType; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GreenCanGenericEventRecord;
            return record != null && base.Equals(record) && _eventType == record._eventType;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _eventType);
        }
    }
}
