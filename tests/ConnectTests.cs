using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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
		private static int _lastPort;
		private readonly List<string> _ports = new List<string>();

		public ConnectTests()
		{
			Security.Properties.Settings.Default.License = Licence("GreasingGroup", "OilManagementGroup");
		}

		public void Dispose()
		{
			foreach (var port in _ports)
				SimulatedPorts.Detach(port);
			Security.Properties.Settings.Default.License = "";
		}

		/// <summary>A licence of user 123456 for the given device types or groups at Level50, valid now.</summary>
		private static string Licence(params string[] deviceTypes)
		{
			return Licence(DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1), deviceTypes);
		}

		private static string Licence(DateTime from, DateTime to, params string[] deviceTypes)
		{
			return "<License><UserID>123456</UserID><Features>" +
				String.Concat(deviceTypes.Select(type => $"<Feature DeviceType=\"{type}\" AccessLevel=\"Level50\" From=\"{from:yyyy-MM-dd}\" To=\"{to:yyyy-MM-dd}\" />")) +
				"</Features></License>";
		}

		private static SimulatedGilpDevice NewTriPlus3()
		{
			return new SimulatedGilpDevice(DeviceType.TriPlus3, new Version(1, 4), new Version(1, 0));
		}

		private static SimulatedGdapDevice NewOilmaster3()
		{
			var device = new SimulatedGdapDevice(DeviceType.Oilmaster3, new Version(1, 3, 5), new Version(2, 1));
			// Saving the settings and ending the session are commands of the device.
			device.SetCommand(252, 1, argument => device.Persist());
			device.SetCommand(302, 0, argument => { });
			return device;
		}

		private string Attach(SimulatedDevice device)
		{
			var port = "SIM" + Interlocked.Increment(ref _lastPort);
			SimulatedPorts.Attach(port, device);
			_ports.Add(port);
			return port;
		}

		/// <summary>
		/// Connects as the main window does with a found device: the scanner's factory creates the
		/// session. Each test closes its sessions before it ends (a session is an asynchronous
		/// operation of the test's context until it closes).
		/// </summary>
		private Device Connect(SimulatedDevice simulated)
		{
			var port = Attach(simulated);
			using (var scanner = new DeviceScanner())
				return scanner.GetDevice(port).Create();
		}

		[Fact]
		public void Scanner_FindsGilpAndGdapDevices_WithTypeAndFirmware()
		{
			var gilpPort = Attach(NewTriPlus3());
			var gdapPort = Attach(NewOilmaster3());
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
			var port = Attach(simulated);
			CreateDeviceCompletedEventArgs completed = null;
			using (var done = new ManualResetEventSlim())
			using (var scanner = new DeviceScanner())
			{
				var factory = scanner.GetDevice(port);
				factory.CreateCompleted += (sender, e) => { completed = e; done.Set(); };
				factory.CreateAsync(null);
				Assert.True(done.Wait(5000));
			}
			using (var device = completed.Result)
			{
				Assert.IsType<Oilmaster3V1_3_5Device>(device);
				Assert.Equal("123456", device.UserID);
				Assert.Equal(AccessLevel.Level50, device.AccessLevel);
			}
			Assert.Equal("123456", Encoding.ASCII.GetString(simulated.GetParameter(SimulatedGdapDevice.UserIDIndex, 0)));
			Assert.Equal((byte)Device.DefaultHardwareAccessLevel, simulated.GetParameter(SimulatedGdapDevice.AccessLevelIndex, 0)[0]);
		}

		[Fact]
		public void Gilp_ParametersCommandsRecordsAndPersist()
		{
			var simulated = NewTriPlus3();
			simulated.SetParameter<byte>(55, 0, 7);
			var outlet = 0;
			simulated.SetCommand(133, 0, argument => outlet = argument[0]);
			simulated.SetRecords(11, 0, new[] { EventRecord(600, 2), EventRecord(500, 1) });
			simulated.SetRecords(9, 0, new[] { ErrorRecord(400, 0, 5) });
			using (var device = Connect(simulated))
			{

				Assert.IsType<TriPlus3V1_4Device>(device);
				Assert.Equal((byte)7, device.GetParameter(TriPlus3Device.NumErrorsBeforeAlarmParameter));
				device.SetParameter(TriPlus3Device.NumErrorsBeforeAlarmParameter, (byte)12);
				Assert.Equal((byte)12, simulated.GetParameter<byte>(55, 0));
				Assert.Throws<ArgumentOutOfRangeException>(() => device.SetParameter(TriPlus3Device.NumErrorsBeforeAlarmParameter, (byte)21));
				Assert.Equal((byte)12, simulated.GetParameter<byte>(55, 0));

				device.ExecuteCommand(TriPlus3Device.TestCycleCommand, TriPlus3TestCycle.StartOutlet2);
				Assert.Equal(2, outlet);

				var events = device.GetEvent(TriPlus3Device.PowerOnEvent).Cast<GilpHighResolutionEventRecord>().ToList();
				Assert.Equal(new[] { 600u, 500u }, events.Select(record => record.Timestamp));
				var errors = device.GetError(TriPlus3Device.BatteryLowError).Cast<GilpErrorRecord>().ToList();
				Assert.True(errors.Single().IsPending);
				Assert.Equal(5, errors.Single().Count);

				device.PersistParameters(true);
				Assert.Equal((byte)12, simulated.GetPersistedParameter(55, 0)[0]);
			}
		}

		[Fact]
		public void Gdap_ParametersCommandsRecordsAndPersist()
		{
			var simulated = NewOilmaster3();
			simulated.SetParameter<ushort>(36, 0, 5);
			var cleared = false;
			simulated.SetCommand(265, 0, argument => cleared = true);
			simulated.SetRecords(125, 11, new[] { EventRecord(900, 3) });
			simulated.SetRecords(121, 22, new[] { ErrorRecord(700, 800, 2), ErrorRecord(300, 350, 1) });
			using (var device = Connect(simulated))
			{
				var parameter = Oilmaster3V1_1_xDevice.Common_DelayAfterEngineRunningBeforeCycleStartParameter;

				Assert.Equal((ushort)5, device.GetParameter(parameter));
				device.SetParameter(parameter, (ushort)30);
				Assert.Equal((ushort)30, simulated.GetParameter<ushort>(36, 0));
				Assert.Throws<ArgumentOutOfRangeException>(() => device.SetParameter(parameter, (ushort)31));
				Assert.Equal((ushort)30, simulated.GetParameter<ushort>(36, 0));

				device.ExecuteCommand(Oilmaster3V1_1_xDevice.Errors_ClearPending_MainTankLowLevelCommand);
				Assert.True(cleared);

				var events = device.GetEvent(Oilmaster3V1_1_xDevice.InclinometerCalibratedEvent).Cast<GdapBasicEventRecord>().ToList();
				Assert.Equal(900u, events.Single().Timestamp);
				var errors = device.GetError(Oilmaster3V1_1_xDevice.HellaSensorFaultError).Cast<GdapErrorRecord>().ToList();
				Assert.Equal(new[] { 700u, 300u }, errors.Select(record => record.StartTimestamp));

				device.PersistParameters(true);
				Assert.Equal((ushort)30, BitConverter.ToUInt16(simulated.GetPersistedParameter(36, 0), 0));
			}
		}

		private static byte[] EventRecord(uint timestamp, ushort index)
		{
			return BitConverter.GetBytes(timestamp).Concat(BitConverter.GetBytes(index)).ToArray();
		}

		private static byte[] ErrorRecord(uint start, uint end, ushort count)
		{
			return BitConverter.GetBytes(start).Concat(BitConverter.GetBytes(end)).Concat(BitConverter.GetBytes(count)).ToArray();
		}

		public static IEnumerable<object[]> RefusingLicences()
		{
			yield return new object[] { "" };
			yield return new object[] { Licence("SensorGroup", "Oilmaster3") };
		}

		[Theory]
		[MemberData(nameof(RefusingLicences))]
		public void Create_IsRefused_WithoutALicenceThatCoversTheDevice(string licence)
		{
			var simulated = NewTriPlus3();
			var port = Attach(simulated);
			Security.Properties.Settings.Default.License = licence;
			using (var scanner = new DeviceScanner())
			{
				var factory = scanner.GetDevice(port);
				Assert.Throws<UnauthorizedAccessException>(() => factory.Create());
			}

			Assert.False(SimulatedPorts.IsOpen(port));
			Assert.Equal(new byte[6], simulated.GetParameter(SimulatedGilpDevice.UserIDIndex, 0));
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
					simulated.IsAnswering = false;

					Assert.True(closed.Wait(10000));
				}
				Assert.True(device.IsClosed);
				Assert.False(SimulatedPorts.IsOpen(port));
			}
		}
	}
}
