/*
 * Converts values to and from raw byte arrays at a chosen offset, with an optional target byte
 * order. Writing pins the array, marshals the value into it with Marshal.StructureToPtr, and then
 * reverses bytes in place when the requested order differs from the machine's. Reading swaps a
 * cloned array first and then calls Marshal.PtrToStructure. GetBytes and ToObject allocate or
 * check ranges and then defer to Copy. Overloads without a littleEndian flag pass
 * BitConverter.IsLittleEndian, which means no swapping. Enums are handled everywhere through their
 * underlying integer type.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using Zalrelio.Properties;
using System;
using System.Globalization;

namespace Zalrelio
{
	public static class Bytes
	{
		/// <summary>
		/// Enums are measured by their underlying type, so an int-backed enum gives 4. Other types
		/// go straight to Marshal.SizeOf, which throws for types it cannot marshal.
		/// </summary>
		public static int SizeOf(Type t)
		{
			if (t == null)
				throw new ArgumentNullException("t");

			if (t.IsEnum)
				t = Enum.GetUnderlyingType(t);

			return Marshal.SizeOf(t);
		}

		/// <summary>
		/// Measures the runtime type of the instance, so a boxed struct or enum gives the same size
		/// as its type.
		/// </summary>
		public static int SizeOf(object structure)
		{
			if (structure == null)
				throw new ArgumentNullException("structure");

			return SizeOf(structure.GetType());
		}

		public static int SizeOf<T>()
		{
			return SizeOf(typeof(T));
		}

		public static int Copy(object source, byte[] destination, int destinationOffset)
		{
			return Copy(source, destination, destinationOffset, BitConverter.IsLittleEndian);
		}

		/// <summary>
		/// Returns the number of bytes written. The offset must point inside the array, so an empty
		/// destination always throws, and offset plus size must not exceed the array's length.
		/// </summary>
		public static int Copy(object source, byte[] destination, int destinationOffset, bool littleEndian)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			if (destination == null)
				throw new ArgumentNullException("destination");

			if (destinationOffset < 0 || destinationOffset >= destination.Length)
				throw new ArgumentOutOfRangeException("destinationOffset");

			// A boxed enum is replaced by its underlying integer value before marshalling, so
			// source.GetType() below names that integer type when bytes are swapped.
			if (source.GetType().IsEnum)
				source = (source as IConvertible).ToType(Enum.GetUnderlyingType(source.GetType()), CultureInfo.CurrentCulture);

			int length = SizeOf(source);
			if (destinationOffset + length > destination.Length)
				throw new ArgumentException(Resources.Argument_SourceSizePlusDestinationOffsetLargerThanDestinationSize);

			// The array is pinned so the garbage collector cannot move it while a raw pointer into
			// it is in use. The finally block frees the pin even when marshalling throws.
			GCHandle handle = GCHandle.Alloc(destination, GCHandleType.Pinned);
			try
			{
				IntPtr pointer = handle.AddrOfPinnedObject() + destinationOffset;
				// Passing false means nothing already stored at the pointer is released first,
				// which suits a plain byte buffer.
				Marshal.StructureToPtr(source, pointer, false);
			}
			finally
			{
				handle.Free();
			}

			// Writing the int 0x01020304 big-endian on a little-endian machine first stores 04 03
			// 02 01, and the swap turns that into 01 02 03 04.
			if (littleEndian != BitConverter.IsLittleEndian)
				ChangeEndianness(destination, destinationOffset, source.GetType());

			return length;
		}

		public static int Copy<T>(T source, byte[] destination, int destinationOffset)
		{
			return Copy<T>(source, destination, destinationOffset, BitConverter.IsLittleEndian);
		}

		public static int Copy<T>(T source, byte[] destination, int destinationOffset, bool littleEndian)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			if (destination == null)
				throw new ArgumentNullException("destination");

			if (destinationOffset < 0 || destinationOffset >= destination.Length)
				throw new ArgumentOutOfRangeException("destinationOffset");

			// For an enum T the value is boxed as its underlying integer; otherwise the source is
			// used as is.
			var value = typeof(T).IsEnum ? (source as IConvertible).ToType(Enum.GetUnderlyingType(typeof(T)), CultureInfo.CurrentCulture) : source;

			int length = SizeOf(value);
			if (destinationOffset + length > destination.Length)
				throw new ArgumentException(Resources.Argument_SourceSizePlusDestinationOffsetLargerThanDestinationSize);

			GCHandle handle = GCHandle.Alloc(destination, GCHandleType.Pinned);
			try
			{
				IntPtr pointer = handle.AddrOfPinnedObject() + destinationOffset;
				Marshal.StructureToPtr(value, pointer, false);
			}
			finally
			{
				handle.Free();
			}

			// The swap is driven by typeof(T), and ChangeEndianness maps an enum T to its
			// underlying type itself.
			if (littleEndian != BitConverter.IsLittleEndian)
				ChangeEndianness<T>(destination, destinationOffset);

			return length;
		}

		public static int Copy(byte[] source, int sourceOffset, out object destination, Type destinationType)
		{
			return Copy(source, sourceOffset, out destination, destinationType, BitConverter.IsLittleEndian);
		}

		/// <summary>
		/// Reads a value of destinationType starting at sourceOffset and returns the number of
		/// bytes consumed, with the same offset and length rules as the writing overloads.
		/// </summary>
		public static int Copy(byte[] source, int sourceOffset, out object destination, Type destinationType, bool littleEndian)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			if (sourceOffset < 0 || sourceOffset >= source.Length)
				throw new ArgumentOutOfRangeException("sourceOffset");

			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			// Enums are read as their underlying integer type and converted back at the end.
			Type type = destinationType.IsEnum ? Enum.GetUnderlyingType(destinationType) : destinationType;

			int length = SizeOf(type);
			if (sourceOffset + length > source.Length)
				throw new ArgumentException(Resources.Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize);

			// Reverses a copy of the source bytes before reading, so the caller's array keeps its
			// order.
			if (littleEndian != BitConverter.IsLittleEndian)
			{
				source = (byte[])source.Clone();
				ChangeEndianness(source, sourceOffset, type);
			}

			GCHandle handle = GCHandle.Alloc(source, GCHandleType.Pinned);
			try
			{
				IntPtr pointer = handle.AddrOfPinnedObject() + sourceOffset;
				destination = Marshal.PtrToStructure(pointer, type);

				// Enum.ToObject turns the boxed integer back into the requested enum, so a
				// byte-backed enum read from 0x02 yields the enum value 2.
				if (destinationType.IsEnum)
					destination = Enum.ToObject(destinationType, destination);

				// Returning inside try still runs the finally block, so the pin is released before
				// the caller gets the result.
				return length;
			}
			finally
			{
				handle.Free();
			}
		}

		public static int Copy<T>(byte[] source, int sourceOffset, out T destination) where T : new()
		{
			return Copy<T>(source, sourceOffset, out destination, BitConverter.IsLittleEndian);
		}

		/// <summary>
		/// Generic counterpart of the reading overload with the same range rules; for an enum T,
		/// the underlying value read here is cast straight to T.
		/// </summary>
		public static int Copy<T>(byte[] source, int sourceOffset, out T destination, bool littleEndian) where T : new()
		{
			if (source == null)
				throw new ArgumentNullException("source");

			if (sourceOffset < 0 || sourceOffset >= source.Length)
				throw new ArgumentOutOfRangeException("sourceOffset");

			Type type = typeof(T).IsEnum ? Enum.GetUnderlyingType(typeof(T)) : typeof(T);

			int length = SizeOf(type);
			if (sourceOffset + length > source.Length)
				throw new ArgumentException(Resources.Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize);

			// Only a cloned array is reordered, leaving the caller's bytes untouched.
			if (littleEndian != BitConverter.IsLittleEndian)
			{
				source = (byte[])source.Clone();
				ChangeEndianness(source, sourceOffset, type);
			}

			GCHandle handle = GCHandle.Alloc(source, GCHandleType.Pinned);
			try
			{
				IntPtr pointer = handle.AddrOfPinnedObject() + sourceOffset;
				destination = (T)Marshal.PtrToStructure(pointer, type);
				return length;
			}
			finally
			{
				handle.Free();
			}
		}

		public static byte[] GetBytes(object value)
		{
			return GetBytes(value, BitConverter.IsLittleEndian);
		}

		public static byte[] GetBytes(object value, bool littleEndian)
		{
			if (value == null)
				throw new ArgumentNullException("value");

			// The buffer is sized exactly to the value, so Copy at offset 0 fills it completely;
			// an int gives a 4-byte array.
			byte[] bytes = new byte[SizeOf(value)];
			Copy(value, bytes, 0, littleEndian);
			return bytes;
		}

		public static byte[] GetBytes<T>(T value)
		{
			return GetBytes<T>(value, BitConverter.IsLittleEndian);
		}

		public static byte[] GetBytes<T>(T value, bool littleEndian)
		{
			if (value == null)
				throw new ArgumentNullException("value");

			// The size comes from T rather than from the value's runtime type.
			byte[] bytes = new byte[SizeOf<T>()];
			Copy<T>(value, bytes, 0, littleEndian);
			return bytes;
		}

		public static object ToObject(byte[] value, Type objectType)
		{
			return ToObject(value, 0, objectType, BitConverter.IsLittleEndian);
		}

		public static object ToObject(byte[] value, Type objectType, bool littleEndian)
		{
			return ToObject(value, 0, objectType, littleEndian);
		}

		public static object ToObject(byte[] value, int startIndex, Type objectType)
		{
			return ToObject(value, startIndex, objectType, BitConverter.IsLittleEndian);
		}

		/// <summary>
		/// Checks the same range rules as Copy and then lets Copy do the read; with startIndex 4
		/// and an 8-byte type, the array needs at least 12 bytes.
		/// </summary>
		public static object ToObject(byte[] value, int startIndex, Type objectType, bool littleEndian)
		{
			if (value == null)
				throw new ArgumentNullException("value");

			if (startIndex < 0 || startIndex >= value.Length)
				throw new ArgumentOutOfRangeException("startIndex");

			if (objectType == null)
				throw new ArgumentNullException("objectType");

			int length = SizeOf(objectType);
			if (startIndex + length > value.Length)
				throw new ArgumentException(Resources.Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize);

			object result;
			Copy(value, startIndex, out result, objectType, littleEndian);
			return result;
		}

		public static T ToObject<T>(byte[] value) where T : new()
		{
			return ToObject<T>(value, 0, BitConverter.IsLittleEndian);
		}

		public static T ToObject<T>(byte[] value, bool littleEndian) where T : new()
		{
			return ToObject<T>(value, 0, littleEndian);
		}

		public static T ToObject<T>(byte[] value, int startIndex) where T : new()
		{
			return ToObject<T>(value, startIndex, BitConverter.IsLittleEndian);
		}

		public static T ToObject<T>(byte[] value, int startIndex, bool littleEndian) where T : new()
		{
			if (value == null)
				throw new ArgumentNullException("value");

			if (startIndex < 0 || startIndex >= value.Length)
				throw new ArgumentOutOfRangeException("startIndex");

			int length = SizeOf<T>();
			if (startIndex + length > value.Length)
				throw new ArgumentException(Resources.Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize);

			T result;
			Copy<T>(value, startIndex, out result, littleEndian);
			return result;
		}

		/// <summary>
		/// Reverses in place the byte order of each primitive that a marshalled objectType occupies
		/// from startIndex. Primitives are reversed whole. Sequential or explicit-layout types are
		/// walked field by field at Marshal.OffsetOf and recurse into nested structs. Any other
		/// type is left as it is.
		/// </summary>
		private static void ChangeEndianness(byte[] value, int startIndex, Type objectType)
		{
			if (objectType.IsEnum)
				objectType = Enum.GetUnderlyingType(objectType);

			if (objectType.IsPrimitive)
				Array.Reverse(value, startIndex, Marshal.SizeOf(objectType));
			else if (objectType.IsLayoutSequential || objectType.IsExplicitLayout)
			{
				StructLayoutAttribute sla = objectType.StructLayoutAttribute;

				// Private fields are included because they take part in the marshalled layout too.
				foreach (FieldInfo fi in objectType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
				{
					Type fieldType = fi.FieldType;
					MarshalAsAttribute ma = fi.GetCustomAttribute<MarshalAsAttribute>();

					// Arrays marshalled inline with ByValArray are swapped element by element. Any
					// other array field takes only a pointer-sized slot and is swapped as a
					// UIntPtr.
					if (fieldType.IsArray)
					{
						if (ma != null && ma.Value == UnmanagedType.ByValArray)
						{
							Type elementType = fi.FieldType.GetElementType();

							// Element types are remapped to a primitive of their marshalled width.
							// A bool marked U1 or I1 becomes byte, which needs no swap, and
							// VariantBool becomes a 2-byte short. Other bools stay bool, which
							// Marshal.SizeOf treats as 4 bytes.
							if (elementType == typeof(bool))
							{
								if (ma.ArraySubType == UnmanagedType.U1 ||
									ma.ArraySubType == UnmanagedType.I1)
									elementType = typeof(byte);
								else
									if (ma.ArraySubType == UnmanagedType.VariantBool)
									elementType = typeof(short);
							}
							else
								if (elementType == typeof(char))
							{
								// A char marshalled as one byte becomes sbyte. Two-byte subtypes,
								// or an Auto or Unicode char set on the type, make it a 2-byte
								// short.
								if (ma.ArraySubType == UnmanagedType.U1 ||
									ma.ArraySubType == UnmanagedType.I1)
									elementType = typeof(sbyte);
								else
									if (ma.ArraySubType == UnmanagedType.U2 ||
									ma.ArraySubType == UnmanagedType.I2 ||
									(sla != null && (sla.CharSet == CharSet.Auto || sla.CharSet == CharSet.Unicode)))
									elementType = typeof(short);
							}
							else
								if (elementType == typeof(string))
								elementType = typeof(UIntPtr);

							// Element i sits at the field offset plus i times the element size; a
							// short[4] at offset 8 is swapped at 8, 10, 12 and 14 past startIndex.
							for (int i = 0; i < ma.SizeConst; ++i)
								ChangeEndianness(value, startIndex + (int)Marshal.OffsetOf(objectType, fi.Name) + i * Bytes.SizeOf(elementType), elementType);

							continue;
						}
						else
							fieldType = typeof(UIntPtr);
					}

					// Scalar bool and char fields get the same width remapping as array elements.
					// A char with no MarshalAs but an Auto or Unicode char set is also treated as
					// 2 bytes.
					if (fieldType == typeof(bool) && ma != null)
					{
						if (ma.Value == UnmanagedType.U1 ||
							ma.Value == UnmanagedType.I1)
							fieldType = typeof(byte);
						else
							if (ma.Value == UnmanagedType.VariantBool)
							fieldType = typeof(short);
					}
					else
						if (fieldType == typeof(char) && ma != null)
					{
						if (ma.Value == UnmanagedType.U1 ||
							ma.Value == UnmanagedType.I1)
							fieldType = typeof(sbyte);
						else
							if (ma.Value == UnmanagedType.U2 ||
							ma.Value == UnmanagedType.I2)
							fieldType = typeof(short);
					}
					else
						if (fieldType == typeof(char) && sla != null && (sla.CharSet == CharSet.Auto || sla.CharSet == CharSet.Unicode))
						fieldType = typeof(short);
					else
						if (fieldType == typeof(string))
					{
						// A ByValTStr string is stored inline as SizeConst characters of 1 byte
						// each, or 2 bytes each under an Auto or Unicode char set. Any other
						// string field is a pointer.
						if (ma != null && ma.Value == UnmanagedType.ByValTStr)
						{
							Type elementType = typeof(sbyte);

							if (sla != null)
							{
								if (sla.CharSet == CharSet.Auto || sla.CharSet == CharSet.Unicode)
									elementType = typeof(short);
							}

							for (int i = 0; i < ma.SizeConst; ++i)
								ChangeEndianness(value, startIndex + (int)Marshal.OffsetOf(objectType, fi.Name) + i * Bytes.SizeOf(elementType), elementType);

							continue;
						}
						else
							fieldType = typeof(UIntPtr);
					}

					// Recursion reverses the field if it is primitive or descends into it if it is
					// a nested struct.
					ChangeEndianness(value, startIndex + (int)Marshal.OffsetOf(objectType, fi.Name), fieldType);
				}
			}
		}

		private static void ChangeEndianness<T>(byte[] value, int startIndex)
		{
			ChangeEndianness(value, startIndex, typeof(T));
		}
	}
}
