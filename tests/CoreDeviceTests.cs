using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using SimulatedDevices;
using Xunit;
using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Tests
{
	/// <summary>
	/// The device item model: every device class registers its items, and a device session reads
	/// fixed-size strings, history records and the GILP user info (BCD date and time) through the
	/// communicators from the simulated devices of stubs/SimulatedDevices. Each session is closed
	/// inside its test: a device holds an asynchronous operation of the test's synchronization
	/// context until it is closed.
	/// </summary>
	public class CoreDeviceTests : IDisposable
	{
		private readonly AttachedPorts _ports = new AttachedPorts();

		public void Dispose()
		{
			_ports.Dispose();
		}

		/// <summary>
		/// Puts the device on a new port and opens a session of the device class on it through the communicator,
		/// as user 123456 at the default hardware level.
		/// </summary>
		private TDevice Open<TDevice>(SimulatedDevice simulated, Type communicatorType) where TDevice : Device
		{
			var communicator = Communicator.OpenNew(communicatorType, SerialStream.OpenNew(_ports.Attach(simulated)));
			return (TDevice)Activator.CreateInstance(typeof(TDevice), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { communicator, simulated.CommProtocolVersion,
				simulated.DeviceType, simulated.FirmwareVersion, "123456", Device.DefaultHardwareAccessLevel, Device.DefaultHardwareAccessLevel, DateTimeOffset.UtcNow }, null);
		}

		/// <summary>
		/// A duplicate address or name, or a bad level or limit, throws in the type initializer, and
		/// the device class can then never be connected.
		/// </summary>
		[Fact]
		public void EveryDeviceClassRegistersItsItems()
		{
			var deviceClasses = typeof(Device).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(Device)) && !type.IsAbstract).ToList();
			var failures = new List<string>();
			foreach (var deviceClass in deviceClasses)
			{
				try
				{
					RuntimeHelpers.RunClassConstructor(deviceClass.TypeHandle);
					if (DeviceItem.GetRegisteredParameters(deviceClass).Count == 0)
						failures.Add(deviceClass.Name + ": no parameters");
				}
				catch (TypeInitializationException e)
				{
					failures.Add(deviceClass.Name + ": " + e.InnerException.Message);
				}
			}

			Assert.True(deviceClasses.Count >= 40, "device classes: " + deviceClasses.Count);
			Assert.Empty(failures);
		}

		/// <summary>
		/// A field shorter than its size ends at the first NUL; a full field has no terminator.
		/// </summary>
		[Theory]
		[InlineData(new byte[] { 0x41, 0x42, 0x31, 0x32, 0, 0x58, 0x58, 0x58, 0x58, 0x58 }, "AB12")]
		[InlineData(new byte[] { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39 }, "0123456789")]
		public void ReadsAFixedSizeAsciiString(byte[] stored, string expected)
		{
			var simulated = new SimulatedGdapDevice(DeviceType.GreenCan, new Version(1, 1, 0), new Version(1, 0));
			simulated.SetParameter(GdapDevice.SerialNumberParameter.Index, GdapDevice.SerialNumberParameter.SubIndex, stored);
			Fixed10ByteAsciiString serialNumber;
			using (var device = Open<GreenCanV1_1_0Device>(simulated, typeof(GdapCommunicator)))
				serialNumber = (Fixed10ByteAsciiString)device.GetParameter(GdapDevice.SerialNumberParameter);

			Assert.Equal(expected, (string)serialNumber);
		}

		/// <summary>
		/// A GILP history is read record by record through the selector one index below; empty
		/// slots are skipped and two empty slots in a row end it.
		/// </summary>
		[Fact]
		public void ReadsAGilpEventHistory()
		{
			var simulated = new SimulatedGilpDevice(DeviceType.TriPlus3, new Version(2, 0), new Version(1, 0));
			simulated.SetRecords(TriPlus3Device.PowerOnEvent.Index, TriPlus3Device.PowerOnEvent.SubIndex, new[]
			{
				Simulated.Record(1000U, (ushort)3),
				Simulated.Record(0U, (ushort)0),
				Simulated.Record(2000U, (ushort)299),
				Simulated.Record(3000U, (ushort)0),
			});
			List<GilpHighResolutionEventRecord> records;
			using (var device = Open<TriPlus3V2_0Device>(simulated, typeof(GilpCommunicator)))
				records = device.GetEvent(TriPlus3Device.PowerOnEvent).Cast<GilpHighResolutionEventRecord>().ToList();

			Assert.Equal(new[] { 1000U, 2000U, 3000U }, records.Select(record => record.Timestamp));
			Assert.Equal(new[] { (ushort)3, (ushort)299, (ushort)0 }, records.Select(record => record.Index));
		}

		/// <summary>
		/// The GILP user info holds the user IDs as digits and the times as BCD (UTC); an unset time
		/// is not valid.
		/// </summary>
		[Fact]
		public void ReadsTheGilpUserInfo()
		{
			var simulated = new SimulatedGilpDevice(DeviceType.Oilmaster2, new Version(1, 20), new Version(1, 0));
			var lastUserInfo = Oilmaster2Device.LastUserInfoParameter;
			simulated.SetParameter(lastUserInfo.Index, lastUserInfo.SubIndex, new byte[]
			{
				1, 2, 3, 4, 5, 6, 0x24, 0x06, 0x15, 0x13, 0x45, 0x30,
				0, 0, 0, 4, 2, 7, 0, 0, 0, 0, 0, 0
			});
			GilpUserInfo userInfo;
			using (var device = Open<Oilmaster2V1_20Device>(simulated, typeof(GilpCommunicator)))
				userInfo = (GilpUserInfo)device.GetParameter(lastUserInfo);

			Assert.Equal("123456", (string)userInfo.LastAccessUserID);
			Assert.Equal(new DateTimeOffset(2024, 6, 15, 13, 45, 30, TimeSpan.Zero), (DateTimeOffset)userInfo.LastAccessTimestamp);
			Assert.Equal("000427", (string)userInfo.LastChangeUserID);
			Assert.False(userInfo.LastChangeTimestamp.IsValid);
			Assert.Equal(DateTimeOffset.MinValue, (DateTimeOffset)userInfo.LastChangeTimestamp);
		}

		/// <summary>
		/// Writing converts to UTC and packs two decimal digits per byte; the year counts from 2000.
		/// </summary>
		[Fact]
		public void BcdDateTimeStoresUtc()
		{
			var local = new DateTimeOffset(2031, 12, 31, 23, 59, 58, TimeSpan.FromHours(2));

			var bytes = Zalrelio.Bytes.GetBytes((BcdDateTime)local);

			Assert.Equal(new byte[] { 0x31, 0x12, 0x31, 0x21, 0x59, 0x58 }, bytes);
			Assert.Throws<ArgumentOutOfRangeException>(() => (BcdDateTime)new DateTimeOffset(1999, 12, 31, 0, 0, 0, TimeSpan.Zero));
		}
	}
}
