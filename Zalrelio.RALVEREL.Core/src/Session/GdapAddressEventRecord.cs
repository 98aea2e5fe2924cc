/*
 * Holds one GDAP event record whose base time stamp and index are followed by a four-byte address,
 * and adds that address to the base equality and text form.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A GDAP event with an address (4 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GdapAddressEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "Address")]
        private readonly uint _address;

        internal GdapAddressEventRecord()
        {
        }

        /// <summary>
        /// The program address reported with the event.
        /// </summary>
        public uint Address { get { return _address; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GdapAddressEventRecord;
            // A null or a record of another type fails the cast and compares unequal; otherwise
            // the base fields must match before the address is compared.
            return record != null && base.Equals(record) && _address == record._address;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _address);
        }
    }
}
