using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Oil delivered by an Oilmaster3: after the header the total delivered (4 bytes, cc) and the total
    /// distance (4 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public class Oilmaster3OilDeliveredEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "TotalDelivered")]
        private readonly uint _totalDelivered;
        [DataMember(Name = "TotalDistance")]
        private readonly uint _totalDistance;

        internal Oilmaster3OilDeliveredEventRecord()
        {
        }

        /// <summary>
        /// Total oil delivered in cc.
        /// </summary>
        public uint TotalDelivered { get { return _totalDelivered; } }
        /// <summary>
        /// Total distance in km or miles.
        /// </summary>
        public uint TotalDistance { get { return _totalDistance; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3OilDeliveredEventRecord;
            return record != null && base.Equals(record) && _totalDelivered == record._totalDelivered && _totalDistance == record._totalDistance;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}, {2}", base.ToString(provider), _totalDelivered, _totalDistance);
        }
    }
}
