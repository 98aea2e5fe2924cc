using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: whether the pump cycle ended successfully.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Twin3EndPumpCycleEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "Succeeded")]
        [MarshalAs(UnmanagedType.U1)]
        private readonly bool _succeeded;

        internal Twin3EndPumpCycleEventRecord()
        {
        }

        /// <summary>
        /// Whether the pump cycle ended successfully.
        /// </summary>
        public bool Succeeded { get { return _succeeded; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Twin3EndPumpCycleEventRecord;
            return record != null && base.Equals(record) && _succeeded == record._succeeded;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _succeeded);
        }
    }
}
