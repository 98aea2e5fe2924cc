// Stand-in for a serial device (the controller at the far end of a serial port). It answers the
// requests of the core's communicators from its own tables of parameter, memory and command
// entries: reads return what is stored, writes store, commands run an action on the tables.
// Device type, firmware version and protocol version are set by whoever creates it and are kept
// in the table at the identity entries the protocol defines (see SimulatedGilpDevice and
// SimulatedGdapDevice). It is reached through SimulatedPorts, a provider of SerialStream.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Zalrelio;
using Zalrelio.RALVEREL.Security;

namespace SimulatedDevices
{
    public abstract class SimulatedDevice
    {
        private readonly SortedDictionary<long, byte[]> _parameters = new SortedDictionary<long, byte[]>();
        private readonly SortedDictionary<long, byte[]> _persisted = new SortedDictionary<long, byte[]>();
        private readonly Dictionary<long, Action<byte[]>> _commands = new Dictionary<long, Action<byte[]>>();
        private readonly Dictionary<int, byte[]> _memory = new Dictionary<int, byte[]>();

        /// <summary>After this many milliseconds of silence the device forgets an unfinished exchange.</summary>
        private const int _resyncTime = 100;

        private readonly Stopwatch _sinceLastByte = Stopwatch.StartNew();

        protected SimulatedDevice(DeviceType deviceType, Version firmwareVersion, Version commProtocolVersion)
        {
            if (firmwareVersion == null)
                throw new ArgumentNullException("firmwareVersion");
            if (commProtocolVersion == null)
                throw new ArgumentNullException("commProtocolVersion");

            DeviceType = deviceType;
            FirmwareVersion = firmwareVersion;
            CommProtocolVersion = commProtocolVersion;
            IsAnswering = true;
        }

        public DeviceType DeviceType { get; private set; }
        public Version FirmwareVersion { get; private set; }
        public Version CommProtocolVersion { get; private set; }

        /// <summary>
        /// While false the device sends nothing back, as a device that lost power or hangs.
        /// </summary>
        public bool IsAnswering { get; set; }

        /// <summary>
        /// The time in milliseconds after a request at which the device's answer arrives.
        /// </summary>
        public int ResponseTime { get; } = 5;

        /// <summary>
        /// The size of each memory bank in bytes.
        /// </summary>
        public int MemoryBankSize { get { return 0x10000; } }

        protected static long Key(int index, int subIndex)
        {
            return ((long)index << 32) | (uint)subIndex;
        }

        #region Parameter table

        public bool HasParameter(int index, int subIndex)
        {
            lock (_parameters)
                return _parameters.ContainsKey(Key(index, subIndex));
        }

        /// <summary>
        /// Adds or replaces an entry; its length is the size the device accepts for it.
        /// </summary>
        public void SetParameter(int index, int subIndex, byte[] value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            lock (_parameters)
                _parameters[Key(index, subIndex)] = (byte[])value.Clone();
        }

        public void SetParameter<T>(int index, int subIndex, T value)
        {
            SetParameter(index, subIndex, Bytes.GetBytes(value));
        }

        /// <summary>
        /// The stored value, or null if there is no such entry.
        /// </summary>
        public byte[] GetParameter(int index, int subIndex)
        {
            byte[] value;
            lock (_parameters)
                return _parameters.TryGetValue(Key(index, subIndex), out value) ? (byte[])value.Clone() : null;
        }

        public T GetParameter<T>(int index, int subIndex) where T : new()
        {
            return (T)Bytes.ToObject(GetParameter(index, subIndex), typeof(T));
        }

        /// <summary>
        /// The sub-indices stored for an index, ascending.
        /// </summary>
        protected IList<int> GetSubIndices(int index)
        {
            lock (_parameters)
                return _parameters.Keys.Where(key => (int)(key >> 32) == index).Select(key => (int)(uint)key).ToList();
        }

        /// <summary>
        /// Copies every entry to the non-volatile store, as a device does when it saves its settings.
        /// </summary>
        public void Persist()
        {
            lock (_parameters)
            {
                foreach (var entry in _parameters)
                    _persisted[entry.Key] = (byte[])entry.Value.Clone();
            }
        }

        /// <summary>
        /// The value last saved by Persist, or null.
        /// </summary>
        public byte[] GetPersistedParameter(int index, int subIndex)
        {
            byte[] value;
            lock (_parameters)
                return _persisted.TryGetValue(Key(index, subIndex), out value) ? (byte[])value.Clone() : null;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Adds a command; the action receives the command's argument and works on the tables.
        /// </summary>
        public void SetCommand(int index, int subIndex, Action<byte[]> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");

            lock (_commands)
                _commands[Key(index, subIndex)] = action;
        }

        protected Action<byte[]> GetCommand(int index, int subIndex)
        {
            Action<byte[]> action;
            lock (_commands)
                return _commands.TryGetValue(Key(index, subIndex), out action) ? action : null;
        }

        #endregion

        #region Memory

        public byte[] ReadMemory(int address, int bank, int size)
        {
            if (address < 0 || size < 0 || address + size > MemoryBankSize)
                throw new ArgumentOutOfRangeException("address");

            var value = new byte[size];
            lock (_memory)
            {
                byte[] memory;
                if (_memory.TryGetValue(bank, out memory))
                    Buffer.BlockCopy(memory, address, value, 0, size);
            }
            return value;
        }

        public void WriteMemory(int address, int bank, byte[] value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            if (address < 0 || address + value.Length > MemoryBankSize)
                throw new ArgumentOutOfRangeException("address");

            lock (_memory)
            {
                byte[] memory;
                if (!_memory.TryGetValue(bank, out memory))
                    _memory[bank] = memory = new byte[MemoryBankSize];
                Buffer.BlockCopy(value, 0, memory, address, value.Length);
            }
        }

        #endregion

        #region Records

        /// <summary>
        /// Stores the history of one event or error (records newest first) the way the protocol
        /// keeps it; all records have the same size.
        /// </summary>
        public abstract void SetRecords(int index, int subIndex, IList<byte[]> records);

        #endregion

        #region Line

        /// <summary>
        /// True if the line was silent for longer than the resync time since the last write, so that
        /// the device forgets an unfinished exchange. Called at the start of each Receive.
        /// </summary>
        protected bool Resync()
        {
            var resync = _sinceLastByte.ElapsedMilliseconds > _resyncTime;
            _sinceLastByte.Restart();
            return resync;
        }

        /// <summary>
        /// Takes the bytes the host wrote and returns the bytes the device puts on the line in
        /// answer, in order. Called once per write, under the port's lock.
        /// </summary>
        protected internal abstract byte[] Receive(byte[] buffer, int offset, int count);

        #endregion
    }
}
