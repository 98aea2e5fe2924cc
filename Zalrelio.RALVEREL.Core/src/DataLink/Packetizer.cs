/*
 * Runs a byte stream as a packet channel: the constructor starts a background loop that reads the
 * serial stream, passes each batch to the subclass's InternalDecode and queues the packets it
 * returns. Receive takes packets from that bounded queue, paired with a semaphore whose count
 * tracks the queue length, while Send lets one writer at a time write what InternalEncode
 * produces. Calls are cancelled through three linked tokens: the caller's, one that Cancel
 * replaces, and one that Dispose fires. Dispose stops the loop, waits for it to end and empties
 * the queue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.Threading;

namespace Zalrelio.RALVEREL.Core.DataLink
{
    internal abstract class Packetizer : IDisposable
    {
        /// <summary>
        /// The read buffer starts at 32 bytes and grows in multiples of 32; at most 768 packets are
        /// queued, which is also the semaphore's maximum.
        /// </summary>
        private const int _defaultReceiveBufferSize = 32;
        private const int _maxReceiveQueueSize = 768;
        private readonly bool _leaveOpen;
        private readonly Queue<Packet> _receivedPackets = new Queue<Packet>(_maxReceiveQueueSize/8);
        private readonly SemaphoreSlim _receivedPacketsAvailable = new SemaphoreSlim(0, _maxReceiveQueueSize);
        /// <summary>
        /// Fired once by Dispose; it ends the receive loop and aborts waits in Send and Receive.
        /// </summary>
        private readonly CancellationTokenSource _disconnectCancellation = new CancellationTokenSource();
        /// <summary>
        /// Single-permit lock so that only one Send writes at a time.
        /// </summary>
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Set when the receive loop exits; Dispose waits on it and IsClosed tests it.
        /// </summary>
        private readonly ManualResetEvent _receiveEnded = new ManualResetEvent(false);
        private readonly SerialStream _stream;
        /// <summary>
        /// Replaced by Cancel after each firing, so only calls that linked the old token are
        /// aborted.
        /// </summary>
        private CancellationTokenSource _transceiveCancellation = new CancellationTokenSource();

        internal Packetizer(SerialStream serialStream, bool leaveOpen)
        {
            if (serialStream == null)
                throw new ArgumentNullException("serialStream");

            // A stream that cannot both read and write is treated as already disposed.
            if (!serialStream.CanRead || !serialStream.CanWrite)
                throw new ObjectDisposedException(null);

            _stream    = serialStream;
            _leaveOpen = leaveOpen;

            // The loop runs on a pool thread and may start before a subclass constructor body
            // runs, so any subclass state it uses must already be set by field initializers.
            AggressiveThreadPool.Start(unused => InternalReceive(), ThreadPriority.AboveNormal);
        }

        #region Encode / Decode

        protected readonly object SyncRoot = new Object();

        protected abstract IEnumerable<Packet> InternalEncode(byte[] buffer, CancellationToken cancellationToken);
        protected abstract IEnumerable<Packet> InternalDecode(byte[] buffer, int count, long millisecondsElapsed, CancellationToken cancellationToken);

        #endregion

        #region Receive / Decode / Enqueue / Close / Dispose

        private int _receiveTimeout = DefaultReceiveTimeout;
        /// <summary>
        /// Measures how long the loop waited for the current batch; InternalDecode receives it as
        /// millisecondsElapsed.
        /// </summary>
        private readonly Stopwatch _decodeTimer = new Stopwatch();
        /// <summary>
        /// Both defaults are read once from the DataLink settings when the type is initialized.
        /// </summary>
        protected static readonly int DefaultReceiveTimeout = RALVEREL.Core.Properties.DataLink.Default.ResponseTimeout;
        protected static readonly int DefaultInterByteTimeout = RALVEREL.Core.Properties.DataLink.Default.InterByteTimeout;

        private void InternalReceive()
        {
            try
            {
                var buffer = new byte[_defaultReceiveBufferSize];
                // Bytes already waiting when the loop starts are discarded, so decoding begins on
                // fresh input.
                _stream.DiscardInBuffer();

                while (!_disconnectCancellation.Token.IsCancellationRequested)
                {
                    try
                    {
                        // Start does nothing while the timer runs, so empty wakeups add to the
                        // same measurement; the timer stops once bytes arrive and is reset after
                        // decoding, which yields the gap since the previous batch.
                        _decodeTimer.Start();
                        _stream.Wait(_disconnectCancellation.Token);
                        
                        var count = _stream.BytesToRead;
                        if (count <= 0)
                            continue;

                        _decodeTimer.Stop();

                        // Grows to the next multiple of 32 above count; 70 bytes gives
                        // (70/32+1)*32 = 96.
                        if (buffer.Length < count)
                            buffer = new byte[(count / _defaultReceiveBufferSize + 1)*_defaultReceiveBufferSize];

                        count = _stream.Read(buffer, 0, count, _disconnectCancellation.Token);
                        var packets = Decode(buffer, count, _disconnectCancellation.Token);

                        lock (_receivedPackets)
                        {
                            var toRelease = 0;
                            foreach (var packet in packets)
                            {
                                if (packet == null)
                                    continue;

                                // When the queue is full the oldest packet is dropped and no
                                // permit is released, keeping the semaphore count equal to the
                                // queue length. The drop is traced only if that packet is younger
                                // than half the queue's worth of receive timeouts, 384 s for a
                                // 1000 ms timeout; with an infinite timeout it is never traced.
                                if (_receivedPackets.Count == _maxReceiveQueueSize)
                                {
                                    var old = _receivedPackets.Dequeue();
                                    if (_receiveTimeout >= 0 && Packet.UtcNow - old.Timestamp <= TimeSpan.FromMilliseconds(_receiveTimeout * _maxReceiveQueueSize / 2))
                                        TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 203, Resources.DataLink_Trace_QueueFull, old.Timestamp, BitConverter.ToString(old.Data), _stream.PortName);
                                }
                                else
                                {
                                    toRelease++;
                                }

                                _receivedPackets.Enqueue(packet);
                            }

                            // Permits are released once per batch while the lock is still held, so
                            // a woken Receive finds its packet queued once it gets the lock.
                            if (toRelease > 0)
                                _receivedPacketsAvailable.Release(toRelease);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // The operation was cancelled because the serial port was closed or an exception occured; we can safely ignore this here.
                        // NOTE Because Thread.CurrentThread.Abort has been deprecated, we have to mimic this behavior using a CancelationToken.
                    }
                    catch (TimeoutException)
                    {
                        // We can safely ignore this here.
                    }
                    catch (IOException)
                    {
                        // We can safely ignore this here.
                    }
                }
            }
            catch (Exception)
            {
                // An unexpected exception occurred.
                // NOTE This is not an error condition because the exception could've been resulted from the underlying serial port was closed.
            }
            finally
            {
                // Signalled however the loop exits, which unblocks Dispose and makes IsClosed
                // report true.
                _receiveEnded.Set();

                TraceSources.DataLink.TraceEvent(TraceEventType.Information, 204, Resources.DataLink_Trace_Closed, _stream.PortName);
            }
        }

        private IEnumerable<Packet> Encode(byte[] buffer, CancellationToken cancellationToken)
        {
            // The trace shows the caller's bytes as they were before encoding.
            var encoded = InternalEncode(buffer, cancellationToken);
            
            TraceSources.DataLink.TraceEvent(TraceEventType.Verbose, 201, Resources.DataLink_Trace_Encoded, Packet.UtcNow, BitConverter.ToString(buffer), _stream.PortName);

            return encoded;
        }

        private IEnumerable<Packet> Decode(byte[] buffer, int count, CancellationToken cancellationToken)
        {
            // The elapsed time is read before Reset, which stops and zeroes the timer for the next
            // wait.
            var decoded = InternalDecode(buffer, count, _decodeTimer.ElapsedMilliseconds, cancellationToken);
            _decodeTimer.Reset();

            foreach (var packet in decoded)
            {
                TraceSources.DataLink.TraceEvent(TraceEventType.Verbose, 202, Resources.DataLink_Trace_Decoded, packet.Timestamp, BitConverter.ToString(packet.Data), _stream.PortName);
            }

            return decoded;
        }

        public void Close()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose()
        {
            this.Close();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            lock (this.SyncRoot)
            {
                // Dispose is called multiple times during unit testing.
                if (_disconnectCancellation.IsCancellationRequested)
                    return;

                // Cancelling first unblocks the receive loop's wait and any Send or Receive
                // waiting on a linked token.
                _disconnectCancellation.Cancel();

                // Taking the send lock waits out any write in progress; the lock is never
                // released, because the semaphore is disposed below.
                _sendLock.Wait();
                // Waits until the receive loop has exited, so nothing is enqueued while the queue
                // is drained.
                _receiveEnded.WaitOne();

                if (!_leaveOpen)
                    _stream.Dispose();

                _sendLock.Dispose();

                // Each zero-timeout Wait claims one permit and the packet it stands for, so the
                // loop stops when the queue is empty.
                while (_receivedPacketsAvailable.Wait(0))
                {
                    lock (_receivedPackets)
                        _receivedPackets.Dequeue();
                }

                _receivedPackets.TrimExcess();

                _receivedPacketsAvailable.Dispose();
            }
        }

        #endregion

        #region Send / Receive

	    public virtual int MaxPacketSize
	    {
		    get { return int.MaxValue; }
	    }

	    /// <summary>
	    /// Timeout used by the Receive overloads that take none; it must be non-negative or
	    /// Timeout.Infinite (-1).
	    /// </summary>
	    public int ReceiveTimeout
        {
            get { return _receiveTimeout; }
            set 
            {
                if (value < 0 && value != Timeout.Infinite)
                    throw new ArgumentOutOfRangeException("ReceiveTimeout");

                _receiveTimeout = value; 
            }
        }

        /// <summary>
        /// Closed once the stream loses the ability to read or write or the receive loop has
        /// exited.
        /// </summary>
        public bool IsClosed { get { return (!_stream.CanRead || !_stream.CanWrite || _receiveEnded.WaitOne(0)); } }
        internal SerialStream SerialStream { get { return _stream; } }

        public void Cancel()
        {
	        if (IsClosed)
		        return;

            // Aborts only the Send and Receive calls in progress, which linked the old token;
            // later calls link the new one.
            _transceiveCancellation.Cancel();
            _transceiveCancellation = new CancellationTokenSource();
        }

        /// <summary>
        /// Empties the decoded-packet queue, not the serial port; each permit taken is matched by
        /// one Dequeue.
        /// </summary>
        public void DiscardInBuffer()
        {
            if (IsClosed)
                return;

            while (_receivedPacketsAvailable.Wait(0))
            {
                lock (_receivedPackets)
                    _receivedPackets.Dequeue();
            }
        }

        public DateTimeOffset Send(byte value)
        {
            return this.Send(new[] { value }, CancellationToken.None);
        }

        public DateTimeOffset Send(byte value, CancellationToken cancellationToken)
        {
            return this.Send(new[] { value }, cancellationToken);
        }

        public DateTimeOffset Send(byte[] buffer)
        {
            return this.Send(buffer, CancellationToken.None);
        }

        public DateTimeOffset Send(byte[] buffer, CancellationToken cancellationToken)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");

            if (buffer.Length > MaxPacketSize)
                throw new ArgumentOutOfRangeException("buffer");

            if (IsClosed)
                throw new ObjectDisposedException(null);

            // Linking lets the caller, Cancel and Dispose each abort the wait for the lock and the
            // writes.
            using (var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _transceiveCancellation.Token, _disconnectCancellation.Token))
            {
                _sendLock.Wait(cancellationTokenSource.Token);
                try
                {
                    // Checked again after the lock is acquired, since the link may have closed
                    // while this call waited.
                    if (IsClosed)
                        throw new ObjectDisposedException(null);

                    var encoded = this.Encode(buffer, cancellationTokenSource.Token);

                    // The returned time is taken after encoding, which for the Gilp packetizer
                    // includes its 4 ms delay, and before the first byte is written.
                    DateTimeOffset now = Packet.UtcNow;
                    foreach (var packet in encoded)
                    {
                        if (packet == null)
                            continue;

                        try
                        {
                            _stream.Write(packet.Data, 0, packet.Data.Length, cancellationTokenSource.Token);
                        }
                        catch (IOException)
                        {
                            // NOTE This is not an error condition because by definition, a IOException results from a timeout.
                            throw new TimeoutException();
                        }
                    }

                    return now;
                }
                catch (Exception ex)
                {
                    // Every failure, cancellation included, is traced before it is rethrown; the
                    // finally still frees the lock.
                    TraceSources.DataLink.TraceEvent(TraceEventType.Error, 200, Resources.DataLink_Trace_SendFailed, _stream.PortName, ex.Message);
                    throw;
                }
                finally
                {
                        _sendLock.Release();
                }
            }
        }

        public Packet Receive()
        {
            return this.Receive(_receiveTimeout, CancellationToken.None);
        }

        public Packet Receive(CancellationToken cancellationToken)
        {
            return this.Receive(_receiveTimeout, cancellationToken);
        }

        public Packet Receive(int receiveTimeout)
        {
            return this.Receive(receiveTimeout, CancellationToken.None);
        }

        public Packet Receive(int receiveTimeout, CancellationToken cancellationToken)
        {
            if ((receiveTimeout < 0) && (receiveTimeout != Timeout.Infinite))
                throw new ArgumentOutOfRangeException("receiveTimeout");

            if (IsClosed)
                throw new ObjectDisposedException(null);

            using (var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _transceiveCancellation.Token, _disconnectCancellation.Token))
            {
                // A false result means the timeout passed and becomes TimeoutException;
                // cancellation throws OperationCanceledException instead.
                if (!_receivedPacketsAvailable.Wait(receiveTimeout, cancellationTokenSource.Token))
                    throw new TimeoutException();

                // Each permit stands for one queued packet, so after a successful Wait there is an
                // item to dequeue.
                lock (_receivedPackets)
                    return _receivedPackets.Dequeue();
            }
        }

        #endregion
    }
}
