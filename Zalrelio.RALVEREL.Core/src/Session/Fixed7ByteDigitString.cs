using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a string of 7 digits, one digit value (0 to 9) per byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public sealed class Fixed7ByteDigitString : FixedSizeDigitString
	{
		/// <summary>
		/// All digits zero.
		/// </summary>
		public static readonly Fixed7ByteDigitString Empty = new Fixed7ByteDigitString();

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
		private byte[] _value;

		public Fixed7ByteDigitString()
		{
		}
		/// <summary>
		/// A shorter string is padded with leading zeros; only the first 7 characters are used.
		/// </summary>
		public Fixed7ByteDigitString(string s) : base(s)
		{
		}

		protected override byte[] Value
		{
			get { return _value; }
		}
		protected override void Init()
		{
			_value = new byte[7];
		}

		public static explicit operator Fixed7ByteDigitString(string s)
		{
			return new Fixed7ByteDigitString(s);
		}
	}
}
