using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 8 characters in a field of 8 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed8ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed8ByteAsciiString Empty = new Fixed8ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        private byte[] _value;

        public Fixed8ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 8 characters is cut off.
        /// </summary>
        public Fixed8ByteAsciiString(string s) : base(s)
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
            _value = new byte[8];
        }

        public static explicit operator Fixed8ByteAsciiString(string s)
        {
            return new Fixed8ByteAsciiString(s);
        }
    }
}
