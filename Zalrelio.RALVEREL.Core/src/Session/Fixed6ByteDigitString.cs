using System.Runtime.InteropServices;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a string of 6 digits, one digit value (0 to 9) per byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public sealed class Fixed6ByteDigitString : FixedSizeDigitString
	{
		/// <summary>
		/// All digits zero.
		/// </summary>
		public static readonly Fixed6ByteDigitString Empty = new Fixed6ByteDigitString();

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		private byte[] _value;

		public Fixed6ByteDigitString()
		{
		}
		/// <summary>
		/// A shorter string is padded with leading zeros; only the first 6 characters are used.
		/// </summary>
		public Fixed6ByteDigitString(string s) : base(s)
		{
		}

		protected override byte[] Value
		{
			get { return _value; }
		}
		protected override void Init()
		{
			_value = new byte[6];
		}

		public static explicit operator Fixed6ByteDigitString(string s)
		{
			return new Fixed6ByteDigitString(s);
		}
	}
}
