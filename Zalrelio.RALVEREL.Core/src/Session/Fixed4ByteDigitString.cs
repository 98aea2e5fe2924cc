using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a string of 4 digits, one digit value (0 to 9) per byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public sealed class Fixed4ByteDigitString : FixedSizeDigitString
	{
		/// <summary>
		/// All digits zero.
		/// </summary>
		public static readonly Fixed4ByteDigitString Empty = new Fixed4ByteDigitString();

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private byte[] _value;

		public Fixed4ByteDigitString()
		{
		}
		/// <summary>
		/// A shorter string is padded with leading zeros; only the first 4 characters are used.
		/// </summary>
		public Fixed4ByteDigitString(string s) : base(s)
		{
		}

		protected override byte[] Value
		{
			get { return _value; }
		}
		protected override void Init()
		{
			_value = new byte[4];
		}

		public static explicit operator Fixed4ByteDigitString(string s)
		{
			return new Fixed4ByteDigitString(s);
		}
	}
}
