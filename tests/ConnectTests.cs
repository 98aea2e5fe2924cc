/*
 * Tests the connect path against simulated devices on serial ports. Each test attaches a simulated
 * GILP or GDAP device through the shared AttachedPorts, lets a DeviceScanner find it or hand out
 * its factory, and then checks what the session reads, writes and persists on the simulated side.
 * The constructor installs a Level50 licence for the greasing and oil management groups. Dispose
 * detaches the ports and clears the licence, so a theory that swaps the licence does not leak it
 * into later tests. Sessions are disposed inside each test, before the ports go.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SimulatedDevices;
using Xunit;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Tests
{
	/// <summary>
	/// The connect path as the program joins it: DeviceScanner finds a device on a serial port, its
	/// DeviceFactory opens a session with the licence's login, and the Device reads and writes the
	/// device. The devices are the simulated GILP and GDAP devices of stubs/SimulatedDevices.
	/// </summary>
	public class ConnectTests : IDisposable
	{
		/// <summary>
		/// xUnit creates one instance per test, so each test gets its own set of attached ports,
		/// released in Dispose.
		/// </summary>
		private readonly AttachedPorts _ports = new AttachedPorts();

		public ConnectTests()
		{
			// CreateAsync_LogsInWithTheLicence expects a session created under this licence to
			// report AccessLevel Level50.
			Security.Properties.Settings.Default.License = Simulated.Licence(AccessLevel.Level50, "GreasingGroup", "OilManagementGroup");
		}

		public void Dispose()
		{
			_ports.Dispose();
			// Reset here because Create_IsRefused_WithoutALicenceThatCoversTheDevice overwrites
			// the licence set in the constructor.
			Security.Properties.Settings.Default.License = "";
		}

		private static SimulatedGilpDevice NewTriPlus3()
		{
			return new SimulatedGilpDevice(DeviceType.TriPlus3, new Version(1, 4), new Version(1, 0));
		}

		private static SimulatedGdapDevice NewOilmaster3()
		{
			var device = new SimulatedGdapDevice(DeviceType.Oilmaster3, new Version(1, 3, 5), new Version(2, 1));
			// Saving the settings and ending the session are commands of the device.
			var save = Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand;
			var disconnect = Oilmaster3V1_1_xDevice.Protocol_DisconnectCommand;
			// Persisting on the save command gives PersistParameters a persisted copy that
			// Gdap_ParametersCommandsAndPersist reads back.
			device.SetCommand(save.Index, save.SubIndex, argument => device.Persist());
			// An empty handler makes the simulated device accept the disconnect command without
			// changing any state.
			device.SetCommand(disconnect.Index, disconnect.SubIndex, argument => { });
			return device;
		}

		/// <summary>
		/// Connects as the main window does with a found device: the scanner's factory creates the
		/// session. Each test closes its sessions before it ends (a session is an asynchronous
		/// operation of the test's context until it closes).
		/// </summary>
		private Device Connect(SimulatedDevice simulated)
		{
			// The scanner is disposed as soon as the factory has created the session; the returned
			// device outlives it.
			var port = _ports.Attach(simulated);
			using (var scanner = new DeviceScanner())
				return scanner.GetDevice(port).Create();
		}

		[Fact]
		public void Scanner_FindsGilpAndGdapDevices_WithTypeAndFirmware()
		{
			var gilpPort = _ports.Attach(NewTriPlus3());
			var gdapPort = _ports.Attach(NewOilmaster3());
			// Keyed by port name; bothFound is set only once both attached ports have reported, so
			// a device found on any other port does not end the wait.
			var found = new ConcurrentDictionary<string, DeviceFactory>();
			using (var bothFound = new ManualResetEventSlim())
			using (var scanner = new DeviceScanner())
			{
				scanner.Found += (sender, e) =>
				{
					found[e.Device.PortName] = e.Device;
					if (found.ContainsKey(gilpPort) && found.ContainsKey(gdapPort)) bothFound.Set();
				};
				scanner.Start();
				// Fails if either device is not reported within 10 seconds.
				Assert.True(bothFound.Wait(10000));
				scanner.Stop();
			}

			Assert.Equal(DeviceType.TriPlus3, found[gilpPort].DeviceType);
			Assert.Equal(DeviceType.GreasingGroup, found[gilpPort].DeviceGroup);
			Assert.Equal(new Version(1, 4), found[gilpPort].FirmwareVersion);
			Assert.Equal(DeviceType.Oilmaster3, found[gdapPort].DeviceType);
			Assert.Equal(new Version(1, 3, 5), found[gdapPort].FirmwareVersion);
			Assert.Equal(new Version(2, 1), found[gdapPort].CommProtocolVersion);
		}

		[Fact]
		public void CreateAsync_LogsInWithTheLicence()
		{
			var simulated = NewOilmaster3();
			var port = _ports.Attach(simulated);
			CreateDeviceCompletedEventArgs completed = null;
			using (var done = new ManualResetEventSlim())
			using (var scanner = new DeviceScanner())
			{
				var factory = scanner.GetDevice(port);
				factory.CreateCompleted += (sender, e) => { completed = e; done.Set(); };
				factory.CreateAsync(null);
				// CreateCompleted stores its arguments before setting done, so completed is
				// assigned once the wait succeeds.
				Assert.True(done.Wait(5000));
			}
			using (var device = completed.Result)
			{
				Assert.IsType<Oilmaster3V1_3_5Device>(device);
				Assert.Equal("123456", device.UserID);
				Assert.Equal(AccessLevel.Level50, device.AccessLevel);
			}
			// The login is written into the simulated device: the user ID parameter holds 123456,
			// and the access level parameter holds the default hardware level, not the licence's
			// Level50.
			Assert.Equal("123456", (string)simulated.GetParameter<Fixed6ByteAsciiString>((int)GdapDeviceParamIndex.UserID, 0));
			Assert.Equal((byte)Device.DefaultHardwareAccessLevel, simulated.GetParameter((int)GdapDeviceParamIndex.AccessLevel, 0)[0]);
		}

		[Fact]
		public void Gilp_ParametersCommandsRecordsAndPersist()
		{
			var simulated = NewTriPlus3();
			var parameter = TriPlus3Device.NumErrorsBeforeAlarmParameter;
			// Preset to 7 so that the first read shows a value coming from the device.
			simulated.SetParameter<byte>(parameter.Index, parameter.SubIndex, 7);
			var outlet = 0;
			simulated.SetCommand(TriPlus3Device.TestCycleCommand.Index, TriPlus3Device.TestCycleCommand.SubIndex, argument => outlet = argument[0]);
			simulated.SetRecords(TriPlus3Device.BatteryLowError.Index, TriPlus3Device.BatteryLowError.SubIndex, new[] { Simulated.Record(400U, 0U, (ushort)5) });
			using (var device = Connect(simulated))
			{

				Assert.IsType<TriPlus3V1_4Device>(device);
				Assert.Equal((byte)7, device.GetParameter(parameter));
				device.SetParameter(parameter, (byte)12);
				Assert.Equal((byte)12, simulated.GetParameter<byte>(parameter.Index, parameter.SubIndex));
				// 21 is refused, and the stored value stays 12, so the range check runs before
				// anything is sent.
				Assert.Throws<ArgumentOutOfRangeException>(() => device.SetParameter(parameter, (byte)21));
				Assert.Equal((byte)12, simulated.GetParameter<byte>(parameter.Index, parameter.SubIndex));

				device.ExecuteCommand(TriPlus3Device.TestCycleCommand, TriPlus3TestCycle.StartOutlet2);
				// StartOutlet2 reaches the device as an argument whose first byte is 2.
				Assert.Equal(2, outlet);

				var errors = device.GetError(TriPlus3Device.BatteryLowError).Cast<GilpErrorRecord>().ToList();
				// The simulated record with count 5 reads back as one pending GilpErrorRecord with
				// Count 5.
				Assert.True(errors.Single().IsPending);
				Assert.Equal(5, errors.Single().Count);

				device.PersistParameters(true);
				// The persisted copy holds 12, the value written above, not the preset 7.
				Assert.Equal((byte)12, simulated.GetPersistedParameter(parameter.Index, parameter.SubIndex)[0]);
			}
		}

		[Fact]
		public void Gdap_ParametersCommandsAndPersist()
		{
			var simulated = NewOilmaster3();
			var parameter = Oilmaster3V1_1_xDevice.Common_DelayAfterEngineRunningBeforeCycleStartParameter;
			simulated.SetParameter<ushort>(parameter.Index, parameter.SubIndex, 5);
			var cleared = false;
			var command = Oilmaster3V1_1_xDevice.Errors_ClearPending_MainTankLowLevelCommand;
			simulated.SetCommand(command.Index, command.SubIndex, argument => cleared = true);
			using (var device = Connect(simulated))
			{
				Assert.Equal((ushort)5, device.GetParameter(parameter));
				device.SetParameter(parameter, (ushort)30);
				Assert.Equal((ushort)30, simulated.GetParameter<ushort>(parameter.Index, parameter.SubIndex));

				device.ExecuteCommand(command);
				Assert.True(cleared);

				device.PersistParameters(true);
				// The ushort parameter is persisted as two bytes; decoded, they give back 30.
				Assert.Equal((ushort)30, BitConverter.ToUInt16(simulated.GetPersistedParameter(parameter.Index, parameter.SubIndex), 0));
			}
		}

		/// <summary>
		/// Neither licence covers the TriPlus3: one is empty, the other names only the sensor group
		/// and Oilmaster3.
		/// </summary>
		public static IEnumerable<object[]> RefusingLicences()
		{
			yield return new object[] { "" };
			yield return new object[] { Simulated.Licence(AccessLevel.Level50, "SensorGroup", "Oilmaster3") };
		}

		[Theory]
		[MemberData(nameof(RefusingLicences))]
		public void Create_IsRefused_WithoutALicenceThatCoversTheDevice(string licence)
		{
			var simulated = NewTriPlus3();
			var port = _ports.Attach(simulated);
			Security.Properties.Settings.Default.License = licence;
			using (var scanner = new DeviceScanner())
			{
				var factory = scanner.GetDevice(port);
				Assert.Throws<UnauthorizedAccessException>(() => factory.Create());
			}

			// A refused Create leaves the port closed.
			Assert.False(SimulatedPorts.IsOpen(port));
			// The user ID parameter still holds its six initial zero bytes, so no login reached
			// the device.
			Assert.Equal(new byte[6], simulated.GetParameter((int)GilpDeviceParamIndex.UserID, 0));
		}

		[Fact]
		public void Session_Closes_WhenTheDeviceStopsAnswering()
		{
			var simulated = NewTriPlus3();
			using (var device = Connect(simulated))
			{
				var port = device.PortName;
				using (var closed = new ManualResetEventSlim())
				{
					device.Closed += (sender, e) => closed.Set();
					// Once the device stops answering, the session must close itself within 10
					// seconds, raise Closed and release its port.
					simulated.IsAnswering = false;

					Assert.True(closed.Wait(10000));
				}
				Assert.True(device.IsClosed);
				Assert.False(SimulatedPorts.IsOpen(port));
			}
		}
	}
}
