using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An Oilmaster3 event with one 2-byte value after the header (oil level or number of injections).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3OilLevelEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "OilLevel")]
        private readonly ushort _oilLevel;

        internal Oilmaster3OilLevelEventRecord()
        {
        }

        /// <summary>
        /// The oil level (percent) or the number of injections of the event.
        /// </summary>
        public ushort OilLevel { get { return _oilLevel; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3OilLevelEventRecord;
            return record != null && base.Equals(record) && _oilLevel == record._oilLevel;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _oilLevel);
        }
    }
}
