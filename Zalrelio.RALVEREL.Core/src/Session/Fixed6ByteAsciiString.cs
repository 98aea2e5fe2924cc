using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 6 characters in a field of 6 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed6ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed6ByteAsciiString Empty = new Fixed6ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        private byte[] _value;

        public Fixed6ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 6 characters is cut off.
        /// </summary>
        public Fixed6ByteAsciiString(string s) : base(s)
        {
        }

        protected override byte[] Value
        {
            get
            {
                return _value;
            }
        }

        protected override void Init()
        {
            _value = new byte[6];
        }

        public static explicit operator Fixed6ByteAsciiString(string s)
        {
            return new Fixed6ByteAsciiString(s);
        }
    }
}
