/*
 * Picks and opens the stream for a serial port name, and puts argument and closed-state checks in
 * front of the read, write and wait steps that subclasses carry out. Providers added with
 * RegisterProvider live in one static list shared by all instances. GetPortNames merges their
 * names with the local ports. OpenNew gives a name to the first provider in registration order
 * that lists it, and falls back to LocalSerialStream otherwise. Each public Read, Write and Wait
 * overload checks its arguments, throws ObjectDisposedException once IsClosed is true, and only
 * then calls the matching Internal* method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Zalrelio.RALVEREL.Core.Properties;

namespace Zalrelio.RALVEREL.Core.Physical
{
    /// <summary>
    /// Base of the serial line streams. Subclasses carry out the Internal* steps; this class checks
    /// arguments and the closed state, and chooses the stream for a port name: a registered
    /// <see cref="ISerialStreamProvider"/> that lists the name, otherwise the local serial port.
    /// </summary>
    internal abstract class SerialStream : Stream
    {
        /// <summary>
        /// The list is also its own lock object, and every access to it takes that lock.
        /// </summary>
        private static readonly List<ISerialStreamProvider> _providers = new List<ISerialStreamProvider>();

        protected readonly Object SyncRoot = new Object();

        #region Providers

        /// <summary>
        /// Adds a provider of extra ports; its port names are listed by GetPortNames and opened by
        /// OpenNew through it.
        /// </summary>
        internal static void RegisterProvider(ISerialStreamProvider provider)
        {
            if (provider == null)
                throw new ArgumentNullException("provider");

            lock (_providers)
            {
                // Adding the same provider again is ignored, as Contains decides by the provider's
                // Equals. This keeps OpenNew and GetPortNames from asking one provider twice.
                if (!_providers.Contains(provider))
                    _providers.Add(provider);
            }
        }

        /// <summary>
        /// Returns a copy, so callers can enumerate it and call providers without holding the lock,
        /// and a concurrent RegisterProvider cannot disturb the enumeration.
        /// </summary>
        private static ISerialStreamProvider[] GetProviders()
        {
            lock (_providers)
                return _providers.ToArray();
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Lists the local serial ports and the ports of every registered provider; never throws.
        /// </summary>
        public static IList<String> GetPortNames()
        {
            // Local names come first, so when Distinct drops duplicates below, the local spelling
            // of a name is the one kept.
            var names = new List<String>(LocalSerialStream.GetPortNames());

            foreach (var provider in GetProviders())
            {
                // A provider that throws while listing adds no names, and the remaining providers
                // are still asked.
                try
                {
                    names.AddRange(provider.GetPortNames());
                }
                catch
                {
                }
            }

            // Names that differ only in case, e.g. "COM3" and "com3", collapse to the first one
            // met. The read-only wrapper stops callers from changing the list.
            return names.Distinct(StringComparer.OrdinalIgnoreCase).ToList().AsReadOnly();
        }

        /// <summary>
        /// Opens a port exclusively with the given line settings. Failures are traced and rethrown.
        /// </summary>
        public static SerialStream OpenNew(String portName,
            Int32 baudRate = 19200, Parity parity = Parity.Even, Int32 dataBits = 8, StopBits stopBits = StopBits.One,
            Int32 readTimeout = Timeout.Infinite, Int32 writeTimeout = Timeout.Infinite)
        {
            try
            {
                // A null name skips the providers and goes straight to LocalSerialStream.
                if (portName != null)
                {
                    // Unlike GetPortNames, an exception thrown here by a provider's GetPortNames
                    // or Open is not swallowed: the catch below traces it and rethrows it.
                    foreach (var provider in GetProviders())
                    {
                        if (provider.GetPortNames().Contains(portName, StringComparer.OrdinalIgnoreCase))
                            return provider.Open(portName, baudRate, parity, dataBits, stopBits, readTimeout, writeTimeout);
                    }
                }

                // Also reached for any name that no provider lists.
                return new LocalSerialStream(portName, baudRate, parity, dataBits, stopBits, readTimeout, writeTimeout);
            }
            catch (Exception ex)
            {
                TraceSources.Physical.TraceEvent(TraceEventType.Error, 100, Resources.Physical_Trace_CreateFailed, portName, ex.Message);
                // A bare throw rethrows the original exception with its stack trace after the
                // trace entry is written.
                throw;
            }
        }

        #endregion

        #region Line settings

        /// <summary>
        /// Read, Write, Wait, CanRead and CanWrite all depend on this value.
        /// </summary>
        protected abstract Boolean IsClosed { get; }

        public abstract String PortName { get; }
        public abstract Int32 BaudRate { get; set; }
        public abstract Parity Parity { get; set; }
        public abstract Int32 DataBits { get; set; }
        public abstract StopBits StopBits { get; set; }

        /// <summary>
        /// The number of received bytes waiting to be read.
        /// </summary>
        public abstract Int32 BytesToRead { get; }

        public abstract void DiscardInBuffer();
        public abstract void DiscardOutBuffer();

        #endregion

        #region Read / Write / Wait

        /// <summary>
        /// Called only after CheckBuffer has passed and the stream was found open.
        /// </summary>
        protected abstract Int32 InternalRead(Byte[] buffer, Int32 offset, Int32 count, CancellationToken cancellationToken);
        protected abstract void InternalWrite(Byte[] buffer, Int32 offset, Int32 count, CancellationToken cancellationToken);
        /// <summary>
        /// Returns true when bytes have arrived, false on timeout; throws OperationCanceledException
        /// when cancelled.
        /// </summary>
        protected abstract Boolean InternalWait(Int32 millisecondsTimeout, CancellationToken cancellationToken);

        /// <summary>
        /// Stream callers get a read that cannot be cancelled; it goes through the checked
        /// overload.
        /// </summary>
        public override Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
        {
            return Read(buffer, offset, count, CancellationToken.None);
        }

        public Int32 Read(Byte[] buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            // Arguments are checked before the closed state, so a bad buffer on a closed stream
            // throws an argument exception and not ObjectDisposedException.
            CheckBuffer(buffer, offset, count);

            if (IsClosed)
                throw new ObjectDisposedException(null);

            return InternalRead(buffer, offset, count, cancellationToken);
        }

        public override void Write(Byte[] buffer, Int32 offset, Int32 count)
        {
            Write(buffer, offset, count, CancellationToken.None);
        }

        public void Write(Byte[] buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            CheckBuffer(buffer, offset, count);

            if (IsClosed)
                throw new ObjectDisposedException(null);

            InternalWrite(buffer, offset, count, cancellationToken);
        }

        /// <summary>
        /// Blocks until bytes arrive.
        /// </summary>
        public Boolean Wait(CancellationToken cancellationToken)
        {
            return Wait(Timeout.Infinite, cancellationToken);
        }

        public Boolean Wait(Int32 millisecondsTimeout, CancellationToken cancellationToken)
        {
            // Timeout.Infinite (-1) is the only negative value allowed. For example, -2 throws
            // here, while -1 and 0 are passed on to InternalWait.
            if (millisecondsTimeout < 0 && millisecondsTimeout != Timeout.Infinite)
                throw new ArgumentOutOfRangeException("millisecondsTimeout");

            if (IsClosed)
                throw new ObjectDisposedException(null);

            return InternalWait(millisecondsTimeout, cancellationToken);
        }

        private static void CheckBuffer(Byte[] buffer, Int32 offset, Int32 count)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            if (offset < 0)
                throw new ArgumentOutOfRangeException("offset");
            if (count < 0)
                throw new ArgumentOutOfRangeException("count");
            // Comparing the remaining length avoids overflow. With offset 10 and count
            // Int32.MaxValue on a 16-byte buffer, 6 < MaxValue throws, whereas offset + count
            // would wrap to a negative number and pass. An offset past the end, e.g. 20 on 16
            // bytes, gives -4 and throws even when count is 0.
            if (buffer.Length - offset < count)
                throw new ArgumentException();
        }

        #endregion

        #region Stream

        /// <summary>
        /// Both turn false once the stream is closed, matching the ObjectDisposedException thrown
        /// by Read and Write.
        /// </summary>
        public override Boolean CanRead { get { return !IsClosed; } }
        public override Boolean CanWrite { get { return !IsClosed; } }
        /// <summary>
        /// The stream is not seekable, so Length, Position, Seek and SetLength all throw
        /// NotSupportedException.
        /// </summary>
        public override Boolean CanSeek { get { return false; } }

        public override Int64 Length { get { throw new NotSupportedException(); } }
        public override Int64 Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override Int64 Seek(Int64 offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(Int64 value)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
