/*
 * Checks the device models end to end against simulated serial devices. Each test builds a
 * simulated device, presets its raw parameters, commands or records, attaches it through the
 * shared AttachedPorts and opens a ready model with Simulated.CreateReady. Model changes reach the
 * device only through Simulated.Commit, so the tests read the simulated device directly to tell
 * pending values from applied ones. Logs and parameter sets are written with Save and reopened
 * with DeviceModel.FromStream as offline models. The last test runs every concrete model's type
 * initializer so that registration faults are reported together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SimulatedDevices;
using Xunit;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Tests
{
	/// <summary>
	/// The device models over simulated serial devices, connected as the program connects them (scanner, factory,
	/// <see cref="DeviceModel.Create"/>).
	/// </summary>
	public class ModelTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so every test gets its own ports, and
		/// Dispose releases them when the test ends.
		/// </summary>
		private readonly AttachedPorts _ports = new AttachedPorts();

		public void Dispose()
		{
			_ports.Dispose();
		}

		/// <summary>
		/// Builds a simulated single-line display with both versions at 1.0, bound to
		/// SingleLineDisplayV1_0Device. The alarm filter is preset to the given byte, so each test
		/// starts from a known device value.
		/// </summary>
		private static SimulatedGilpDevice NewDisplay(byte alarmFilter)
		{
			var device = Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.AFS_SingleLineDisplay, new Version(1, 0), new Version(1, 0)), typeof(SingleLineDisplayV1_0Device));
			device.SetParameter(SingleLineDisplayDevice.AlarmFilterParameter.Index, SingleLineDisplayDevice.AlarmFilterParameter.SubIndex, alarmFilter);
			return device;
		}

		/// <summary>
		/// Reads the alarm filter straight from the simulated device, bypassing the model, so a
		/// test can see whether a value has really been written.
		/// </summary>
		private static byte GetAlarmFilter(SimulatedDevice device)
		{
			return device.GetParameter<byte>(SingleLineDisplayDevice.AlarmFilterParameter.Index, SingleLineDisplayDevice.AlarmFilterParameter.SubIndex);
		}

		[Fact]
		public void Create_HoldsTheDeviceValuesOnceReady()
		{
			var simulated = NewDisplay(3);
			var lastAccess = SingleLineDisplayDevice.LastAccessUserIDParameter;
			simulated.SetParameter(lastAccess.Index, lastAccess.SubIndex, (Fixed6ByteAsciiString)"OLDUSR");

			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				Assert.IsType<SingleLineDisplayV1_0DeviceModel>(model);
				Assert.False(model.IsOffline);
				Assert.Equal(DeviceType.AFS_SingleLineDisplay, model.DeviceType);
				Assert.Equal(3, model.GetParameter(SingleLineDisplayDeviceModel.AlarmFilterParameter));
				// OnInitializing shows the previous access and records this one on the device.
				Assert.Equal("OLDUSR", model.GetParameter(SingleLineDisplayDeviceModel.LastAccessUserIDParameter));
				// Once the model is ready, the device holds 123456 in place of OLDUSR. The log
				// test shows this is the model's UserID.
				Assert.Equal("123456", (string)simulated.GetParameter<Fixed6ByteAsciiString>(lastAccess.Index, lastAccess.SubIndex));
				// Values read while the model initializes are not pending changes.
				Assert.False(model.IsDirty);
			}
		}

		[Fact]
		public void ChangedParameter_IsAppliedToTheDevice_CancelAndRevertRestoreIt()
		{
			var simulated = NewDisplay(2);
			var alarmFilter = SingleLineDisplayDeviceModel.AlarmFilterParameter;
			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				// SetParameter only changes the model. The device keeps 2 until Commit writes the
				// 4.
				model.SetParameter(alarmFilter, 4);
				Assert.True(model.IsDirty);
				Assert.Equal(2, GetAlarmFilter(simulated));
				Simulated.Commit(model);
				Assert.False(model.IsDirty);
				Assert.Equal(4, GetAlarmFilter(simulated));

				model.SetParameter(alarmFilter, 5);
				// CancelParameters drops the uncommitted 5 and goes back to the last committed 4.
				model.CancelParameters();
				Assert.False(model.IsDirty);
				Assert.Equal(4, model.GetParameter(alarmFilter));

				// IsModified is still true after the commit, because 4 differs from the 2 read at
				// connection. Revert restores that 2, and committing it clears IsModified.
				Assert.True(model.IsModified);
				model.Revert();
				Assert.Equal(2, model.GetParameter(alarmFilter));
				Simulated.Commit(model);
				Assert.Equal(2, GetAlarmFilter(simulated));
				Assert.False(model.IsModified);
			}
		}

		[Fact]
		public void ValueOutOfRange_IsShownWithItsErrorAndNotCommitted()
		{
			var alarmFilter = SingleLineDisplayDeviceModel.AlarmFilterParameter;
			using (var model = Simulated.CreateReady(_ports.Attach(NewDisplay(2))))
			{
				// The model keeps the invalid 6 so it can be shown, and reports an error for the
				// parameter's name through IDataErrorInfo. Here 6 fails and 5 passes.
				model.SetParameter(alarmFilter, 6);

				Assert.Equal(6, model.GetParameter(alarmFilter));
				Assert.False(model.IsValid());
				Assert.NotNull(((System.ComponentModel.IDataErrorInfo)model)[alarmFilter.Name]);
				model.SetParameter(alarmFilter, 5);
				Assert.True(model.IsValid());
				Assert.Null(((System.ComponentModel.IDataErrorInfo)model)[alarmFilter.Name]);
			}
		}

		[Fact]
		public void DeviceLog_OpensAgainAsAnOfflineModelWithTheSameValues()
		{
			var simulated = NewDisplay(3);
			var lastAccess = SingleLineDisplayDevice.LastAccessUserIDParameter;
			simulated.SetParameter(lastAccess.Index, lastAccess.SubIndex, (Fixed6ByteAsciiString)"OLDUSR");
			// A unique temporary file name keeps runs apart, and the finally block deletes the
			// file even when an assertion fails.
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ralverel-log");
			try
			{
				using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
				{
					model.SetParameter(SingleLineDisplayDeviceModel.AlarmFilterParameter, 5);
					Simulated.Commit(model);
					// Save with true writes a device log; the export test passes false to write a
					// parameter set.
					using (var stream = File.Create(path))
						model.Save(stream, true);
				}

				using (var stream = File.OpenRead(path))
				using (var offline = DeviceModel.FromStream(stream))
				{
					Assert.IsType<SingleLineDisplayV1_0DeviceModel>(offline);
					Assert.True(offline.IsOffline);
					Assert.True(offline.IsReady);
					Assert.Equal(DeviceType.AFS_SingleLineDisplay, offline.DeviceType);
					Assert.Equal("123456", offline.UserID);
					Assert.Equal(5, offline.GetParameter(SingleLineDisplayDeviceModel.AlarmFilterParameter));
					Assert.Equal("OLDUSR", offline.GetParameter(SingleLineDisplayDeviceModel.LastAccessUserIDParameter));
				}
				// The values the device had when it was connected are kept beside the final ones.
				using (var stream = File.OpenRead(path))
				using (var initial = DeviceModel.FromStream(stream, true, false))
					Assert.Equal(3, initial.GetParameter(SingleLineDisplayDeviceModel.AlarmFilterParameter));
			}
			finally
			{
				// File.Delete does not throw when the file was never created.
				File.Delete(path);
			}
		}

		[Fact]
		public void ParameterSet_ExportedFromOneDevice_ImportsIntoAnotherOfTheSameType()
		{
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ralverel-par");
			var target = NewDisplay(1);
			try
			{
				// The source display, with alarm filter 5, is saved as a parameter set and closed
				// before the target with 1 is opened.
				using (var source = Simulated.CreateReady(_ports.Attach(NewDisplay(5))))
				using (var stream = File.Create(path))
					source.Save(stream, false);

				using (var model = Simulated.CreateReady(_ports.Attach(target)))
				using (var stream = File.OpenRead(path))
				using (var set = DeviceModel.FromStream(stream))
				{
					// DeviceViewModel.Import refuses a set whose device type differs from the device's.
					Assert.Equal(model.DeviceType, set.DeviceType);
					// CopyFrom puts 5 into the model as a pending change, and the target device
					// gets it only at Commit.
					Assert.True(model.CopyFrom(set, true, "set"));
					Assert.True(model.IsDirty);
					Assert.Equal(5, model.GetParameter(SingleLineDisplayDeviceModel.AlarmFilterParameter));
					Simulated.Commit(model);
					Assert.Equal(5, GetAlarmFilter(target));
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void DeviceCommand_RunsOnTheDeviceAndTheValuesAreReadAgain()
		{
			var simulated = NewDisplay(4);
			var command = SingleLineDisplayDevice.RestoreFactoryParametersCommand;
			// The device's factory defaults set the alarm filter back to 1.
			simulated.SetCommand(command.Index, command.SubIndex, argument => simulated.SetParameter(SingleLineDisplayDevice.AlarmFilterParameter.Index, SingleLineDisplayDevice.AlarmFilterParameter.SubIndex, (byte)1));
			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				// The model's command triggers the device command hooked above, after which the
				// model reads its values again. WaitFor blocks until IsReInitBusy clears;
				// otherwise the model could still show 4.
				model.ExecuteCommand(SingleLineDisplayDeviceModel.RestoreFlashParametersCommand);
				Simulated.WaitFor(() => !model.IsReInitBusy);

				Assert.Equal(1, GetAlarmFilter(simulated));
				Assert.Equal(1, model.GetParameter(SingleLineDisplayDeviceModel.AlarmFilterParameter));
			}
		}

		[Fact]
		public void ErrorsAndEventsOfTheDevice_AppearInTheModel()
		{
			var simulated = Simulated.NewDevice(new SimulatedGdapDevice(DeviceType.GreenCan, new Version(1, 1, 0), new Version(1, 0)), typeof(GreenCanV1_1_0Device));
			var error = GreenCanDevice.Output1OpenLoadError;
			var @event = GreenCanDevice.PowerOffEvent;
			// Records newest first: an open-load error still pending, one solved before; one power-off.
			simulated.SetRecords(error.Index, error.SubIndex, new[] { Simulated.Record(500U, 0U, (ushort)3), Simulated.Record(100U, 200U, (ushort)1) });
			simulated.SetRecords(@event.Index, @event.SubIndex, new[] { Simulated.Record(600U, (ushort)2) });
			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				// A stop time of 0 leaves the first record pending with its count of 3. The second
				// runs from 100 to 200 seconds after ProductionDateBase, which gives the
				// 100-second duration asserted below.
				var errors = ((IEnumerable<DeviceAbsoluteErrorRecord>)model.GetError(GreenCanDeviceModel.Output1OpenLoadError)).ToList();
				Assert.Equal(2, errors.Count);
				Assert.True(errors[0].IsPending);
				Assert.Equal(3, errors[0].Count);
				Assert.Equal(GdapDevice.ProductionDateBase.AddSeconds(100), errors[1].StartTime);
				Assert.Equal(TimeSpan.FromSeconds(100), errors[1].Duration);

				var events = ((IEnumerable<DeviceAbsoluteEventRecord>)model.GetEvent(GreenCanDeviceModel.PowerOffEvent)).ToList();
				Assert.Equal(GdapDevice.ProductionDateBase.AddSeconds(600).AddMilliseconds(6), Assert.Single(events).Time);

				// The records stay in the device log.
				var log = new MemoryStream();
				model.Save(log, true);
				// Save leaves the MemoryStream positioned at its end, so it is rewound before
				// being read back.
				log.Position = 0;
				using (var offline = DeviceModel.FromStream(log))
				{
					// The records compare equal after the round trip, so the log keeps every value
					// of each record.
					Assert.Equal(errors, (IEnumerable<DeviceAbsoluteErrorRecord>)offline.GetError(GreenCanDeviceModel.Output1OpenLoadError));
					Assert.Equal(events, (IEnumerable<DeviceAbsoluteEventRecord>)offline.GetEvent(GreenCanDeviceModel.PowerOffEvent));
				}
			}
		}

		/// <summary>
		/// A registration that breaks a rule (levels, limits, a name used twice) throws in the model's type
		/// initializer, and no device of that model can then be connected or opened.
		/// </summary>
		[Fact]
		public void EveryModelRegistersItsItems()
		{
			Type[] types;
			try
			{
				types = typeof(DeviceModel).Assembly.GetTypes();
			}
			catch (System.Reflection.ReflectionTypeLoadException e)
			{
				// Mono loads no type that needs WPF; the models need none.
				types = e.Types.Where(type => type != null).ToArray();
			}
			var failed = new List<string>();
			foreach (var type in types.Where(type => type.IsSubclassOf(typeof(DeviceModel)) && !type.IsAbstract))
			{
				try
				{
					// Runs the initializer of the class and of each base up to DeviceModel. A
					// fault in a shared base model is therefore reported for every model derived
					// from it.
					for (var modelType = type; modelType != typeof(DeviceModel); modelType = modelType.BaseType)
						System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(modelType.TypeHandle);
				}
				catch (TypeInitializationException e)
				{
					// GetBaseException unwraps the TypeInitializationException down to the
					// registration error's own message.
					failed.Add(type.Name + ": " + e.GetBaseException().Message);
				}
			}
			// All failures are collected first and joined into the assertion message, so one run
			// lists every broken model.
			Assert.True(failed.Count == 0, String.Join(Environment.NewLine, failed));
		}
	}
}
