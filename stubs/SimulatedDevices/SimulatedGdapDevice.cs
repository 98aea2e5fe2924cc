// Stand-in for a GDAP device on a serial line. It takes the frames GdapPacketizer sends
// (AA <len> <~len> <payload> <xor>) and answers with frames that start with 55. A payload is
// <command> <index u16> <sub-index low> <sub-index high> <data>; the answer repeats the header:
//   00 read -> the stored value; 01 write -> stores the value; 02 execute -> runs the command;
//   03 link test -> the header; 04 read multiple (data = last index u16) -> one frame per stored
//   entry of each index in the range, ascending, each index closed by an IndexNoParameter error
//   frame that settles whatever else was asked of it.
// Event and error histories: record n of id s at index i is the entry (i, s | n << 8).
// An error answer is the header with bit 0x80 set in the command, followed by one GdapError code.
// GDAP has no memory and no commit: the device saves through a command of its own (see Persist).
// Identity entries, as the core's DeviceFactory reads them (layout assumed, see README):
//   (0x00, 0) device type (u16); (0x06, 0) firmware version: major, minor, build;
//   (0x0D, 0) protocol version: major, minor; login entries (0x02, 0) access level (1 byte),
//   (0x03, 0) user ID (6 bytes).
// Firmware update (GreenCan, Oilmaster3): (0xB0, 0) holds the USB serial number (u64). StartFirmwareUpdate,
// the action its creator gives the family's firmware-update command, restarts the device in its USB DFU boot
// loader: the simulated DFU device of stubs/dfu (libdfusim.so) appears under that serial number as 12 hex
// digits, and the device answers nothing on the line until the DFU device has left DFU mode.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace SimulatedDevices
{
    public sealed class SimulatedGdapDevice : SimulatedDevice
    {
        public const int UsbSerialNumberIndex = 0xB0;

        private const byte _hostStart = 0xAA;
        private const byte _deviceStart = 0x55;
        private const int _maxPayload = 251;

        private readonly List<byte> _frame = new List<byte>();
        private bool _inDfuMode;

        [DllImport("libdfusim.so")]
        private static extern void SIM_EnterDfuMode(string usbSerial);

        [DllImport("libdfusim.so")]
        private static extern int SIM_IsInDfuMode();

        public SimulatedGdapDevice(DeviceType deviceType, Version firmwareVersion, Version commProtocolVersion)
            : base(deviceType, firmwareVersion, commProtocolVersion)
        {
            SetParameter((int)GdapDeviceParamIndex.DeviceType, 0, (ushort)deviceType);
            SetParameter((int)GdapDeviceParamIndex.FirmwareVersion, 0, new[] { (byte)firmwareVersion.Major, (byte)firmwareVersion.Minor, (byte)Math.Max(0, firmwareVersion.Build) });
            SetParameter((int)GdapDeviceParamIndex.CommProtocolVersion, 0, new[] { (byte)commProtocolVersion.Major, (byte)commProtocolVersion.Minor });
            SetParameter((int)GdapDeviceParamIndex.AccessLevel, 0, new byte[1]);
            SetParameter((int)GdapDeviceParamIndex.UserID, 0, new byte[6]);
        }

        /// <summary>
        /// Record n of an event or error sits at the sub-index id | n &lt;&lt; 8.
        /// </summary>
        public override void SetRecords(int index, int subIndex, IList<byte[]> records)
        {
            for (var i = 0; i < records.Count; i++)
                SetParameter(index, subIndex | (i << 8), records[i]);
        }

        /// <summary>
        /// Restarts the device in its DFU boot loader under the USB serial number of its table. Called
        /// under the port's lock as the action of the firmware-update command; its answer still goes out.
        /// </summary>
        public void StartFirmwareUpdate()
        {
            var usbSerial = GetParameter<ulong>(UsbSerialNumberIndex, 0).ToString("X12", CultureInfo.InvariantCulture);
            SIM_EnterDfuMode(usbSerial);
            _inDfuMode = true;
        }

        protected internal override byte[] Receive(byte[] buffer, int offset, int count)
        {
            var line = new List<byte>();

            // The application runs again once the boot loader has left DFU mode.
            if (_inDfuMode && SIM_IsInDfuMode() == 0)
                _inDfuMode = false;

            if (Resync())
                _frame.Clear();

            for (var i = offset; i < offset + count; i++)
            {
                if (!IsAnswering || _inDfuMode)
                    continue;

                var value = buffer[i];
                // Waiting for a start byte, anything else is noise.
                if (_frame.Count == 0 && value != _hostStart)
                    continue;
                // A length below the overhead or a wrong inverted length ends the frame.
                if ((_frame.Count == 1 && value < 4) || (_frame.Count == 2 && value != (byte)~_frame[1]))
                {
                    _frame.Clear();
                    if (value == _hostStart)
                        _frame.Add(value);
                    continue;
                }

                _frame.Add(value);
                if (_frame.Count < 3 || _frame.Count < _frame[1])
                    continue;

                byte checksum = 0;
                for (var j = 0; j < _frame.Count - 1; j++)
                    checksum ^= _frame[j];
                var payload = _frame.GetRange(3, _frame.Count - 4).ToArray();
                var valid = checksum == _frame[_frame.Count - 1];
                _frame.Clear();

                if (valid && payload.Length >= 5)
                {
                    foreach (var answer in Answer(payload))
                        line.AddRange(Frame(answer));
                }
            }

            return line.ToArray();
        }

        private static byte[] Frame(byte[] payload)
        {
            var frame = new byte[payload.Length + 4];
            frame[0] = _deviceStart;
            frame[1] = (byte)frame.Length;
            frame[2] = (byte)~frame[1];
            Buffer.BlockCopy(payload, 0, frame, 3, payload.Length);
            byte checksum = 0;
            for (var i = 0; i < frame.Length - 1; i++)
                checksum ^= frame[i];
            frame[frame.Length - 1] = checksum;
            return frame;
        }

        private static byte[] Header(byte command, int index, int subIndex, byte[] data)
        {
            var payload = new byte[5 + (data == null ? 0 : data.Length)];
            payload[0] = command;
            payload[1] = (byte)index;
            payload[2] = (byte)(index >> 8);
            payload[3] = (byte)subIndex;
            payload[4] = (byte)(subIndex >> 8);
            if (data != null)
                Buffer.BlockCopy(data, 0, payload, 5, data.Length);
            return payload;
        }

        private static byte[] Error(byte command, int index, int subIndex, GdapError error)
        {
            return Header((byte)(command | (byte)GdapCommand.ErrorFlag), index, subIndex, new[] { (byte)error });
        }

        private IEnumerable<byte[]> Answer(byte[] payload)
        {
            var command = payload[0];
            var index = payload[1] | (payload[2] << 8);
            var subIndex = payload[3] | (payload[4] << 8);
            var data = new byte[payload.Length - 5];
            Buffer.BlockCopy(payload, 5, data, 0, data.Length);

            switch (command)
            {
                case (byte)GdapCommand.Read:
                {
                    var value = GetParameter(index, subIndex);
                    yield return value == null ? Error(command, index, subIndex, GdapError.IndexNoParameter) : Header(command, index, subIndex, value);
                    break;
                }

                case (byte)GdapCommand.Write:
                {
                    var value = GetParameter(index, subIndex);
                    if (value == null)
                        yield return Error(command, index, subIndex, GdapError.IndexNoParameter);
                    else if (value.Length != data.Length)
                        yield return Error(command, index, subIndex, GdapError.ValueInvalid);
                    else
                    {
                        SetParameter(index, subIndex, data);
                        yield return Header(command, index, subIndex, null);
                    }
                    break;
                }

                case (byte)GdapCommand.Execute:
                {
                    var action = GetCommand(index, subIndex);
                    GdapError error = 0;
                    if (action == null)
                        error = GdapError.IndexNoCommand;
                    else
                    {
                        try
                        {
                            action(data);
                        }
                        catch
                        {
                            error = GdapError.ExecuteFailed;
                        }
                    }
                    yield return error != 0 ? Error(command, index, subIndex, error) : Header(command, index, subIndex, null);
                    break;
                }

                case (byte)GdapCommand.LinkTest:
                    yield return Header(command, index, subIndex, null);
                    break;

                case (byte)GdapCommand.ReadMultiple:
                {
                    var last = data[0] | (data[1] << 8);
                    for (var i = index; i <= last; i++)
                    {
                        foreach (var sub in GetSubIndices(i))
                        {
                            var value = GetParameter(i, sub);
                            if (value != null && value.Length <= _maxPayload - 5)
                                yield return Header(command, i, sub, value);
                        }
                        yield return Error(command, i, 0, GdapError.IndexNoParameter);
                    }
                    break;
                }

                default:
                    yield return Error(command, index, subIndex, GdapError.InvalidCommand);
                    break;
            }
        }
    }
}
