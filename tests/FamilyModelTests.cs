using System;
using System.Collections;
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
	/// The models of several device families, each over a simulated
	/// device of its family, connected as the program connects it.
	/// </summary>
	public class FamilyModelTests : IDisposable
	{
		private readonly AttachedPorts _ports = new AttachedPorts();

		public void Dispose()
		{
			_ports.Dispose();
		}

		/// <summary>
		/// Per family: the simulated device (an entry, zero, for every parameter of its device class, and one value
		/// set), the family model, and a parameter that shows that value only in the application type set.
		/// </summary>
		public static TheoryData<Func<SimulatedDevice>, Type, DeviceParameterModel, DeviceParameterModel, object> Families
		{
			get
			{
				return new TheoryData<Func<SimulatedDevice>, Type, DeviceParameterModel, DeviceParameterModel, object>
				{
					// The standard application of GreenCAN shows the settings of its inputs; Greensight's are hidden.
					{ () => Simulated.NewDevice(new SimulatedGdapDevice(DeviceType.GreenCan, new Version(1, 1, 0), new Version(1, 0)), typeof(GreenCanV1_1_0Device),
						Set(GreenCanDevice.Common_ApplicationTypeParameter, (byte)GreenCanApplicationType.Standard), Set(GreenCanDevice.StdVer_DebounceTime1Parameter, (ushort)250)),
						typeof(GreenCanDeviceModel), GreenCanDeviceModel.StdVer_DebounceTime1Parameter, GreenCanDeviceModel.Greensight_DivisionFactorPulseDividerParameter, 250 },
					// In the trailer mode of the TriPlus3 the first period counts brake pulses; the truck's outlet 1 is hidden.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.TriPlus3, new Version(1, 4), new Version(1, 0)), typeof(TriPlus3V1_4Device),
						Set(TriPlus3Device.ApplicationModeParameter, (byte)TriPlus3ApplicationMode.Trailer), Set(TriPlus3Device.Period1Parameter, (ushort)30)),
						typeof(TriPlus3DeviceModel), TriPlus3DeviceModel.PeriodBrakePulsesParameter, TriPlus3DeviceModel.Period1Parameter, 30 },
					// In its data krone CAN mode the TriPlus3 J1939 500 kbps truck shows the data krone index; the trailer's brake pulses are hidden.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.TriPlus3J1939500kbps, new Version(2, 4), new Version(1, 0)), typeof(TriPlus3J1939500kbpsV2_04Device),
						Set(TriPlus3J1939500kbpsV2_04Device.CanModeParameter, (byte)TriPlus3J1939500kbpsV2_04CanMode.J1939Krone), Set(TriPlus3J1939500kbpsV2_04Device.J1939DataKroneIndexParameter, (byte)7)),
						typeof(TriPlus3J1939500kbpsV2_04DeviceModel), TriPlus3J1939500kbpsV2_04DeviceModel.J1939DataKroneIndexParameter, TriPlus3DeviceModel.PeriodBrakePulsesParameter, 7 },
					// With its extra IO in an output mode (2) the electric pump shows the state of the extra output; the extra input is hidden.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.CANBusElectricPump, new Version(1, 0), new Version(1, 0)), typeof(CANBusElectricPumpV01_00Device),
						Set(CANBusElectricPumpDevice.ExtraIOOptionsParameter, (byte)2), Set(CANBusElectricPumpDevice.ExtraOutputStateParameter, (byte)Twin3ExtraOutput.On)),
						typeof(CANBusElectricPumpDeviceModel), CANBusElectricPumpDeviceModel.ExtraOutputStateParameter, CANBusElectricPumpDeviceModel.ExtraInputStateParameter, true },
					// With the pulse duration switch at 0 the SingleLine 2.0 counts its interval in cycles: the counter shows, the timer is hidden.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.UDI, new Version(2, 0), new Version(1, 0)), typeof(SingleLineV2_0Device),
						Set(SingleLineV2_0Device.IntervalTimerCounterParameter, (ushort)7)),
						typeof(SingleLineV2_0DeviceModel), SingleLineV2_0DeviceModel.IntervalCounterParameter, SingleLineV2_0DeviceModel.IntervalTimerParameter, 7 },
					// The interval application of the Oilmaster3 1.1.x shows its interval between sump level checks; the ignition application's state is hidden.
					{ () => Simulated.NewDevice(new SimulatedGdapDevice(DeviceType.Oilmaster3V1_1_0, new Version(1, 1, 0), new Version(1, 0)), typeof(Oilmaster3V1_1_0Device),
						Set(Oilmaster3Device.Common_ApplicationTypeParameter, (byte)Oilmaster3ApplicationType.Interval), Set(Oilmaster3V1_1_xDevice.AppInterval_IntervalBetweenSumpLevelChecksParameter, (ushort)30)),
						typeof(Oilmaster3V1_1_xDeviceModel), Oilmaster3V1_1_xDeviceModel.AppInterval_IntervalBetweenSumpLevelChecksParameter, Oilmaster3V1_1_xDeviceModel.AppIgnition_StateParameter, 30 },
					// With the tilt measurement method the Oilmaster3 1.1.0 shows its maximum tilt angle; the pitch limits are hidden.
					{ () => Simulated.NewDevice(new SimulatedGdapDevice(DeviceType.Oilmaster3V1_1_0, new Version(1, 1, 0), new Version(1, 0)), typeof(Oilmaster3V1_1_0Device),
						Set(Oilmaster3V1_1_xDevice.Common_Inclino_MeasurementMethodParameter, (byte)Oilmaster3InclinoMeasurementMethod.Tilt), Set(Oilmaster3V1_1_0Device.Common_Inclino_MaxTiltAngleParameter, 12.5f)),
						typeof(Oilmaster3V1_1_0DeviceModel), Oilmaster3V1_1_0DeviceModel.Common_Inclino_MaxTiltAngleParameter, Oilmaster3V1_1_0DeviceModel.Common_Inclino_MaxPitchNegativeParameter, 12.5 },
					// A Twin3 10.78 running CAN J1939 shows its J1939 function instance; with no extra I/O mode the extra input is hidden.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3, new Version(10, 78), new Version(1, 0)), typeof(Twin3V10_78Device),
						Set(Twin3V10_78Device.CanModeParameter, (byte)Twin3CanMode.J1939), Set(Twin3V10_78Device.CanJ1939FunctionInstanceParameter, (byte)5)),
						typeof(Twin3DeviceModel), Twin3V10_78DeviceModel.CanJ1939FunctionInstanceParameter, Twin3DeviceModel.ExtraInputStateParameter, 5 },
					// The Twin3 lamp status carries the lamp timer in seconds, and the model shows it.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3, new Version(10, 78), new Version(1, 0)), typeof(Twin3V10_78Device),
						device => device.SetParameter(Twin3Device.LampStatusParameter.Index, Twin3Device.LampStatusParameter.SubIndex, new byte[] { 0, 0, 0, 90, 0 })),
						typeof(Twin3DeviceModel), Twin3DeviceModel.LampTimerParameter, Twin3DeviceModel.ExtraInputStateParameter, TimeSpan.FromSeconds(90) },
					// With CAN on J1939 each Twin3 variant shows its J1939 items (their values read through the core's
					// structs), among them the J1939 interval timer that Options switches on; with the extra IO not used
					// the extra input is hidden. One process loads every variant, as the program does for several devices.
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3, new Version(10, 86), new Version(1, 0)), typeof(Twin3V10_86Device),
						Set(Twin3V10_86Device.CanModeParameter, (byte)Twin3V10_86CanMode.J1939_250), Set(Twin3Device.OptionsParameter, (uint)Twin3Options.EnableIntervalTimerJ1939)),
						typeof(Twin3V10_86DeviceModel), Twin3V10_86DeviceModel.EnableIntervalTimerJ1939Parameter, Twin3DeviceModel.ExtraInputStateParameter, true },
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3, new Version(10, 88), new Version(1, 0)), typeof(Twin3V10_88Device),
						Set(Twin3V10_88Device.CanModeParameter, (byte)Twin3V10_88CanMode.J1939_250), Set(Twin3Device.OptionsParameter, (uint)Twin3Options.EnableIntervalTimerJ1939)),
						typeof(Twin3V10_88DeviceModel), Twin3V10_88DeviceModel.EnableIntervalTimerJ1939Parameter, Twin3DeviceModel.ExtraInputStateParameter, true },
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3, new Version(10, 89), new Version(1, 0)), typeof(Twin3V10_89Device),
						Set(Twin3V10_89Device.CanModeParameter, (byte)Twin3V10_88CanMode.J1939_250), Set(Twin3Device.OptionsParameter, (uint)Twin3Options.EnableIntervalTimerJ1939)),
						typeof(Twin3V10_89DeviceModel), Twin3V10_89DeviceModel.EnableIntervalTimerJ1939Parameter, Twin3DeviceModel.ExtraInputStateParameter, true },
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3JDADT, new Version(1, 1), new Version(1, 0)), typeof(Twin3JDADTV01_01Device),
						Set(Twin3JDADTV01_01Device.CanModeParameter, (byte)Twin3V10_88CanMode.J1939_250), Set(Twin3Device.OptionsParameter, (uint)Twin3Options.EnableIntervalTimerJ1939)),
						typeof(Twin3JDADTV01_01DeviceModel), Twin3JDADTV01_01DeviceModel.EnableIntervalTimerJ1939Parameter, Twin3DeviceModel.ExtraInputStateParameter, true },
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3Renvevio, new Version(1, 1), new Version(1, 0)), typeof(Twin3RenvevioV01_01Device),
						Set(Twin3RenvevioV01_01Device.CanModeParameter, (byte)Twin3V10_88CanMode.J1939_250), Set(Twin3Device.OptionsParameter, (uint)Twin3Options.EnableIntervalTimerJ1939)),
						typeof(Twin3RenvevioV01_01DeviceModel), Twin3RenvevioV01_01DeviceModel.EnableIntervalTimerJ1939Parameter, Twin3DeviceModel.ExtraInputStateParameter, true },
					{ () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3CANopen, new Version(1, 0), new Version(1, 0)), typeof(Twin3CANopenV01_00Device),
						Set(Twin3CANopenV01_00Device.CanModeParameter, (byte)Twin3CANopenV01_00CanMode.CANopen_250), Set(Twin3Device.OptionsParameter, (uint)Twin3Options.EnableIntervalTimerJ1939)),
						typeof(Twin3CANopenV01_00DeviceModel), Twin3CANopenV01_00DeviceModel.EnableIntervalTimerJ1939Parameter, Twin3DeviceModel.ExtraInputStateParameter, true },
				};
			}
		}

		private static Action<SimulatedDevice> Set<T>(DeviceParameter parameter, T value)
		{
			return device => device.SetParameter(parameter.Index, parameter.SubIndex, value);
		}

		/// <summary>
		/// Every registration of the family ran (its static constructor did not throw), every item shown has been
		/// read and converts, the shown items fill the tabs, and the items of the other application type are hidden.
		/// </summary>
		[Theory]
		[MemberData(nameof(Families))]
		public void FamilyModel_ShowsItsGroupsAndValues(Func<SimulatedDevice> newDevice, Type family, DeviceParameterModel shown, DeviceParameterModel hidden, object value)
		{
			using (var model = Simulated.CreateReady(_ports.Attach(newDevice())))
			{
				Assert.IsAssignableFrom(family, model);

				var visible = model.RegisteredParameters.Cast<DeviceItemModel>().Concat(model.RegisteredErrors).Concat(model.RegisteredEvents).Where(model.IsVisible).ToList();
				foreach (var item in visible)
				{
					Assert.True(model.IsInitialized(item), item.Name);
					if (item is DeviceParameterModel)
						model.GetParameter((DeviceParameterModel)item);
					else
						((IEnumerable)(item is DeviceErrorModel ? model.GetError((DeviceErrorModel)item) : model.GetEvent((DeviceEventModel)item))).Cast<object>().ToList();
				}
				Assert.Superset(new[] { "Info", "Parameters", "Diagnosis", "History", "TotalCounters" }.ToHashSet(), visible.Select(item => item.Group.GetRoot().Name).ToHashSet());

				Assert.Contains(shown, visible);
				Assert.Equal(value, model.GetParameter(shown));
				Assert.DoesNotContain(hidden, visible);
			}
		}

		/// <summary>
		/// A GDAP device reports three parts of its firmware version: a Gpa 2.14.0 opens as the Gpa 2.14 model, shows
		/// the amount of its order not yet delivered, and its device log reopens as that model.
		/// </summary>
		[Fact]
		public void Gpa_ConnectsAndItsDeviceLogReopens()
		{
			var log = new MemoryStream();
			using (var model = Simulated.CreateReady(_ports.Attach(Simulated.NewDevice(new SimulatedGdapDevice(DeviceType.Gpa, new Version(2, 14, 0), new Version(1, 0)), typeof(GpaV02_14Device),
				Set(GpaV02_14Device.Common_ApplicationTypeParameter, (byte)GpaV02_14DeviceApplicationTypeType.Truck), Set(GpaV02_14Device.Common_AODNotDeliveredParameter, (ushort)1234)))))
			{
				Assert.IsType<GpaV02_14DeviceModel>(model);
				Assert.Equal(1234u, model.GetParameter(GpaV02_14DeviceModel.Common_AODNotDeliveredParameter));
				model.Save(log, true);
			}
			log.Position = 0;
			using (var offline = DeviceModel.FromStream(log))
				Assert.IsType<GpaV02_14DeviceModel>(offline);
		}

		public static TheoryData<Func<SimulatedDevice>, DeviceParameterModel, DeviceParameterModel> InputTypes
		{
			get
			{
				Func<SimulatedDevice> canBus = () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.CANBusElectricPump, new Version(1, 0), new Version(1, 0)), typeof(CANBusElectricPumpV01_00Device));
				Func<SimulatedDevice> twin3 = () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Twin3, new Version(10, 78), new Version(1, 0)), typeof(Twin3V10_78Device));
				Func<SimulatedDevice> triPlus3 = () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.TriPlus3, new Version(1, 4), new Version(1, 0)), typeof(TriPlus3V1_4Device));
				Func<SimulatedDevice> industrial = () => Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.TriPlus3Industrial, new Version(1, 0), new Version(1, 0)), typeof(TriPlus3IndustrialV1_0Device));
				return new TheoryData<Func<SimulatedDevice>, DeviceParameterModel, DeviceParameterModel>
				{
					{ canBus, CANBusElectricPumpDeviceModel.CommandInputTypeParameter, CANBusElectricPumpDeviceModel.CommandInputActionParameter },
					{ twin3, Twin3DeviceModel.CommandInputTypeParameter, Twin3DeviceModel.CommandInputActionParameter },
					{ triPlus3, TriPlus3StandardDeviceModel.ControlInputATypeParameter, TriPlus3StandardDeviceModel.ControlInputAActionParameter },
					{ triPlus3, TriPlus3StandardDeviceModel.HammerPedalInputTypeParameter, TriPlus3StandardDeviceModel.HammerPedalInputActionParameter },
					{ industrial, TriPlus3IndustrialV1_0DeviceModel.ControlInputATypeParameter, TriPlus3IndustrialV1_0DeviceModel.ControlInputAActionParameter },
					{ industrial, TriPlus3IndustrialV1_0DeviceModel.HammerPedalInputTypeParameter, TriPlus3IndustrialV1_0DeviceModel.HammerPedalInputActionParameter },
				};
			}
		}

		/// <summary>
		/// An input type set to the type it already has, as when all settings are written back, keeps the input's
		/// action; only a change of type turns the action bit, so that the action stays the same.
		/// </summary>
		[Theory]
		[MemberData(nameof(InputTypes))]
		public void InputType_SetToItsValue_KeepsTheAction(Func<SimulatedDevice> newDevice, DeviceParameterModel type, DeviceParameterModel action)
		{
			using (var model = Simulated.CreateReady(_ports.Attach(newDevice())))
			{
				var before = model.GetParameter(action);
				model.SetParameter(type, model.GetParameter(type));
				Assert.Equal(before, model.GetParameter(action));
			}
		}

		/// <summary>
		/// The trailer interval type of the TriPlus3 is written to the device as its first interval type.
		/// </summary>
		[Fact]
		public void TriPlus3TrailerIntervalType_IsWrittenToTheDevice()
		{
			var simulated = Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.TriPlus3, new Version(1, 4), new Version(1, 0)), typeof(TriPlus3V1_4Device),
				Set(TriPlus3Device.ApplicationModeParameter, (byte)TriPlus3ApplicationMode.Trailer));
			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				model.SetParameter(TriPlus3StandardDeviceModel.IntervalTypeParameter, TriPlus3IntervalTypeTrailer.BrakePulsesOrTime);
				Simulated.Commit(model);
				Assert.Equal(TriPlus3IntervalTypeTrailer.BrakePulsesOrTime, model.GetParameter(TriPlus3StandardDeviceModel.IntervalTypeParameter));
			}
			Assert.Equal((byte)TriPlus3IntervalType.BrakePulsesOrTime, simulated.GetParameter<byte>(TriPlus3V1_4Device.IntervalType1Parameter.Index, TriPlus3V1_4Device.IntervalType1Parameter.SubIndex));
		}

		/// <summary>
		/// The TriPlus3 industrial sends the application mode that the user picks to its device.
		/// </summary>
		[Fact]
		public void TriPlus3IndustrialApplicationMode_IsSentToTheDevice()
		{
			var simulated = Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.TriPlus3Industrial, new Version(1, 0), new Version(1, 0)), typeof(TriPlus3IndustrialV1_0Device));
			byte[] sent = null;
			simulated.SetCommand(TriPlus3Device.SetApplicationModeCommand.Index, TriPlus3Device.SetApplicationModeCommand.SubIndex, argument => sent = argument);
			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				model.ExecuteCommand(TriPlus3IndustrialV1_0DeviceModel.SetApplicationModeCommand, TriPlus3IndustrialApplicationMode.BreakAlube);
				Simulated.WaitFor(() => sent != null);
			}
			Assert.Equal(new[] { (byte)TriPlus3ApplicationMode.BreakAlube }, sent);
		}

		/// <summary>
		/// The SingleLine keeps its pump-stop cycle count in one byte: 255 is taken, 256 is refused.
		/// </summary>
		[Theory]
		[InlineData(1, 3, typeof(SingleLineV1_3Device))]
		[InlineData(2, 0, typeof(SingleLineV2_0Device))]
		public void SingleLinePumpStopCycles_AboveOneByteAreRefused(int major, int minor, Type deviceClass)
		{
			using (var model = Simulated.CreateReady(_ports.Attach(Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.UDI, new Version(major, minor), new Version(1, 0)), deviceClass))))
			{
				var cycles = model.RegisteredParameters.Single(parameter => parameter.Name == "MaxCyclesPumpStop");
				model.SetParameter(cycles, 255);
				Assert.True(model.IsValid());
				model.SetParameter(cycles, 256);
				Assert.False(model.IsValid());
			}
		}

		/// <summary>
		/// The Oilmaster2 keeps its remaining interval as hours and minutes: two whole hours show as two hours, and
		/// the clear command is enabled while they remain.
		/// </summary>
		[Fact]
		public void Oilmaster2RemainingInterval_IsShownInHoursAndCanBeCleared()
		{
			using (var model = Simulated.CreateReady(_ports.Attach(Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.Oilmaster2, new Version(1, 20), new Version(1, 0)), typeof(Oilmaster2V1_20Device),
				Set(Oilmaster2Device.ApplicationModeParameter, (byte)Oilmaster2ApplicationMode.Interval), Set(Oilmaster2Device.RemainingIntervalHoursParameter, (byte)2)))))
			{
				Assert.Equal(TimeSpan.FromHours(2), model.GetParameter(Oilmaster2DeviceModel.RemainingIntervalParameter));
				Assert.True(model.IsEnabled(Oilmaster2DeviceModel.ClearRemainingIntervalCommand));
			}
		}

		/// <summary>
		/// The OnePlus cycle times (31) and delivery amounts (33) are banked tables: the slot number written to the
		/// selector one index below chooses the slot that sub-index 0 reads and writes; (31, n) holds no slot. The
		/// model reads and writes every slot through the selector.
		/// </summary>
		[Fact]
		public void OnePlusBankedTables_AreReadAndWrittenThroughTheSelector()
		{
			var simulated = Simulated.NewDevice(new SimulatedGilpDevice(DeviceType.OnePlus2, new Version(1, 4), new Version(1, 0)), typeof(OnePlus2V1_4Device));
			var cycleTimes = Bank(simulated, 31, slot => (ushort)(4318 + slot));
			Bank(simulated, 33, slot => slot * 1.5f);
			using (var model = Simulated.CreateReady(_ports.Attach(simulated)))
			{
				Assert.Equal(4321, model.GetParameter(OnePlusDeviceModel.CycleTime3Parameter));
				Assert.Equal(3.0, model.GetParameter(OnePlusDeviceModel.AmountOfDelivery2Parameter));

				model.SetParameter(OnePlusDeviceModel.CycleTime3Parameter, 1800);
				Simulated.Commit(model);
				Assert.Equal(1800, model.GetParameter(OnePlusDeviceModel.CycleTime3Parameter));
			}
			Assert.Equal((ushort)1800, BitConverter.ToUInt16(cycleTimes(3), 0));
		}

		/// <summary>
		/// Gives the simulated device a banked table of ten slots; returns what a slot holds.
		/// </summary>
		private static Func<int, byte[]> Bank<T>(SimulatedDevice device, int table, Func<int, T> value)
		{
			var slots = Enumerable.Range(0, 10).Select(slot => Zalrelio.Bytes.GetBytes(value(slot))).ToArray();
			var selected = 0;
			device.SetParameter(table, 0, slots[0]);
			device.SetCommand(table - 1, 0, argument =>
			{
				slots[selected] = device.GetParameter(table, 0);
				selected = argument[0];
				device.SetParameter(table, 0, slots[selected]);
			});
			return slot => slot == selected ? device.GetParameter(table, 0) : slots[slot];
		}
	}
}
