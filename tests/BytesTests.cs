/*
 * Tests that a packed five-byte header, an enum byte command and a ushort survive the trip through
 * Zalrelio.Bytes. GetBytes and ToObject are checked in both byte orders, and Copy places values at
 * offsets in one frame. A Unicode char is checked to go out as two ordered bytes, and buffers
 * shorter than the type are checked to be refused.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Zalrelio.RALVEREL.Tests
{
	/// <summary>
	/// Zalrelio.Bytes as the serial communicators use it: a packed frame header with an enum command
	/// goes out through GetBytes/Copy and comes back through ToObject.
	/// </summary>
	public class BytesTests
	{
		private enum Command : byte
		{
			Read = 0x00,
			Write = 0x01
		}

		/// <summary>
		/// Pack = 1 keeps the header at 1+2+1+1 = 5 bytes with no padding after Command; the frame
		/// arrays and offset 5 below depend on that.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct Header
		{
			public Command Command;
			public ushort Index;
			public byte SubIndex0;
			public byte SubIndex1;
		}

		private static readonly Header WriteHeader = new Header { Command = Command.Write, Index = 0x1234, SubIndex0 = 2, SubIndex1 = 3 };

		/// <summary>
		/// Only the ushort Index changes with the order: 0x1234 becomes 34 12 little-endian and 12
		/// 34 big-endian.
		/// </summary>
		[Theory]
		[InlineData(true, new byte[] { 0x01, 0x34, 0x12, 0x02, 0x03 })]
		[InlineData(false, new byte[] { 0x01, 0x12, 0x34, 0x02, 0x03 })]
		public void HeaderGoesOutFieldByFieldInTheRequestedOrderAndComesBack(bool littleEndian, byte[] frame)
		{
			byte[] bytes = Bytes.GetBytes(WriteHeader, littleEndian);

			Assert.Equal(frame, bytes);
			Assert.Equal(WriteHeader, Bytes.ToObject<Header>(bytes, littleEndian));
			// Reading leaves the caller's bytes as they were.
			Assert.Equal(frame, bytes);
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct Name
		{
			public char Initial;
			public ushort Number;
		}

		[Fact]
		public void UnicodeCharacterGoesOutAsTwoBytesInTheRequestedOrder()
		{
			Assert.Equal(new byte[] { 0x00, 0x41, 0x12, 0x34 }, Bytes.GetBytes(new Name { Initial = 'A', Number = 0x1234 }, false));
		}

		[Fact]
		public void ValueIsCopiedBehindTheHeaderAndReadBackAsItsType()
		{
			var frame = new byte[Bytes.SizeOf<Header>() + sizeof(ushort)];

			Assert.Equal(5, Bytes.Copy(WriteHeader, frame, 0));
			Assert.Equal(2, Bytes.Copy((ushort) 0xABCD, frame, 5));

			// Copy takes no order argument, and these bytes show it writing little-endian: 0x1234
			// becomes 34 12 and 0xABCD becomes CD AB.
			Assert.Equal(new byte[] { 0x01, 0x34, 0x12, 0x02, 0x03, 0xCD, 0xAB }, frame);
			Assert.Equal(Command.Write, Bytes.ToObject(frame, 0, typeof(Command)));
			Assert.Equal((ushort) 0xABCD, Bytes.ToObject(frame, 5, typeof(ushort)));
		}

		[Fact]
		public void ReplyShorterThanItsTypeIsRefused()
		{
			Assert.Throws<ArgumentOutOfRangeException>(() => Bytes.ToObject<Header>(new byte[0], 0));
			var error = Assert.Throws<ArgumentException>(() => Bytes.ToObject<Header>(new byte[Bytes.SizeOf<Header>() - 1], 0));
			Assert.Equal(Zalrelio.Properties.Resources.Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize, error.Message);
		}
	}
}
