// Stand-in for an open serial port (LocalSerialStream on a COM port): what the host writes goes to
// the SimulatedDevice on the port, and what the device answers arrives in the input buffer after
// the device's response time, in the order sent. The
// device understands only its line settings (19200 baud, 8 data bits, even parity, one stop bit);
// at other settings it receives garbage and answers nothing.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Zalrelio.RALVEREL.Core.Physical;

namespace SimulatedDevices
{
    /// <summary>
    /// Writes go straight to the device's Receive under a lock on the device, and any answer is
    /// queued with a due time of now plus the device's ResponseTime. A background thread waits
    /// until each answer is due, then moves its bytes into the input queue and signals that input
    /// is available. Reads wait on that signal for the read timeout, throw TimeoutException if
    /// nothing came, and return whatever bytes are queued, up to the count asked for. Disposing
    /// cancels pending waits, ends the delivery thread by completing the answer queue, and frees
    /// the port name in SimulatedPorts so it can be opened again.
    /// </summary>
    internal sealed class SimulatedSerialStream : SerialStream
    {
        private readonly string _portName;
        private readonly SimulatedDevice _device;
        private readonly Queue<byte> _input = new Queue<byte>();
        private readonly ManualResetEventSlim _inputAvailable = new ManualResetEventSlim(false);
        private readonly CancellationTokenSource _closed = new CancellationTokenSource();
        private readonly BlockingCollection<KeyValuePair<long, byte[]>> _line = new BlockingCollection<KeyValuePair<long, byte[]>>();
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private int _baudRate;
        private Parity _parity;
        private int _dataBits;
        private StopBits _stopBits;
        private readonly int _readTimeout;

        internal SimulatedSerialStream(string portName, SimulatedDevice device, int baudRate, Parity parity, int dataBits, StopBits stopBits, int readTimeout)
        {
            _portName = portName;
            _device = device;
            _baudRate = baudRate;
            _parity = parity;
            _dataBits = dataBits;
            _stopBits = stopBits;
            _readTimeout = readTimeout;

            var delivery = new Thread(Deliver) { IsBackground = true, Name = "SimulatedSerialStream " + portName };
            delivery.Start();
        }

        /// <summary>
        /// Moves each answer into the input buffer when it has crossed the line.
        /// </summary>
        private void Deliver()
        {
            foreach (var answer in _line.GetConsumingEnumerable())
            {
                var wait = answer.Key - _clock.ElapsedMilliseconds;
                if (wait > 0)
                    Thread.Sleep((int)wait);

                lock (_input)
                {
                    foreach (var value in answer.Value)
                        _input.Enqueue(value);
                    _inputAvailable.Set();
                }
            }
        }

        private bool LineMatches
        {
            get { return _baudRate == 19200 && _parity == Parity.Even && _dataBits == 8 && _stopBits == StopBits.One; }
        }

        protected override bool IsClosed { get { return _closed.IsCancellationRequested; } }

        public override string PortName { get { return _portName; } }
        public override int BaudRate { get { return _baudRate; } set { CheckOpen(); if (value <= 0) throw new ArgumentOutOfRangeException("BaudRate"); _baudRate = value; } }
        public override Parity Parity { get { return _parity; } set { CheckOpen(); _parity = value; } }
        public override int DataBits { get { return _dataBits; } set { CheckOpen(); _dataBits = value; } }
        public override StopBits StopBits { get { return _stopBits; } set { CheckOpen(); _stopBits = value; } }

        public override int BytesToRead
        {
            get
            {
                CheckOpen();
                lock (_input)
                    return _input.Count;
            }
        }

        private void CheckOpen()
        {
            if (IsClosed)
                throw new ObjectDisposedException(null);
        }

        public override void DiscardInBuffer()
        {
            CheckOpen();
            lock (_input)
            {
                _input.Clear();
                _inputAvailable.Reset();
            }
        }

        public override void DiscardOutBuffer()
        {
            CheckOpen();
        }

        public override void Flush()
        {
            CheckOpen();
        }

        protected override int InternalRead(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            if (count == 0)
                return 0;

            if (!InternalWait(_readTimeout, cancellationToken))
                throw new TimeoutException();

            lock (_input)
            {
                var read = 0;
                while (read < count && _input.Count > 0)
                    buffer[offset + read++] = _input.Dequeue();
                if (_input.Count == 0)
                    _inputAvailable.Reset();
                return read;
            }
        }

        protected override void InternalWrite(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            if (!LineMatches)
                return;

            byte[] answer;
            lock (_device)
                answer = _device.Receive(buffer, offset, count);

            if (answer == null || answer.Length == 0)
                return;

            var due = _clock.ElapsedMilliseconds + _device.ResponseTime;
            try
            {
                _line.Add(new KeyValuePair<long, byte[]>(due, answer));
            }
            catch (InvalidOperationException)
            {
                throw new ObjectDisposedException(null);
            }
        }

        protected override bool InternalWait(int millisecondsTimeout, CancellationToken cancellationToken)
        {
            using (var linked = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _closed.Token))
            {
                try
                {
                    return _inputAvailable.Wait(millisecondsTimeout, linked.Token);
                }
                catch (OperationCanceledException)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    throw new ObjectDisposedException(null);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (SyncRoot)
                {
                    if (!_closed.IsCancellationRequested)
                    {
                        _closed.Cancel();
                        _line.CompleteAdding();
                        SimulatedPorts.Close(_portName);
                    }
                }
            }

            base.Dispose(disposing);
        }
    }
}
