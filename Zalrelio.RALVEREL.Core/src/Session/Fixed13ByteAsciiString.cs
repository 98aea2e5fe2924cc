using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An ISO-8859-1 string of at most 13 characters in a field of 13 bytes, NUL-terminated when
    /// shorter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public sealed class Fixed13ByteAsciiString : FixedSizeAsciiString
    {
        public static readonly Fixed13ByteAsciiString Empty = new Fixed13ByteAsciiString();

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
        private byte[] _value;

        public Fixed13ByteAsciiString()
        {
        }

        /// <summary>
        /// Text longer than 13 characters is cut off.
        /// </summary>
        public Fixed13ByteAsciiString(string s) : base(s)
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
            _value = new byte[13];
        }

        public static explicit operator Fixed13ByteAsciiString(string s)
        {
            return new Fixed13ByteAsciiString(s);
        }
    }
}
