/*
 * Holds one GDAP event record whose base time stamp and index are followed by a six-byte user ID,
 * and adds that user ID to the base equality and text form.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A GDAP event with the user ID (6 characters).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GdapUserIDEventRecord : GdapBasicEventRecord
    {
        [DataMember(Name = "UserID")]
        private readonly Fixed6ByteAsciiString _userID;

        internal GdapUserIDEventRecord()
        {
        }

        /// <summary>
        /// The user logged in when the event occurred.
        /// </summary>
        public Fixed6ByteAsciiString UserID { get { return _userID; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GdapUserIDEventRecord;
            // The two-argument Equals is the static object.Equals, so two null user IDs compare
            // equal, and a null on one side gives false without calling into it.
            return record != null && base.Equals(record) && Equals(_userID, record._userID);
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _userID);
        }
    }
}
