/*
 * Provides a base for fixed-capacity strings held in a byte buffer encoded as ISO-8859-1, where a
 * derived type supplies the buffer through Value and resets it through Init. Text starts at offset
 * 0 and ends at the first zero byte or at the buffer end, so Length counts the bytes before that
 * point and Size is the capacity. Parsing truncates to Size, and Parse<T> and TryParse<T> reject
 * input that was truncated or does not round-trip. Equality, hashing, string conversion and XML
 * output all read only the bytes up to Length.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Schema;


namespace Zalrelio.RALVEREL.Core.Session
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [XmlSchemaProvider("ProvideSchema")]
    [KnownType(typeof(Fixed25ByteAsciiString))]
    [KnownType(typeof(Fixed16ByteAsciiString))]
    [KnownType(typeof(Fixed14ByteAsciiString))]
    [KnownType(typeof(Fixed13ByteAsciiString))]
    [KnownType(typeof(Fixed11ByteAsciiString))]
    [KnownType(typeof(Fixed10ByteAsciiString))]
    [KnownType(typeof(Fixed8ByteAsciiString))]
    [KnownType(typeof(Fixed6ByteAsciiString))]
    [KnownType(typeof(Fixed5ByteAsciiString))]
    public abstract class FixedSizeAsciiString : IEquatable<FixedSizeAsciiString>, ICloneable, IXmlSerializable
    {
        /// <summary>
        /// Characters outside Latin-1 become a replacement character instead of throwing, so Parse
        /// itself never fails on them; the round-trip comparison in Parse&lt;T&gt; is what can
        /// reject such input.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.GetEncoding(
            "iso-8859-1",
            EncoderFallback.ReplacementFallback,
            DecoderFallback.ReplacementFallback
        );

        internal FixedSizeAsciiString()
        {
            Init();
        }

        internal FixedSizeAsciiString(string s) : this()
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }
            Parse(s);
        }
        

        protected abstract byte[] Value { get; }

        protected abstract void Init();

        public static T Parse<T>(string s)
            where T : FixedSizeAsciiString, new()
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }
            var res = new T();
            res.Parse(s);
            // With Size 5, "abcdefg" writes five bytes and no terminator, so Length is 5, which is
            // less than 7, and an OverflowException is thrown.
            if (res.Length < s.Length)
                throw new OverflowException();
            // Input with a character that was replaced during encoding converts back differently,
            // so the comparison fails and a FormatException is thrown.
            if (string.Compare(s, res, StringComparison.CurrentCulture) != 0)
                throw new FormatException();
            return res;
        }

        public static bool TryParse<T>(string s, out T result) where T : FixedSizeAsciiString, new()
        {
            result = default(T);
            if (s == null)
            {
                return false;
            }
            var res = new T();
            res.Parse(s);
            if (res.Length < s.Length || string.Compare(s, res, StringComparison.CurrentCulture) != 0)
            {
                return false;
            }
            result = res;
            return true;
        }

        static System.Xml.XmlQualifiedName ProvideSchema(System.Xml.Schema.XmlSchemaSet xmlSchemaSet)
        {
            return new XmlQualifiedName("FixedSizeAsciiString", "http://vendor.example/ralverel/2014/04/core");
        }

        public int Length
        {
            get
            {
                int i = 0;
                byte[] v = Value;
                // The scan stops at the first zero byte, or at the end of a full buffer that has
                // no terminator.
                for (int m = v.Length; i < m && v[i] != 0; i++) ;
                return i;
            }
        }

        public int Size
        {
            get
            {
                return Value.Length;
            }
        }

        void Parse(string s)
        {
            // ISO-8859-1 uses one byte per character, so taking at most Size characters keeps the
            // write inside the buffer.
            int l = Encoding.GetBytes(s, 0, Math.Min(s.Length, Size), Value, 0);
            // A terminator is written only when there is room; a full buffer has none, and Length
            // then equals Size.
            if (l < Size)
                Value[l] = 0;
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            // Unlike Parse<T>, element content longer than Size is truncated here without any
            // error.
            Init();
            Parse(reader.ReadElementContentAsString());
        }

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteValue(ToString());
        }

        public object Clone()
        {
            // The same instance is returned, so the result shares its buffer with the original.
            return this;
        }

        public override bool Equals(Object obj)
        {
            if (!(obj is FixedSizeAsciiString))
            {
                return false;
            }
            return Equals((FixedSizeAsciiString)obj);
        }

        public bool Equals(FixedSizeAsciiString other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Only bytes up to Length are compared, so a 5-byte "ab" equals a 10-byte "ab".
            int i = Length;
            if (i != other.Length)
                return false;
            while (i > 0)
            {
                --i;
                if (Value[i] != other.Value[i])
                    return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 0; ;
            for (int i = Length - 1; i >= 0; i--)
            {
                // Multiplies by 31 and adds each byte, from the last byte to the first: for "ab",
                // the hash is 98, then 98*31+97=3135.
                hash = (hash << 5) - hash + Value[i];
            }
            return hash.GetHashCode();
        }

        public sealed override string ToString()
        {
            return Encoding.GetString(Value, 0, Length);
        }

        public static bool operator ==(FixedSizeAsciiString left, FixedSizeAsciiString right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }
            if ((ReferenceEquals(left, null)) || (ReferenceEquals(right, null)))
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator !=(FixedSizeAsciiString left, FixedSizeAsciiString right)
        {
            return !(left == right);
        }

        public static implicit operator string(FixedSizeAsciiString fsas)
        {
            return fsas.ToString();
        }
    }
}
