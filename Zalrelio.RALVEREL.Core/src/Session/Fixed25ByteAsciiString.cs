using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 25 characters in a field of 25 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed25ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed25ByteAsciiString Empty = new Fixed25ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        private byte[] _value;

        public Fixed25ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 25 characters is cut off.
        /// </summary>
        public Fixed25ByteAsciiString(string s) : base(s)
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
            _value = new byte[25];
        }

        public static explicit operator Fixed25ByteAsciiString(string s)
        {
            return new Fixed25ByteAsciiString(s);
        }
    }
}
