// Stand-in for a GILP device on a half-duplex serial line (RS485): every byte the host sends
// comes back to the host as the line echoes it, followed by the device's answer. The device
// follows the exchanges that GilpPacketizer and GilpCommunicator drive:
//   F5 -> F6 (link test); E1 -> E3 (program: save all entries, see Persist);
//   0F -> 10, 11 <index u16> <size u16> <mode> <sub> CS -> 12 (or 21: no such entry/size),
//   then 19 -> 13 <data> CS 15 (read) or 1A -> 10, 11 <data> CS -> 12 (write);
//   08 -> 13 <info> CS 15 (read the user info), 03 -> 10, 11 <info> CS -> 12 (write it).
// Mode 1 addresses the parameter table (a write to a command entry runs the command), mode 2
// the memory (sub-index = bank). CS = 1 + sum of the bytes after the 0x11/0x13 start, mod 256.
// Event and error histories (SetRecords at index i, id s): the record number written as a byte
// to the selector (i - 1, s) chooses the record that a read of (i, s) returns; a number past the
// end of the history reads as an empty record (all zero).
// Identity entries, as the core's DeviceFactory reads them (layout assumed, see README):
//   (0x01, 0) protocol version: major, minor; (0x0C, 0) device info: device type (u16), firmware
//   major, firmware minor; login entries (0x02, 0) user ID (6 bytes), (0x04, 0) access level (1 byte).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace SimulatedDevices
{
    public sealed class SimulatedGilpDevice : SimulatedDevice
    {
        /// <summary>The address at which the communicator reads and writes the user info.</summary>
        public const int UserInfoIndex = 0xFFFF;
        public const int UserInfoSubIndex = 0xFF;

        private State _state;
        private readonly List<byte> _frame = new List<byte>();
        private int _frameLength;
        private int _index, _subIndex, _size;
        private bool _memory;

        private readonly Dictionary<long, IList<byte[]>> _records = new Dictionary<long, IList<byte[]>>();

        public SimulatedGilpDevice(DeviceType deviceType, Version firmwareVersion, Version commProtocolVersion)
            : base(deviceType, firmwareVersion, commProtocolVersion)
        {
            SetParameter((int)GilpDeviceParamIndex.CommProtocolVersion, 0, new[] { (byte)commProtocolVersion.Major, (byte)commProtocolVersion.Minor });
            var type = (ushort)deviceType;
            SetParameter((int)GilpDeviceParamIndex.DeviceInfo, 0, new[] { (byte)type, (byte)(type >> 8), (byte)firmwareVersion.Major, (byte)firmwareVersion.Minor });
            SetParameter((int)GilpDeviceParamIndex.UserID, 0, new byte[6]);
            SetParameter((int)GilpDeviceParamIndex.AccessLevel, 0, new byte[1]);
            SetParameter(UserInfoIndex, UserInfoSubIndex, new byte[Marshal.SizeOf(typeof(GilpUserInfo))]);
        }

        public override void SetRecords(int index, int subIndex, IList<byte[]> records)
        {
            if (records == null || records.Count == 0)
                throw new ArgumentOutOfRangeException("records");

            SetParameter(index - 1, subIndex, new byte[1]);
            SetParameter(index, subIndex, new byte[records[0].Length]);
            lock (_records)
                _records[Key(index, subIndex)] = new List<byte[]>(records);
        }

        /// <summary>
        /// The value a read returns: the selected record for a history, else the stored entry.
        /// </summary>
        private byte[] Read(int index, int subIndex)
        {
            IList<byte[]> records;
            lock (_records)
                _records.TryGetValue(Key(index, subIndex), out records);
            if (records == null)
                return GetParameter(index, subIndex);

            var selected = GetParameter(index - 1, subIndex)[0];
            return selected < records.Count ? records[selected] : new byte[records[0].Length];
        }

        private enum State
        {
            Idle,
            AddressStart,
            AddressData,
            ReadOrWrite,
            DataStart,
            Data
        }

        protected internal override byte[] Receive(byte[] buffer, int offset, int count)
        {
            var line = new List<byte>(count + 8);

            if (Resync())
                _state = State.Idle;

            for (var i = offset; i < offset + count; i++)
            {
                // The line echoes each byte before the device can answer it.
                line.Add(buffer[i]);
                if (!IsAnswering)
                    continue;
                var answer = Process(buffer[i]);
                if (answer != null)
                    line.AddRange(answer);
            }

            return line.ToArray();
        }

        private static byte Checksum(IList<byte> data, int count)
        {
            byte checksum = 1;
            for (var i = 0; i < count; i++)
                checksum += data[i];
            return checksum;
        }

        private byte[] Process(byte value)
        {
            switch (_state)
            {
                case State.Idle:
                    switch (value)
                    {
                        case (byte)GilpCommand.LinkTest:
                            return new byte[] { (byte)GilpCommand.AckLinkTest };
                        case (byte)GilpCommand.Program:
                            Persist();
                            return new byte[] { (byte)GilpCommand.AckProgram };
                        case (byte)GilpCommand.SendAddress:
                            _state = State.AddressStart;
                            return new byte[] { (byte)GilpCommand.Ack };
                        case (byte)GilpCommand.RequestInfo:
                            return DataAnswer(GetParameter(UserInfoIndex, UserInfoSubIndex));
                        case (byte)GilpCommand.SendInfo:
                            _memory = false;
                            _index = UserInfoIndex;
                            _subIndex = UserInfoSubIndex;
                            _size = GetParameter(UserInfoIndex, UserInfoSubIndex).Length;
                            _state = State.DataStart;
                            return new byte[] { (byte)GilpCommand.Ack };
                    }
                    return null;

                case State.AddressStart:
                    if (value != (byte)GilpCommand.SendDataStart)
                        return Restart(value);
                    _frame.Clear();
                    _frameLength = 6;
                    _state = State.AddressData;
                    return null;

                case State.AddressData:
                    if (_frame.Count < _frameLength)
                    {
                        _frame.Add(value);
                        return null;
                    }
                    _state = State.Idle;
                    if (value != Checksum(_frame, _frameLength))
                        return null;
                    _index = _frame[0] | (_frame[1] << 8);
                    _size = _frame[2] | (_frame[3] << 8);
                    _memory = _frame[4] == 0x02;
                    _subIndex = _frame[5];
                    if (_frame[4] != 0x01 && _frame[4] != 0x02)
                        return new byte[] { (byte)GilpCommand.NackIndexInvalid };
                    if (_memory ? _index + _size > MemoryBankSize : !Accepts(_index, _subIndex, _size))
                        return new byte[] { (byte)GilpCommand.NackIndexInvalid };
                    _state = State.ReadOrWrite;
                    return new byte[] { (byte)GilpCommand.AckData };

                case State.ReadOrWrite:
                    if (value == (byte)GilpCommand.RequestData)
                    {
                        _state = State.Idle;
                        if (_memory)
                            return DataAnswer(ReadMemory(_index, _subIndex, _size));
                        return DataAnswer(Read(_index, _subIndex));
                    }
                    if (value == (byte)GilpCommand.SendData)
                    {
                        _state = State.DataStart;
                        return new byte[] { (byte)GilpCommand.Ack };
                    }
                    return Restart(value);

                case State.DataStart:
                    if (value != (byte)GilpCommand.SendDataStart)
                        return Restart(value);
                    _frame.Clear();
                    _frameLength = _size;
                    _state = State.Data;
                    return null;

                case State.Data:
                    if (_frame.Count < _frameLength)
                    {
                        _frame.Add(value);
                        return null;
                    }
                    _state = State.Idle;
                    if (value != Checksum(_frame, _frameLength))
                        return new byte[] { (byte)GilpCommand.NackTransferError };
                    Store(_frame.ToArray());
                    return new byte[] { (byte)GilpCommand.AckData };
            }

            return null;
        }

        /// <summary>
        /// A byte that breaks an exchange ends it; it is then taken as the start of a new one.
        /// </summary>
        private byte[] Restart(byte value)
        {
            _state = State.Idle;
            return Process(value);
        }

        private bool Accepts(int index, int subIndex, int size)
        {
            var value = GetParameter(index, subIndex);
            if (value != null)
                return value.Length == size;
            return GetCommand(index, subIndex) != null;
        }

        private void Store(byte[] data)
        {
            if (_memory)
            {
                WriteMemory(_index, _subIndex, data);
                return;
            }

            var command = GetCommand(_index, _subIndex);
            if (command != null)
                command(data);
            else
                SetParameter(_index, _subIndex, data);
        }

        private static byte[] DataAnswer(byte[] data)
        {
            var answer = new byte[data.Length + 3];
            answer[0] = (byte)GilpCommand.AckDataStart;
            Buffer.BlockCopy(data, 0, answer, 1, data.Length);
            answer[data.Length + 1] = Checksum(data, data.Length);
            answer[data.Length + 2] = (byte)GilpCommand.AckDataEnd;
            return answer;
        }
    }
}
