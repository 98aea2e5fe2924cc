/*
 * Adds the new pump state to a high-resolution GILP event record and includes it in equality and
 * text output.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with one byte of data: the new pump state.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class CANBusElectricPumpPumpStateEventRecord : GilpHighResolutionEventRecord
    {
        /// <summary>
        /// No constructor shown sets this readonly field, so it holds its default unless
        /// data-contract deserialization fills it.
        /// </summary>
        [DataMember(Name = "State")]
        private readonly CANBusElectricPumpPumpState _state;

        internal CANBusElectricPumpPumpStateEventRecord()
        {
        }

        /// <summary>
        /// The new pump state.
        /// </summary>
        public CANBusElectricPumpPumpState State { get { return _state; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as CANBusElectricPumpPumpStateEventRecord;
            // A record of any other type compares unequal even when its base fields match. The
            // base fields are compared before the state.
            return record != null && base.Equals(record) && _state == record._state;
        }

        public override string ToString(IFormatProvider provider)
        {
            // The result is the base text followed by a comma and the state's enum name.
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _state);
        }
    }
}
