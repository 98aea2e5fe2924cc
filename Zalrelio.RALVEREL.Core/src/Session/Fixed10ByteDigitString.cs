using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a string of 10 digits, one digit value (0 to 9) per byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public sealed class Fixed10ByteDigitString : FixedSizeDigitString
	{
		/// <summary>
		/// All digits zero.
		/// </summary>
		public static readonly Fixed10ByteDigitString Empty = new Fixed10ByteDigitString();

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		private byte[] _value;

		public Fixed10ByteDigitString()
		{
		}
		/// <summary>
		/// A shorter string is padded with leading zeros; only the first 10 characters are used.
		/// </summary>
		public Fixed10ByteDigitString(string s) : base(s)
		{
		}

		protected override byte[] Value
		{
			get { return _value; }
		}
		protected override void Init()
		{
			_value = new byte[10];
		}

		public static explicit operator Fixed10ByteDigitString(string s)
		{
			return new Fixed10ByteDigitString(s);
		}
	}
}
