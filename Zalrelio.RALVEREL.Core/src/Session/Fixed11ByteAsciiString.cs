using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 11 characters in a field of 11 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed11ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed11ByteAsciiString Empty = new Fixed11ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        private byte[] _value;

        public Fixed11ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 11 characters is cut off.
        /// </summary>
        public Fixed11ByteAsciiString(string s) : base(s)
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
            _value = new byte[11];
        }

        public static explicit operator Fixed11ByteAsciiString(string s)
        {
            return new Fixed11ByteAsciiString(s);
        }
    }
}
