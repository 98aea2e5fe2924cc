using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 16 characters in a field of 16 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed16ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed16ByteAsciiString Empty = new Fixed16ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        private byte[] _value;

        public Fixed16ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 16 characters is cut off.
        /// </summary>
        public Fixed16ByteAsciiString(string s) : base(s)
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
            _value = new byte[16];
        }

        public static explicit operator Fixed16ByteAsciiString(string s)
        {
            return new Fixed16ByteAsciiString(s);
        }
    }
}
