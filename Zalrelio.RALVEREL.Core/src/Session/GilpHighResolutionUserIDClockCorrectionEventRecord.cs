using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with user ID and the clock correction set (4 bytes, minutes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GilpHighResolutionUserIDClockCorrectionEventRecord : GilpHighResolutionUserIDEventRecord
    {
        [DataMember(Name = "ClockCorrection")]
        private readonly int _clockCorrection;

        internal GilpHighResolutionUserIDClockCorrectionEventRecord()
        {
        }

        /// <summary>
        /// The new clock correction in minutes.
        /// </summary>
        public int ClockCorrection { get { return _clockCorrection; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GilpHighResolutionUserIDClockCorrectionEventRecord;
            return record != null && base.Equals(record) && _clockCorrection == record._clockCorrection;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _clockCorrection);
        }
    }
}
