using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using SimulatedDevices;
using Xunit;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Tests
{
	/// <summary>
	/// What the tests over the simulated devices of stubs/SimulatedDevices share: filling a device from the
	/// registrations, the licence, connecting a model as the program does, and waiting for it.
	/// </summary>
	internal static class Simulated
	{
		/// <summary>
		/// A simulated device that holds an entry, zero, for every parameter of its device class that it does not
		/// hold yet; then the values are set.
		/// </summary>
		public static T NewDevice<T>(T device, Type deviceClass, params Action<SimulatedDevice>[] values) where T : SimulatedDevice
		{
			// A device class registers its own items when it is first used; so do its base classes.
			for (var type = deviceClass; type != null; type = type.BaseType)
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			foreach (var parameter in DeviceItem.GetRegisteredParameters(deviceClass))
			{
				if (!device.HasParameter(parameter.Index, parameter.SubIndex))
					device.SetParameter(parameter.Index, parameter.SubIndex, new byte[parameter.GetSize()]);
			}
			foreach (var value in values)
				value(device);
			return device;
		}

		/// <summary>
		/// The bytes of a record, its fields one after the other.
		/// </summary>
		public static byte[] Record(params object[] fields)
		{
			return fields.SelectMany(field => Zalrelio.Bytes.GetBytes(field)).ToArray();
		}

		/// <summary>
		/// A licence of user 123456 for the given device types or groups at the access level, valid now.
		/// </summary>
		public static string Licence(AccessLevel accessLevel, params string[] deviceTypes)
		{
			var from = DateTime.Today.AddYears(-1);
			var to = DateTime.Today.AddYears(1);
			return "<License><UserID>123456</UserID><Features>" +
				String.Concat(deviceTypes.Select(type => $"<Feature DeviceType=\"{type}\" AccessLevel=\"{accessLevel}\" From=\"{from:yyyy-MM-dd}\" To=\"{to:yyyy-MM-dd}\" />")) +
				"</Features></License>";
		}

		/// <summary>
		/// Finds the device on the port with a scanner, opens a session with a licence for every device group at
		/// Level100 and creates its model; waits until the model has read the device.
		/// </summary>
		public static DeviceModel CreateReady(string portName)
		{
			Security.Properties.Settings.Default.License = Licence(AccessLevel.Level100, "GreasingGroup", "OilManagementGroup", "SensorGroup");

			DeviceFactory factory = null;
			using (var found = new ManualResetEventSlim())
			using (var scanner = new DeviceScanner())
			{
				scanner.Found += (sender, e) =>
				{
					if (e.Device.PortName == portName)
					{
						factory = e.Device;
						found.Set();
					}
				};
				scanner.Start();
				Assert.True(found.Wait(30000), "The scanner did not find the device.");
			}

			var model = DeviceModel.Create(factory.Create());
			WaitFor(() => model.IsReady);
			return model;
		}

		/// <summary>
		/// Waits until the condition holds; fails after 30 seconds.
		/// </summary>
		public static void WaitFor(Func<bool> condition)
		{
			var watch = Stopwatch.StartNew();
			while (!condition())
			{
				Assert.True(watch.ElapsedMilliseconds < 30000, "Timed out.");
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Commits the model's changes and waits until the device has taken them.
		/// </summary>
		public static void Commit(DeviceModel model)
		{
			model.CommitParameters();
			WaitFor(() => !model.IsCommitBusy);
			Assert.False(model.HasLastCommitFailed);
		}
	}

	/// <summary>
	/// The simulated ports a test attaches its devices to; disposing detaches them.
	/// </summary>
	internal sealed class AttachedPorts : IDisposable
	{
		private static int _lastPort;
		private readonly List<string> _ports = new List<string>();

		/// <summary>
		/// Attaches the device to a new port; returns the port's name.
		/// </summary>
		public string Attach(SimulatedDevice device)
		{
			var port = "SIM" + Interlocked.Increment(ref _lastPort);
			SimulatedPorts.Attach(port, device);
			_ports.Add(port);
			return port;
		}

		public void Dispose()
		{
			foreach (var port in _ports)
				SimulatedPorts.Detach(port);
		}
	}
}
