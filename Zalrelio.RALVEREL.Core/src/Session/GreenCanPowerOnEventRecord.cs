using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The restart of a GreenCan device: the reset source (1 byte) after the header.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GreenCanPowerOnEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "ResetSource")]
        private readonly GreenCanResetSource _resetSource;

        internal GreenCanPowerOnEventRecord()
        {
        }

        /// <summary>
        /// What caused the restart.
        /// </summary>
        public GreenCanResetSource ResetSource { get { return _resetSource; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GreenCanPowerOnEventRecord;
            return record != null && base.Equals(record) && _resetSource == record._resetSource;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _resetSource);
        }
    }
}
