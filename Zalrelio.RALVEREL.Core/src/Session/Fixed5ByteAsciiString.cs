using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 5 characters in a field of 5 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed5ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed5ByteAsciiString Empty = new Fixed5ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        private byte[] _value;

        public Fixed5ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 5 characters is cut off.
        /// </summary>
        public Fixed5ByteAsciiString(string s) : base(s)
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
            _value = new byte[5];
        }

        public static explicit operator Fixed5ByteAsciiString(string s)
        {
            return new Fixed5ByteAsciiString(s);
        }
    }
}
