using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A sump measurement of an Oilmaster3: after the header the sump level (1 byte) and state (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3SumpStateEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "Level")]
        private readonly byte _level;
        [DataMember(Name = "State")]
        private readonly Oilmaster3SumpState _state;

        internal Oilmaster3SumpStateEventRecord()
        {
        }

        /// <summary>
        /// The sump state.
        /// </summary>
        public Oilmaster3SumpState State { get { return _state; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3SumpStateEventRecord;
            return record != null && base.Equals(record) && _level == record._level && _state == record._state;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}, {2}", base.ToString(provider), _level, _state);
        }
    }
}
