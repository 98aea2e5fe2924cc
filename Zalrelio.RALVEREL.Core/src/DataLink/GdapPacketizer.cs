using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.RALVEREL.Core.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Zalrelio.RALVEREL.Core.DataLink
{
    /// <summary>Bundles bytes into GDAP packets and scans incoming bytes for packets.</summary>
    internal sealed class GdapPacketizer : Packetizer
    {
        private enum ReceiveState
        {
            StartID,
            Length,
            LengthInverted,
            Data,
            Checksum
        }

        /// <summary>
        /// 251 = 255 - 4, so the whole frame length still fits in the single length byte.
        /// </summary>
        private const int _maxPacketSize = 251;
        /// <summary>
        /// Start ID, length, inverted length and checksum.
        /// </summary>
        private const byte _packetOverhead = 4;
        private const byte _packetTxStartID = 0xAA;
        /// <summary>
        /// Frames with either start ID are parsed to stay in step, but only frames starting with
        /// this one are returned.
        /// </summary>
        private const byte _packetRxStartID = 0x55;

        private ReceiveState _rxState;
        private byte _rxLength;
        private byte[] _rxBuffer;
        private byte _rxChecksum;
        private byte _rxRead;
        private byte _rxStartID;

        /// <summary>Initializes a new instance of the <see cref="GdapPacketizer" /> class.</summary>
        /// <param name="serialStream">The <see cref="SerialStream" /> instance to use to send and receive bytes.</param>
        /// <param name="leaveOpen">Value indicating whether the serial stream should be left open when disposing.</param>
        public GdapPacketizer(SerialStream serialStream, bool leaveOpen = false) : base(serialStream, leaveOpen) { }

        /// <summary>Gets the maximum size of the packet content.</summary>
        /// <value>The maximum packet content size.</value>
        public override int MaxPacketSize => _maxPacketSize;

        /// <summary>Encodes the specified buffer into a list of packets.</summary>
        /// <param name="buffer">The entire buffer to encode.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken" /> object to monitor for cancellation requests.</param>
        /// <returns>The resulting list of packets.</returns>
        protected override IEnumerable<Packet> InternalEncode(byte[] buffer, CancellationToken cancellationToken)
        {
            // The buffer must not exceed MaxPacketSize, or the length byte wraps.
            var packetSize = buffer.Length;
            var data = new byte[packetSize + _packetOverhead];
            data[0] = _packetTxStartID;
            // The length counts the whole frame. A 3-byte payload gives 0x07, and its inverse
            // 0xF8.
            data[1] = (byte)(packetSize + _packetOverhead);
            data[2] = (byte)~data[1];
            Buffer.BlockCopy(buffer, 0, data, 3, packetSize);
            byte checksum = 0;
            // XOR over every byte except the checksum itself. An empty payload gives the frame AA
            // 04 FB 55.
            for (int i = 0; i < packetSize + _packetOverhead - 1; i++)
                checksum ^= data[i];
            data[3 + packetSize] = checksum;
            var packets = new List<Packet>(1);
            packets.Add(new Packet(data));
            return packets;
        }

        /// <summary>Scans a portion of a buffer for packets, using current state and temporal information.</summary>
        /// <param name="buffer">The buffer to scan for packets.</param>
        /// <param name="count">The number of bytes in the buffer that may be scanned.</param>
        /// <param name="millisecondsElapsed">The number of milliseconds elapsed since the last bytes were received.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken" /> object to monitor for cancellation requests.</param>
        /// <returns>The list of scanned packets; an empty list if no packets were found.</returns>
        protected override IEnumerable<Packet> InternalDecode(byte[] buffer, int count, long millisecondsElapsed, CancellationToken cancellationToken)
        {
            var packets = new List<Packet>(2);
            // A partial frame idle for longer than the inter-byte timeout is dropped. A negative
            // timeout disables this, and a stream waiting for a start ID is left alone.
            if (DefaultInterByteTimeout >= 0 && millisecondsElapsed > DefaultInterByteTimeout && _rxState != ReceiveState.StartID)
            {
                TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 220, Resources.DataLink_Trace_ResyncTimeout, millisecondsElapsed, _rxState, SerialStream.PortName);
                _rxState = ReceiveState.StartID;
                _rxBuffer = null;
            }
            int index = 0;
            while (index < count)
            {
                switch (_rxState)
                {
                    case ReceiveState.StartID:
                        // Bytes that are not a start ID are skipped one by one until a frame
                        // begins.
                        if (buffer[index] == _packetRxStartID || buffer[index] == _packetTxStartID)
                        {
                            _rxStartID = buffer[index];
                            // Seeded with the start byte so the sum covers the same bytes as the
                            // encoder.
                            _rxChecksum = buffer[index];
                            _rxState = ReceiveState.Length;
                        }
                        index++;
                        break;

                    case ReceiveState.Length:
                        // A length below the overhead is impossible. The byte is not consumed, so
                        // it is checked again as a possible start ID.
                        if (buffer[index] >= _packetOverhead)
                        {
                            _rxLength = (byte)(buffer[index] - _packetOverhead);
                            _rxChecksum ^= buffer[index++];
                            _rxState = ReceiveState.LengthInverted;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 221, Resources.DataLink_Trace_Length, buffer[index], SerialStream.PortName);
                            _rxState = ReceiveState.StartID;
                        }
                        break;

                    case ReceiveState.LengthInverted:
                        // On a mismatch the byte is not consumed either and is checked again as a
                        // start ID.
                        if (buffer[index] == (byte)~(_rxLength + _packetOverhead))
                        {
                            _rxBuffer = new byte[_rxLength];
                            _rxRead = 0;
                            _rxState = ReceiveState.Data;
                            _rxChecksum ^= buffer[index];
                            index++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 222, Resources.DataLink_Trace_Length, buffer[index], SerialStream.PortName);
                            _rxState = ReceiveState.StartID;
                        }
                        break;

                    case ReceiveState.Data:
                        // The payload may arrive across several calls. State persists, and a
                        // zero-length payload moves straight to Checksum.
                        var dataRead = (byte)Math.Min(count - index, _rxLength - _rxRead);
                        Buffer.BlockCopy(buffer, index, _rxBuffer, _rxRead, dataRead);
                        _rxRead += dataRead;
                        index += dataRead;
                        if (_rxLength == _rxRead)
                            _rxState = ReceiveState.Checksum;
                        break;

                    case ReceiveState.Checksum:
                        // The payload's share of the checksum is added only once, when the
                        // checksum byte is available. Without it the loop has already exited and
                        // waits for the next call.
                        for (int i = 0; i < _rxLength; i++)
                            _rxChecksum ^= _rxBuffer[i];
                        // A wrong checksum byte is not consumed, so it may start the next frame.
                        if (buffer[index] == _rxChecksum)
                        {
                            if (_rxStartID == _packetRxStartID)
                                packets.Add(new Packet(_rxBuffer));
                            index++;
                        }
                        else
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 223, Resources.DataLink_Trace_Checksum, buffer[index], _rxChecksum, SerialStream.PortName);
                        _rxState = ReceiveState.StartID;
                        _rxBuffer = null;
                        break;
                }
            }
            return packets;
        }

        /// <summary>Releases unmanaged and - optionally - managed resources</summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                _rxBuffer = null;
        }
    }
}
