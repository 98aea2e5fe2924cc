using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A generic Oilmaster3 event: after the header 11 bytes of event data, of which the first is the
    /// event type and the rest its data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3GenericEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "EventType")]
        private readonly Oilmaster3GenericEvent _eventType;
        [DataMember(Name = "Data")]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        private readonly byte[] _data;

        internal Oilmaster3GenericEventRecord()
        {
        }

        /// <summary>
        /// The kind of the generic event.
        /// </summary>
        public Oilmaster3GenericEvent EventType { get { return _eventType; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3GenericEventRecord;
            return record != null && base.Equals(record) && _eventType == record._eventType && StructuralComparisons.StructuralEqualityComparer.Equals(_data, record._data);
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _eventType);
        }
    }
}
