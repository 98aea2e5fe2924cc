using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a fixed size digit string.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1), XmlSchemaProvider("ProvideSchema"), KnownType(typeof(Fixed4ByteDigitString)), KnownType(typeof(Fixed6ByteDigitString)), KnownType(typeof(Fixed7ByteDigitString)), KnownType(typeof(Fixed10ByteDigitString))]
	public abstract class FixedSizeDigitString : IEquatable<FixedSizeDigitString>, ICloneable, IXmlSerializable
	{
		#region static
		/// <summary>
		/// Parses a string of ASCII digits and converts it to a specific instance.
		/// </summary>
		/// <typeparam name="T">The type of instance to create.</typeparam>
		/// <param name="s">The string of ASCII digits to convert.</param>
		/// <returns>The <see cref="FixedSizeDigitString"/> instance that the value of s holds.</returns>
		public static T Parse<T>(string s) where T : FixedSizeDigitString, new()
		{
			if (s == null) throw new ArgumentNullException("s");

			// Size is only known once an instance exists, because it is the length of the array
			// that Init sets up.
			var r = new T();
			r.Parse(s);
			// check for string that is too long
			if (r.Size < s.Length) throw new OverflowException();
			// check for invalid digits (literals count as invalid digits)
			if (string.Compare(s.PadLeft(r.Size, '0'), r, StringComparison.CurrentCulture) != 0 || !IsDigits(s)) throw new FormatException();
			return r;
		}
		/// <summary>
		/// Try to parse a string of ASCII digits and converts it to a specific instance.
		/// </summary>
		/// <typeparam name="T">The type of instance to create.</typeparam>
		/// <param name="s">The string of ASCII digits to convert.</param>
		/// <param name="result">When this method returns, contains the <see cref="FixedSizeDigitString"/> instance that the value of s holds.</param>
		public static bool TryParse<T>(string s, out T result) where T : FixedSizeDigitString, new()
		{
			// result stays null on every failure path.
			result = null;
			if (s == null) return false;

			var r = new T();
			r.Parse(s);
			// check for string that is too long
			if (r.Size < s.Length) return false;
			// check for invalid digits (literals count as invalid digits)
			if (string.Compare(s.PadLeft(r.Size, '0'), r, StringComparison.CurrentCulture) != 0 || !IsDigits(s)) return false;
			result = r;
			return true;
		}
		static bool IsDigits(string s)
		{
			foreach (var c in s) if (c < '0' || c > '9') return false;
			return true;
		}
		#endregion
		#region static fields
		/// <summary>
		/// Gets the ISO-8859-1 encoding (special: unassigned code points always successfully decode to the fallback <c>\ufffd</c>).
		/// </summary>
		public static readonly Encoding Encoding = Encoding.GetEncoding("iso-8859-1", EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);
		#endregion
		#region static XmlSerialization
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Schema provider callback.")]
		static XmlQualifiedName ProvideSchema(XmlSchemaSet xmlSchemaSet)
		{
			// All subclasses share this one schema type name.
			return new XmlQualifiedName(typeof(FixedSizeDigitString).Name, "http://schemas.example/ralverel/2014/04/core");
		}
		#endregion
		#region fields
		/// <summary>
		/// Gets the size of the instance (in bytes).
		/// </summary>
		public int Size
		{
			get { return Value.Length; }
		}
		/// <summary>
		/// Gets a byte array that accesses the values of the digits without the character encoding.
		/// </summary>
		protected abstract byte[] Value { get; }
		/// <summary>
		/// Inits the instance.
		/// </summary>
		protected abstract void Init();
		#endregion
		#region methods
		/// <summary>
		/// Chaining to this() runs Init, so Value exists before Parse fills it.
		/// </summary>
		internal FixedSizeDigitString(string s) : this()
		{
			if (s == null) throw new ArgumentNullException("s");

			Parse(s);
		}
		internal FixedSizeDigitString()
		{
			Init();
		}
		void Parse(string s)
		{
			// ISO-8859-1 writes one byte per character, so j is also the number of characters
			// used. Only the first Size characters are read, which is why callers check the length
			// afterwards.
			var j = Encoding.GetBytes(s, 0, Math.Min(s.Length, Size), Value, 0);
			// Copies the encoded characters right-aligned and turns each into its digit value,
			// then zero-fills the front. For example, "12" with Size 4 becomes 0,0,1,2, which
			// prints as "0012". The copy runs from the end, so no source byte is overwritten
			// before it is read.
			var i = Size;
			while (j > 0) Value[--i] = (byte)(Value[--j] - '0');
			while (i > 0) Value[--i] = 0;
		}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// this type is immutable, no need to clone
			return this;
		}
		#endregion
		#region IXmlSerializable Members
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}
		[SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times", MessageId = "System.Xml.XmlTextReader.Dispose")]
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			// Init runs before Parse so that Value exists when it is written.
			Init();
			Parse(reader.ReadElementContentAsString());
		}
		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			writer.WriteValue(ToString());
		}
		#endregion
		#region Object Members
		/// <summary>
		/// Determines whether a specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object. </param>
		public override bool Equals(object obj)
		{
			// Any two subclasses with the same size and digits compare equal.
			if (!(obj is FixedSizeDigitString)) return false;
			return Equals((FixedSizeDigitString)obj);
		}
		#endregion
		#region IEquatable<FixedSizeDigitString> Members
		/// <summary>
		/// Determines whether a specified <see cref="FixedSizeDigitString"/> is equal to the current <see cref="FixedSizeDigitString"/>.
		/// </summary>
		/// <param name="other">The <see cref="FixedSizeDigitString"/> to compare with the current <see cref="FixedSizeDigitString"/>.</param>
		public bool Equals(FixedSizeDigitString other)
		{
			// This goes through the == operator, which settles null with ReferenceEquals before
			// calling Equals, so it does not recurse.
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			var i = Size;
			// Different sizes are unequal, and checking this first keeps the loop within both
			// arrays.
			if (i != other.Size) return false;
			while (i-- > 0) if (Value[i] != other.Value[i]) return false;
			return true;
		}
		#endregion
		/// <summary>
		/// Serves as a hash function for a <see cref="FixedSizeDigitString"/> instance.
		/// </summary>
		/// <returns>A hash code for the current <see cref="FixedSizeDigitString"/> instance.</returns>
		public override int GetHashCode()
		{
			int hc = 0;
			for (int i = Size - 1; i >= 0; i--)
				hc = (hc << 5) - hc + Value[i];
			return hc.GetHashCode();
		}
		/// <summary>
		/// Converts the numeric value of the current <see cref="FixedSizeDigitString"/> instance to its equivalent string representation.
		/// </summary>
		/// <returns>The string representation of the value of this instance.</returns>
		public sealed override string ToString()
		{
			var bytes = new byte[Size];
			int i = 0, l = Size;
			while (i < l) bytes[i] = (byte)(Value[i++] + '0');
			return Encoding.GetString(bytes, 0, l);
		}
		/// <summary>
		/// The equality operator.
		/// </summary>
		public static bool operator ==(FixedSizeDigitString left, FixedSizeDigitString right)
		{
			if (ReferenceEquals(left, right)) return true;
			if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return false;
			return left.Equals(right);
		}
		/// <summary>
		/// The inequality operator.
		/// </summary>
		public static bool operator !=(FixedSizeDigitString left, FixedSizeDigitString right)
		{
			return !(left == right);
		}
		/// <summary>
		/// The implicit cast operator to cast a <see cref="FixedSizeDigitString"/> to its <see cref="String"/> value.
		/// </summary>
		/// <param name="fsds">The <see cref="FixedSizeDigitString"/></param>
		/// <returns>The <see cref="String"/>.</returns>
		public static implicit operator string(FixedSizeDigitString fsds)
		{
			// A null instance throws NullReferenceException here.
			return fsds.ToString();
		}
	}
}
