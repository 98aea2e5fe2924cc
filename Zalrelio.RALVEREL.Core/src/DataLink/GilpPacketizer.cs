/*
 * Turns the bytes seen on a serial link into packets for one command protocol, and frames outgoing
 * data blocks with a checksum. InternalDecode is a byte-driven state machine whose state
 * (_rxState, _rxLength, _rxRead and the three buffers) persists across calls, so a frame split
 * over several reads resumes where it stopped. Command bytes are absorbed without output; reply
 * bytes and fully checked response blocks come out as packets, while unexpected bytes either come
 * out as single-byte packets or send the machine back to its idle state. The base class calls
 * InternalDecode from its receive loop and InternalEncode from Send.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.DataLink
{
	/// <summary>
	/// Only the base class's single receive loop calls InternalDecode, and Dispose touches the
	/// state only after that loop has ended, so the state fields are used without locking.
	/// </summary>
	internal sealed class GilpPacketizer : Packetizer
	{
		/// <summary>
		/// Holds the six bytes that follow SendDataStart after a SendAddress reply; bytes 2 and 3
		/// give the little-endian length of the block that a later RequestData or SendData carries.
		/// </summary>
		private readonly byte[]		   _rxAddressBuffer = new byte[6];

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "#")]
		protected override IEnumerable<Packet> InternalDecode(byte[] buffer, int count, long millisecondsElapsed, CancellationToken cancellationToken)
        {
            var packets = new List<Packet>(2);

            // millisecondsElapsed is the gap the base class measured before this batch of bytes
            // arrived. A longer gap inside a data block or before its checksum means the rest of
            // the frame will not follow, so the partial block is dropped and the machine returns
            // to idle. States that wait for a single reply byte are not reset here, and a negative
            // timeout turns the check off.
            if (DefaultInterByteTimeout >= 0 && millisecondsElapsed > DefaultInterByteTimeout)
            {
                if (_rxState == ReceiveState.SendAddressData_Data || _rxState == ReceiveState.SendAddressData_Checksum || _rxState == ReceiveState.RequestDataAck_Data ||
                    _rxState == ReceiveState.RequestDataAck_Checksum || _rxState == ReceiveState.RequestDataAck_End ||
                    _rxState == ReceiveState.SendDataStart_Data || _rxState == ReceiveState.SendDataStart_Checksum)
                {
                    TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 205, Resources.DataLink_Trace_ResyncTimeout, millisecondsElapsed, _rxState, SerialStream.PortName);

                    _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                    _rxBuffer = null;
                }
            }

            // i is the read position in buffer; each state either consumes bytes by advancing i or
            // leaves the current byte for the state it switches to.
            int i = 0;

            // Each pass handles one state. A state that resets without advancing i hands the same
            // byte to the idle state on the next pass, where it can open a new exchange.
            while (i < count)
            {
                switch (_rxState)
                {
                    case ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest:

                        // The command byte is always consumed here; a byte that is not one of the
                        // five opening commands is dropped without output and the state stays
                        // idle. SendInfo and RequestInfo skip the address exchange and take their
                        // block length from the unmanaged size of GilpUserInfo.
                        switch ((GilpCommand) buffer[i++])
                        {
                            case GilpCommand.SendAddress:
                                _rxState = ReceiveState.SendAddressAck;
                                break;
                            case GilpCommand.Program:
                                _rxState = ReceiveState.ProgramAck;
                                break;
                            case GilpCommand.LinkTest:
                                _rxState = ReceiveState.LinkTestAck;
                                break;
                            case GilpCommand.SendInfo:
                                _rxLength = Marshal.SizeOf(typeof (GilpUserInfo));
                                _rxState = ReceiveState.SendDataAck;
                                break;
                            case GilpCommand.RequestInfo:
                                _rxLength = Marshal.SizeOf(typeof (GilpUserInfo));
                                _rxState = ReceiveState.RequestDataAck;
                                break;
                        }
                        break;

                    case ReceiveState.SendAddressAck:

                        // Every reply state splits three ways: the expected reply is emitted and
                        // the exchange advances; an opening command means a new exchange has
                        // begun, so the byte is left unconsumed for the idle state to re-read; any
                        // other byte is still emitted as a one-byte packet so the caller receives
                        // it, then the machine goes idle.
                        if (buffer[i] == (byte)GilpCommand.Ack)
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendAddressData;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 206, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;

                    case ReceiveState.SendAddressData:

                        // Only a SendDataStart marker opens the address block; it is consumed and
                        // the six-byte copy starts at offset 0. Any other byte is left unconsumed
                        // for the idle state.
                        if (buffer[i] == (byte)GilpCommand.SendDataStart)
                        {
                            _rxLength = _rxAddressBuffer.Length;
                            _rxRead = 0;

                            _rxState = ReceiveState.SendAddressData_Data;
                            i++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 207, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;

                    case ReceiveState.SendAddressData_Data:
                    {
                        // Copies as many block bytes as this read holds, so a block may span
                        // several calls, with _rxRead carrying the progress between them. With 4
                        // bytes left in buffer and 6 expected, 4 are copied now and the other 2 on
                        // the next call.
                        ushort bytesToRead = (ushort) Math.Min(count - i, _rxLength - _rxRead);

                        Buffer.BlockCopy(buffer, i, _rxAddressBuffer, _rxRead, bytesToRead);

                        _rxRead += bytesToRead;
                        i += bytesToRead;

                        if (_rxLength == _rxRead)
                            _rxState = ReceiveState.SendAddressData_Checksum;

                        break;
                    }

                    case ReceiveState.SendAddressData_Checksum:
                    {
                        // The checksum is 1 plus the sum of the block bytes, kept to 8 bits by
                        // byte wrap-around. For address bytes 10 20 30 40 50 60 (hex) the sum is
                        // 0x150, plus 1 gives 0x151, and the byte compared is 0x51.
                        byte checksum = 1;

                        for (int j = 0; j < _rxLength; j++)
                            checksum += _rxAddressBuffer[j];
                        
                        // On a mismatch the checksum byte is not consumed, so the idle state
                        // examines it next.
                        if (buffer[i] == checksum)
                        {
                            // Bytes 2 and 3 form a little-endian 16-bit length for the data block
                            // of the following RequestData or SendData; 0x34 then 0x12 gives
                            // 0x1234, that is 4660 bytes.
                            _rxLength = _rxAddressBuffer[2];
                            _rxLength += _rxAddressBuffer[3] << 8;

                            _rxState = ReceiveState.SendAddressDataAck;
                            i++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 208, Resources.DataLink_Trace_SendChecksum, buffer[i], checksum, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;
                    }

                    case ReceiveState.SendAddressDataAck:

                        // After AckData either RequestData or SendData may follow; both reuse the
                        // _rxLength just taken from the address block.
                        if (buffer[i] == (byte)GilpCommand.AckData)
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.RequestDataOrSendData;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 209, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;

                    case ReceiveState.RequestDataOrSendData:
                        
                        // Unlike the idle state, this byte is consumed only when it is one of the
                        // two expected commands; anything else is left for the idle state to
                        // re-read.
                        switch ((GilpCommand) buffer[i])
                        {
                            case GilpCommand.RequestData:
                                _rxState = ReceiveState.RequestDataAck;
                                i++;
                                break;
                            case GilpCommand.SendData:
                                _rxState = ReceiveState.SendDataAck;
                                i++;
                                break;
                            default:
                                TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 210, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                                _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                                break;
                        }

                        break;

                    case ReceiveState.RequestDataAck:

                        // The AckDataStart byte is kept as element 0 of a new buffer one longer
                        // than the block, so the packet delivered later starts with that marker
                        // followed by _rxLength data bytes; the checksum and closing byte are not
                        // stored. A new array is needed each time because Packet keeps the array
                        // it is given.
                        if (buffer[i] == (byte)GilpCommand.AckDataStart)
                        {
                            _rxRead = 1;
                            _rxBuffer = new byte[_rxLength + 1];
                            _rxBuffer[0] = buffer[i];

                            _rxState = ReceiveState.RequestDataAck_Data;
                            i++;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 211, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        break;

                    case ReceiveState.RequestDataAck_Data:
                    {
                        // _rxRead started at 1 because of the marker at index 0, so the block is
                        // complete at _rxLength + 1.
                        ushort bytesToRead = (ushort) Math.Min(count - i, (_rxLength + 1) - _rxRead);

                        Buffer.BlockCopy(buffer, i, _rxBuffer, _rxRead, bytesToRead);

                        _rxRead += bytesToRead;
                        i       += bytesToRead;

                        if ((_rxLength + 1) == _rxRead)
                            _rxState = ReceiveState.RequestDataAck_Checksum;

                        break;
                    }

                    case ReceiveState.RequestDataAck_Checksum:
                    {
                        byte checksum = 1;

                        // The sum skips the marker at index 0 and covers only the _rxLength data
                        // bytes, with the same 1-plus-sum rule.
                        for (int j = 0; j < _rxLength; j++)
                            checksum += _rxBuffer[j + 1];
                            
                        if (buffer[i] == checksum)
                        {
                            _rxState = ReceiveState.RequestDataAck_End;
                            i++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 212, Resources.DataLink_Trace_ReceivedChecksum, buffer[i], checksum, SerialStream.PortName);
                        
                            _rxBuffer = null;
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;
                    }

                    case ReceiveState.RequestDataAck_End:

                        // The block is delivered only when AckDataEnd follows a good checksum; any
                        // other byte drops the block and, being left unconsumed, is re-read by the
                        // idle state. Either way the buffer reference is released.
                        if (buffer[i] == (byte)GilpCommand.AckDataEnd)
                        {
                            packets.Add(new Packet(_rxBuffer));
                            i++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 213, Resources.DataLink_Trace_FooterInvalid, SerialStream.PortName);
                        }

                        _rxBuffer = null;
                        _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;

                        break;

                    case ReceiveState.SendDataAck:

                        // Reached from both SendInfo and SendData; after Ack the block being sent
                        // is parsed and checked but never delivered, only the final AckData is.
                        if (buffer[i] == (byte)GilpCommand.Ack)
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendDataStart;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 214, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;

                    case ReceiveState.SendDataStart:

                        if (buffer[i] == (byte)GilpCommand.SendDataStart)
                        {
                            _rxRead = 0;

                            // _rxData is reused across exchanges and only grows, so a shorter
                            // later block fills just the front of a larger array; the copy and the
                            // checksum loop stop at _rxLength.
                            if (_rxData == null || _rxLength > _rxData.Length)
                                Array.Resize(ref _rxData, _rxLength);

                            _rxState = ReceiveState.SendDataStart_Data;
                            i++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 215, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;

                    case ReceiveState.SendDataStart_Data:
                    {
                        ushort bytesToRead = (ushort) Math.Min(count - i, _rxLength - _rxRead);

                        Buffer.BlockCopy(buffer, i, _rxData, _rxRead, bytesToRead);
                        
                        _rxRead += bytesToRead;
                        i       += bytesToRead;
                        
                        if (_rxLength == _rxRead)
                            _rxState = ReceiveState.SendDataStart_Checksum;

                        break;
                    }

                    case ReceiveState.SendDataStart_Checksum:
                    {
                        // Same 1-plus-sum rule as the address block, applied to the block being
                        // sent.
                        byte checksum = 1;

                        for (int j = 0; j < _rxLength; j++)
                            checksum += _rxData[j];
                        
                        if (buffer[i] == checksum)
                        {
                            _rxState = ReceiveState.SendDataStartAck;
                            i++;
                        }
                        else
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 216, Resources.DataLink_Trace_SendChecksum, buffer[i], checksum, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;
                    }

                    case ReceiveState.SendDataStartAck:

                        // AckData closes the SendData or SendInfo exchange and returns the machine
                        // to idle.
                        if (buffer[i] == (byte)GilpCommand.AckData)
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 217, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }

                        break;

                    case ReceiveState.ProgramAck:

                        // Program and LinkTest are one-command exchanges: a single reply byte,
                        // then idle.
                        if (buffer[i] == (byte)GilpCommand.AckProgram)
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 218, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        break;

                    case ReceiveState.LinkTestAck:

                        if (buffer[i] == (byte)GilpCommand.AckLinkTest)
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else if (IsInitialCommand(buffer[i]))
                        {
                            TraceSources.DataLink.TraceEvent(TraceEventType.Warning, 219, Resources.DataLink_Trace_ResyncState, _rxState, SerialStream.PortName);
                            
                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        else
                        {
                            packets.Add(new Packet(buffer[i++]));

                            _rxState = ReceiveState.SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest;
                        }
                        break;
                }
            }

            return packets;
        }

        /// <summary>
        /// True for the five command bytes that open an exchange from idle; the reply states use it
        /// to tell a new command apart from a wrong reply.
        /// </summary>
        private bool IsInitialCommand(GilpCommand command)
        {
            switch (command)
            {
                case GilpCommand.SendAddress:
                case GilpCommand.Program:
                case GilpCommand.LinkTest:
                case GilpCommand.SendInfo:
                case GilpCommand.RequestInfo:
                    return true;
                default:
                    return false;
            }
        }

        private bool IsInitialCommand(byte command)
        {
            return this.IsInitialCommand((GilpCommand) command);
        }

        #region Constructor

        /// <summary>
        /// _rxAddressBuffer comes from a field initializer, which C# runs before the base
        /// constructor starts the receive loop, and _rxState starts at its default, the idle value.
        /// </summary>
        public GilpPacketizer(SerialStream serialStream, bool leaveOpen = false) 
            : base(serialStream, leaveOpen)
        {
        }

        #endregion

        #region Encode

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "#")]
        protected override IEnumerable<Packet> InternalEncode(byte[] buffer, CancellationToken cancellationToken)
        {
		    // Holds every send back by at least 4 ms: the deadline lies 4/1000 of
		    // Stopwatch.Frequency ticks ahead and 1 ms sleeps repeat until it passes. The delay
		    // runs before the empty check and while the base class holds its send lock.
		    var delay = Stopwatch.GetTimestamp() + 4*Stopwatch.Frequency/1000;
		    do {
			    Thread.Sleep(1);
		    } while (Stopwatch.GetTimestamp() < delay);

            var packets = new List<Packet>(1);
            var length  = buffer.Length;

            // An empty buffer yields no packets, so Send writes nothing.
            if (length == 0)
                return packets;

            byte[] data;
            // A buffer starting with SendDataStart is a data block and gets a checksum byte over
            // every byte after the marker, by the rule the decoder checks; SendDataStart, 01, 02
            // gives 1+1+2 = 4 and four bytes go out. Any other buffer is sent unchanged.
            if (buffer[0] == (byte)GilpCommand.SendDataStart)
            {
                data    = new byte[length + sizeof(byte) /* checksum */ ];
                
                Buffer.BlockCopy(buffer, 0, data, 0, length);
                
                byte checksum = 1; 
                for (int i = 1; i < length; i++)
                    checksum += buffer[i];

                data[length] = checksum;
            }
            else
            {
                data = buffer;
            }
            
            packets.Add(new Packet(data));

            return packets;
        }

        #endregion

        #region Dispose
        
        /// <summary>
        /// base.Dispose runs first; on its first call it waits for the receive loop to end, so the
        /// decoder is no longer using these buffers when they are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _rxBuffer = null;
                _rxData   = null;
            }
        }

        #endregion

        #region State Machine

        /// <summary>
        /// Decoder state carried from one InternalDecode call to the next.
        /// </summary>
        private ReceiveState _rxState;
        /// <summary>
        /// Expected block length, set by the address block or by the GilpUserInfo size and kept for
        /// the later data phase.
        /// </summary>
        private int          _rxLength;
        /// <summary>
        /// _rxData is reused for blocks being sent; _rxBuffer is allocated per received block and
        /// handed to the delivered packet.
        /// </summary>
        private byte[]       _rxData;
        private byte[]       _rxBuffer;
        /// <summary>
        /// Bytes copied so far into the current block.
        /// </summary>
        private int          _rxRead;

        /// <summary>
        /// Each value names what the next byte is expected to be; the _Data, _Checksum and _End
        /// values lie inside a block, where the inter-byte timeout can reset the machine.
        /// </summary>
        private enum ReceiveState
        {
            SendInfoOrRequestInfoOrSendAddressOrProgramOrLinkTest,
            SendAddressAck,
            SendAddressData,
            SendAddressData_Data,
            SendAddressData_Checksum,
            SendAddressDataAck,
            RequestDataOrSendData,
            RequestDataAck,
            RequestDataAck_Data,
            RequestDataAck_Checksum,
            RequestDataAck_End,
            SendDataAck,
            SendDataStart,
            SendDataStart_Data,
            SendDataStart_Checksum,
            SendDataStartAck,
            ProgramAck,
            LinkTestAck
        }

	    #endregion

        /// <summary>
        /// Send rejects buffers longer than this.
        /// </summary>
        private const int _maxPacketSize = 65536;
	    public override int MaxPacketSize
	    {
		    get { return _maxPacketSize; }
	    }
    }
}
