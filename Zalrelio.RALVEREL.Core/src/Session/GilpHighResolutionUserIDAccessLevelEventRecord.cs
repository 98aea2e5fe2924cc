/*
 * Extends the high-resolution GILP user ID record with one access level byte, and adds that byte
 * to the inherited equality check and text form.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A high-resolution GILP event with user ID and access level (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GilpHighResolutionUserIDAccessLevelEventRecord : GilpHighResolutionUserIDEventRecord
    {
        /// <summary>
        /// This is the last field, so in the packed layout the byte follows the inherited user ID.
        /// Reordering the fields changes the wire format.
        /// </summary>
        [DataMember(Name = "AccessLevel")]
        private readonly AccessLevel _accessLevel;

        internal GilpHighResolutionUserIDAccessLevelEventRecord()
        {
        }

        /// <summary>
        /// The access level given to the user.
        /// </summary>
        public AccessLevel AccessLevel { get { return _accessLevel; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GilpHighResolutionUserIDAccessLevelEventRecord;
            // A failed cast gives null. base.Equals also demands the exact runtime type and equal
            // inherited fields.
            return record != null && base.Equals(record) && _accessLevel == record._accessLevel;
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _accessLevel);
        }
    }
}
