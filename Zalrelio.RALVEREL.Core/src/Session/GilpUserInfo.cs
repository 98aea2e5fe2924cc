using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Who last accessed and who last changed a GILP device, and when (UTC). The GILP transport
    /// reads and writes it with the info requests at the highest index and sub-index, and
    /// recognizes it by its size (24 bytes): user ID (6 digits) and BCD date and time (6 bytes),
    /// first of the last access, then of the last change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct GilpUserInfo
    {
        [DataMember(Name = "LastAccessUserID")]
        private readonly Fixed6ByteDigitString _lastAccessUserID;
        [DataMember(Name = "LastAccessTimestamp")]
        private readonly BcdDateTime _lastAccessTimestamp;
        [DataMember(Name = "LastChangeUserID")]
        private readonly Fixed6ByteDigitString _lastChangeUserID;
        [DataMember(Name = "LastChangeTimestamp")]
        private readonly BcdDateTime _lastChangeTimestamp;

        public GilpUserInfo(Fixed6ByteDigitString lastAccessUserID, BcdDateTime lastAccessTimestamp, Fixed6ByteDigitString lastChangeUserID, BcdDateTime lastChangeTimestamp)
        {
            if (lastAccessUserID == null) throw new ArgumentNullException("lastAccessUserID");
            if (lastChangeUserID == null) throw new ArgumentNullException("lastChangeUserID");
            _lastAccessUserID = lastAccessUserID;
            _lastAccessTimestamp = lastAccessTimestamp;
            _lastChangeUserID = lastChangeUserID;
            _lastChangeTimestamp = lastChangeTimestamp;
        }

        public GilpUserInfo(string lastAccessUserID, DateTimeOffset lastAccessTimestamp, string lastChangeUserID, DateTimeOffset lastChangeTimestamp)
            : this(new Fixed6ByteDigitString(lastAccessUserID), new BcdDateTime(lastAccessTimestamp), new Fixed6ByteDigitString(lastChangeUserID), new BcdDateTime(lastChangeTimestamp))
        {
        }

        public Fixed6ByteDigitString LastAccessUserID { get { return _lastAccessUserID; } }
        public BcdDateTime LastAccessTimestamp { get { return _lastAccessTimestamp; } }
        public Fixed6ByteDigitString LastChangeUserID { get { return _lastChangeUserID; } }
        public BcdDateTime LastChangeTimestamp { get { return _lastChangeTimestamp; } }
    }
}
