/*
 * Extends the high-resolution GILP event record with one 2-byte delivered amount. Equality and
 * text output build on the base versions and add this value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event of a delivery: the delivered amount (2 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class TriPlus3DeliveryEventRecord : GilpHighResolutionEventRecord
    {
        [DataMember(Name = "Delivery")]
        private readonly ushort _delivery;

        internal TriPlus3DeliveryEventRecord()
        {
        }

        /// <summary>
        /// The delivered amount.
        /// </summary>
        public ushort Delivery { get { return _delivery; } }

        /// <summary>
        /// A record of any other type, including other GilpHighResolutionEventRecord subclasses,
        /// fails the cast and compares unequal. Otherwise the base fields must match before the
        /// delivery is compared.
        /// </summary>
        public override bool Equals(HistoryRecord other)
        {
            var record = other as TriPlus3DeliveryEventRecord;
            return record != null && base.Equals(record) && _delivery == record._delivery;
        }

        /// <summary>
        /// Appends the delivery to the base text, e.g. base text X and delivery 250 give "X, 250".
        /// </summary>
        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _delivery);
        }
    }
}
