using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SimulatedDevices;
using Xunit;
using Zalrelio.RALVEREL.Core.DFU;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Tests
{
	/// <summary>
	/// Firmware update over USB DFU, run against the simulated DFU device of stubs/dfu:
	/// the Mono dllmaps beside the test assembly route STDFU, STDFUPRT, STDFUFiles, setupapi and the
	/// user32/kernel32 calls of DeviceEvents to libdfusim.so. The simulated flash is 64 sectors of
	/// 2 KB at 0x08000000 and holds an earlier firmware (not erased) until something is written.
	/// </summary>
	public class DfuTests
	{
		/// <summary>Hook of the stand-in: the device's application was asked to enter DFU mode; the
		/// device appears on the bus as a DFU device with this USB serial number.</summary>
		[DllImport("libdfusim.so")]
		private static extern void SIM_EnterDfuMode(string usbSerial);

		/// <summary>Hook of the stand-in: reads the simulated device memory.</summary>
		[DllImport("libdfusim.so")]
		private static extern uint SIM_ReadMemory(uint address, byte[] buffer, uint length);

		private const uint FlashBase = 0x08000000;
		private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
		private static int _lastSerial;

		/// <summary>Each test has the device enter DFU mode under a serial number of its own, as the
		/// GreenCan and Oilmaster3 devices report it ("X12").</summary>
		private static string NewSerial()
		{
			return (0x1F0000000000UL + (ulong)Interlocked.Increment(ref _lastSerial)).ToString("X12");
		}

		private static T Wait<T>(Task<T> task, string what)
		{
			Assert.True(task.Wait(Timeout), what);
			return task.Result;
		}

		/// <summary>Has the device enter DFU mode under a new serial number, starts the scanner if it
		/// is not running and waits until it reports the device.</summary>
		private static DfuDeviceFactory EnterDfuModeAndFind(DfuDeviceScanner scanner)
		{
			var serial = NewSerial();
			var found = new TaskCompletionSource<DfuDeviceFactory>();
			EventHandler<DfuDeviceScannerEventArgs> handler = (sender, e) => { if (e.Device.SerialNumber == serial) found.TrySetResult(e.Device); };
			scanner.Found += handler;
			SIM_EnterDfuMode(serial);
			if (!scanner.IsBusy)
				scanner.Start();
			try
			{
				return Wait(found.Task, "DFU device not found");
			}
			finally
			{
				scanner.Found -= handler;
			}
		}

		private static AsyncCompletedEventArgs Update(DfuDevice device, string fileName)
		{
			var completed = new TaskCompletionSource<AsyncCompletedEventArgs>();
			device.UpdateFirmwareCompleted += (sender, e) => completed.TrySetResult(e);
			device.UpdateFirmwareAsync(fileName, null);
			return Wait(completed.Task, "update did not complete");
		}

		private static byte[] ReadMemory(uint address, int length)
		{
			var buffer = new byte[length];
			Assert.Equal((uint)length, SIM_ReadMemory(address, buffer, (uint)length));
			return buffer;
		}

		/// <summary>CRC of the DFU suffix: CRC-32 without the final inversion.</summary>
		private static uint DfuCrc(byte[] data)
		{
			var crc = 0xFFFFFFFFu;
			foreach (var b in data)
			{
				crc ^= b;
				for (var k = 0; k < 8; k++)
					crc = (crc >> 1) ^ (0xEDB88320u & (0u - (crc & 1u)));
			}
			return crc;
		}

		/// <summary>Writes a DfuSe file with one image for alternate 0 ("Internal Flash") holding the
		/// given elements (address, data); crcXor spoils the suffix CRC.</summary>
		private static string WriteDfuFile(ushort vendorID, ushort productID, uint crcXor, params Tuple<uint, byte[]>[] elements)
		{
			var file = new MemoryStream();
			var writer = new BinaryWriter(file);
			var elementBytes = elements.Sum(e => 8 + e.Item2.Length);
			writer.Write(Encoding.ASCII.GetBytes("DfuSe"));
			writer.Write((byte)1);
			writer.Write((uint)(11 + 274 + elementBytes));
			writer.Write((byte)1);
			writer.Write(Encoding.ASCII.GetBytes("Target"));
			writer.Write((byte)0);
			writer.Write(1u);
			writer.Write(Encoding.ASCII.GetBytes("Firmware".PadRight(255, '\0')));
			writer.Write((uint)elementBytes);
			writer.Write((uint)elements.Length);
			foreach (var element in elements)
			{
				writer.Write(element.Item1);
				writer.Write((uint)element.Item2.Length);
				writer.Write(element.Item2);
			}
			writer.Write((ushort)0x0200);
			writer.Write(productID);
			writer.Write(vendorID);
			writer.Write((ushort)0x011A);
			writer.Write(Encoding.ASCII.GetBytes("UFD"));
			writer.Write((byte)16);
			writer.Write(DfuCrc(file.ToArray()) ^ crcXor);
			var fileName = Path.Combine(Path.GetTempPath(), "dfutest-" + Guid.NewGuid().ToString("N") + ".dfu");
			File.WriteAllBytes(fileName, file.ToArray());
			return fileName;
		}

		private static byte[] Pattern(int length, int seed)
		{
			return Enumerable.Range(0, length).Select(i => (byte)(i * seed + 1)).ToArray();
		}

		[Theory]
		[InlineData(false)] // in DFU mode when the scan starts: found by the scan's enumeration (setupapi)
		[InlineData(true)] // enters DFU mode (as another device) after the enumeration: found through DeviceEvents' arrival
		public void ScannerFindsDfuDeviceAndFactoryIdentifiesItAsSupported(bool arrivesWhileScanning)
		{
			using (var scanner = new DfuDeviceScanner())
			{
				var factory = EnterDfuModeAndFind(scanner);
				// The scan identifies devices only after it has enumerated the present ones.
				if (arrivesWhileScanning)
					factory = EnterDfuModeAndFind(scanner);

				Assert.True(factory.IsSupported);
				Assert.Equal(0x0483, factory.VendorID);
				Assert.Equal(0xDF11, factory.ProductID);
				Assert.Equal("Example Fleet Devices Inc.", factory.Manufacturer);
				Assert.Contains(factory, scanner.Devices);
			}
		}

		[Fact]
		public void UpdateWritesTheFileImageIntoFlashAndVerifiesIt()
		{
			// Leading 0xFF bytes are not sent (they stay erased); the first element crosses a sector
			// boundary. The old firmware in flash is not erased, so only erase + write gives these bytes.
			var first = Enumerable.Repeat((byte)0xFF, 16).Concat(Pattern(3000, 7)).ToArray();
			var second = Pattern(100, 13);
			var fileName = WriteDfuFile(0x0483, 0xDF11, 0, Tuple.Create(FlashBase, first), Tuple.Create(FlashBase + 0x2000, second));
			try
			{
				using (var scanner = new DfuDeviceScanner())
				using (var device = EnterDfuModeAndFind(scanner).Create())
				{
					var result = Update(device, fileName);

					Assert.Null(result.Error);
					Assert.False(result.Cancelled);
					Assert.Equal(first, ReadMemory(FlashBase, first.Length));
					Assert.Equal(second, ReadMemory(FlashBase + 0x2000, second.Length));
				}
			}
			finally
			{
				File.Delete(fileName);
			}
		}

		[Theory]
		[InlineData(0x0483, 0xDF11, 0x00000001u, 0x08001000u)] // CRC of the suffix does not match
		[InlineData(0x1234, 0x5678, 0x00000000u, 0x08080000u)] // another device: memory this device does not have
		public void UpdateRefusesAFileThatIsDamagedOrForAnotherDevice(int vendorID, int productID, uint crcXor, uint secondAddress)
		{
			var fileName = WriteDfuFile((ushort)vendorID, (ushort)productID, crcXor, Tuple.Create(FlashBase, Pattern(512, 3)), Tuple.Create(secondAddress, Pattern(512, 5)));
			try
			{
				using (var scanner = new DfuDeviceScanner())
				using (var device = EnterDfuModeAndFind(scanner).Create())
				{
					var before = ReadMemory(FlashBase, 512);

					var result = Update(device, fileName);

					Assert.IsType<ArgumentOutOfRangeException>(result.Error);
					Assert.Equal(before, ReadMemory(FlashBase, 512));
				}
			}
			finally
			{
				File.Delete(fileName);
			}
		}

		[Fact]
		public void LeavingDfuModeMakesTheDeviceGo()
		{
			using (var scanner = new DfuDeviceScanner())
			{
				var factory = EnterDfuModeAndFind(scanner);
				var lost = new TaskCompletionSource<DfuDeviceFactory>();
				scanner.Lost += (sender, e) => lost.TrySetResult(e.Device);
				var completed = new TaskCompletionSource<AsyncCompletedEventArgs>();
				using (var device = factory.Create())
				{
					device.LeaveDfuModeCompleted += (sender, e) => completed.TrySetResult(e);
					device.LeaveDfuModeAsync(null);
					Assert.Null(Wait(completed.Task, "leaving DFU mode did not complete").Error);
				}

				Assert.Equal(factory, Wait(lost.Task, "DFU device not lost"));
				Assert.DoesNotContain(factory, scanner.Devices);
			}
		}

		/// <summary>
		/// The model's side of the firmware update as UpdateFirmwareWizardModel chains it (the wizard model itself
		/// builds a WPF collection view and takes a DeviceViewModel, which Mono cannot set up): a connected GreenCAN
		/// asked through its model to enter DFU mode reports its USB serial number, under which the scanner finds the
		/// DFU device; once that has left DFU mode, the device answers on its port again and connects anew.
		/// </summary>
		[Fact]
		public void DeviceModelEntersDfuModeAndTheDeviceConnectsAgainAfterLeavingIt()
		{
			var simulated = Simulated.NewDevice(new SimulatedGdapDevice(DeviceType.GreenCan, new Version(1, 1, 0), new Version(1, 0)), typeof(GreenCanV1_1_0Device));
			var serial = NewSerial();
			var usbSerial = GreenCanDevice.System_GetUsbSerialNumberParameter;
			simulated.SetParameter(usbSerial.Index, usbSerial.SubIndex, Convert.ToUInt64(serial, 16));
			var command = GreenCanDevice.Misc_StartFirmwareUpdateCommand;
			simulated.SetCommand(command.Index, command.SubIndex, argument => simulated.StartFirmwareUpdate());
			var ports = new AttachedPorts();
			var portName = ports.Attach(simulated);
			try
			{
				using (var dfuScanner = new DfuDeviceScanner())
				{
					dfuScanner.Start();
					var id = new TaskCompletionSource<string>();
					using (var model = Simulated.CreateReady(portName))
					{
						model.Dfu += (sender, e) => id.TrySetResult(e.ID);
						model.EnterDfuMode();
						Assert.Equal(serial, Wait(id.Task, "no DFU event"));
						Simulated.WaitFor(() => model.IsClosed);
					}

					DfuDeviceFactory factory = null;
					Simulated.WaitFor(() => (factory = dfuScanner.Devices.FirstOrDefault(device => String.Equals(device.SerialNumber, id.Task.Result, StringComparison.OrdinalIgnoreCase))) != null);
					var completed = new TaskCompletionSource<AsyncCompletedEventArgs>();
					using (var device = factory.Create())
					{
						device.LeaveDfuModeCompleted += (sender, e) => completed.TrySetResult(e);
						device.LeaveDfuModeAsync(null);
						Assert.Null(Wait(completed.Task, "leaving DFU mode did not complete").Error);
					}
				}

				// The wizard's reconnect takes the device that the scanner finds on the port with the device type it had.
				using (var model = Simulated.CreateReady(portName))
					Assert.Equal(DeviceType.GreenCan, model.DeviceType);
			}
			finally
			{
				ports.Dispose();
				Security.Properties.Settings.Default.License = "";
			}
		}
	}
}
