/*
 * Extends the GILP user ID record, whose ID follows the time stamp, with one access level byte
 * that is included in equality and text.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A GILP event with user ID and access level (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class GilpUserIDAccessLevelEventRecord : GilpUserIDEventRecord
    {
        /// <summary>
        /// Declared after the inherited fields, so the packed layout reads the level byte right
        /// after the user ID.
        /// </summary>
        [DataMember(Name = "AccessLevel")]
        private readonly AccessLevel _accessLevel;

        internal GilpUserIDAccessLevelEventRecord()
        {
        }

        /// <summary>
        /// The access level given to the user.
        /// </summary>
        public AccessLevel AccessLevel { get { return _accessLevel; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GilpUserIDAccessLevelEventRecord;
            return record != null && base.Equals(record) && _accessLevel == record._accessLevel;
        }

        public override string ToString(IFormatProvider provider)
        {
            // The text is the base text, a comma and the level, so derived fields follow inherited
            // ones.
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _accessLevel);
        }
    }
}
