using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 10 characters in a field of 10 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed10ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed10ByteAsciiString Empty = new Fixed10ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        private byte[] _value;

        public Fixed10ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 10 characters is cut off.
        /// </summary>
        public Fixed10ByteAsciiString(string s) : base(s)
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
            _value = new byte[10];
        }

        public static explicit operator Fixed10ByteAsciiString(string s)
        {
            return new Fixed10ByteAsciiString(s);
        }
    }
}
