using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 14 characters in a field of 14 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed14ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed14ByteAsciiString Empty = new Fixed14ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        private byte[] _value;

        public Fixed14ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 14 characters is cut off.
        /// </summary>
        public Fixed14ByteAsciiString(string s) : base(s)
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
            _value = new byte[14];
        }

        public static explicit operator Fixed14ByteAsciiString(string s)
        {
            return new Fixed14ByteAsciiString(s);
        }
    }
}
