// Stand-in for the serial ports of the machine: a provider of SerialStream that the core lists
// and opens beside the local ports (SerialStream.RegisterProvider). Each simulated port leads to
// one SimulatedDevice. A port can be open once at a time, as a real port.
using System;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core.Physical;

namespace SimulatedDevices
{
    public static class SimulatedPorts
    {
        private static readonly Provider _provider = new Provider();
        private static readonly Dictionary<string, SimulatedDevice> _devices = new Dictionary<string, SimulatedDevice>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<string> _open = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        static SimulatedPorts()
        {
            SerialStream.RegisterProvider(_provider);
        }

        /// <summary>
        /// Attaches a device to a new port of the given name.
        /// </summary>
        public static void Attach(string portName, SimulatedDevice device)
        {
            if (portName == null)
                throw new ArgumentNullException("portName");
            if (device == null)
                throw new ArgumentNullException("device");

            lock (_devices)
                _devices.Add(portName, device);
        }

        /// <summary>
        /// Removes the port, as when a USB serial adapter is unplugged. A stream still open on it
        /// stays open but nothing answers any more.
        /// </summary>
        public static void Detach(string portName)
        {
            lock (_devices)
                _devices.Remove(portName);
        }

        public static bool IsOpen(string portName)
        {
            lock (_devices)
                return _open.Contains(portName);
        }

        internal static void Close(string portName)
        {
            lock (_devices)
                _open.Remove(portName);
        }

        private sealed class Provider : ISerialStreamProvider
        {
            public IEnumerable<string> GetPortNames()
            {
                lock (_devices)
                    return _devices.Keys.ToList();
            }

            public SerialStream Open(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, int readTimeout, int writeTimeout)
            {
                lock (_devices)
                {
                    SimulatedDevice device;
                    if (!_devices.TryGetValue(portName, out device))
                        throw new ArgumentOutOfRangeException("portName");
                    if (!_open.Add(portName))
                        throw new UnauthorizedAccessException();

                    try
                    {
                        return new SimulatedSerialStream(portName, device, baudRate, parity, dataBits, stopBits, readTimeout);
                    }
                    catch
                    {
                        _open.Remove(portName);
                        throw;
                    }
                }
            }
        }
    }
}
