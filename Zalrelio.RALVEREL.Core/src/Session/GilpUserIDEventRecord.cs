using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A GILP event with the user ID (6 digits) after the time stamp.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public class GilpUserIDEventRecord : GilpEventRecord
    {
        [DataMember(Name = "UserID")]
        private readonly Fixed6ByteDigitString _userID;

        internal GilpUserIDEventRecord()
        {
        }

        /// <summary>
        /// The user logged in when the event occurred.
        /// </summary>
        public Fixed6ByteDigitString UserID { get { return _userID; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as GilpUserIDEventRecord;
            return record != null && base.Equals(record) && Equals(_userID, record._userID);
        }

        public override string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "{0}, {1}", base.ToString(provider), _userID);
        }
    }
}
