using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Oil delivered by an Oilmaster3 from firmware 1.3: the totals followed by the total engine
    /// running time (4 bytes, seconds).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3V1_3_0OilDeliveredEventRecord : Oilmaster3OilDeliveredEventRecord
    {
        [DataMember(Name = "TotalEngineRunningTime")]
        private readonly uint _totalEngineRunningTime;

        internal Oilmaster3V1_3_0OilDeliveredEventRecord()
        {
        }

        /// <summary>
        /// Total engine running time in seconds.
        /// </summary>
        public uint TotalEngineRunningTime { get { return _totalEngineRunningTime; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3V1_3_0OilDeliveredEventRecord;
            return record != null && base.Equals(record) && _totalEngineRunningTime == record._totalEngineRunningTime;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _totalEngineRunningTime);
        }
    }
}
