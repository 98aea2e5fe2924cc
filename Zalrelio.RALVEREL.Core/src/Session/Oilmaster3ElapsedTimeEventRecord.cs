using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An Oilmaster3 event with an elapsed time (2 bytes, seconds) after the header.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3ElapsedTimeEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "Time")]
        private readonly ushort _time;

        internal Oilmaster3ElapsedTimeEventRecord()
        {
        }

        /// <summary>
        /// Elapsed time in seconds.
        /// </summary>
        public ushort Time { get { return _time; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3ElapsedTimeEventRecord;
            return record != null && base.Equals(record) && _time == record._time;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _time);
        }
    }
}
