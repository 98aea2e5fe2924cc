/*
 * Implements the communicator operations (parameter, memory, command, ping and commit) for a
 * serial GILP link by exchanging opcode bytes and short frames through the base class's
 * Transceive. Parameter and memory access both build the packed AddressCommand and run the same
 * handshake: a start request that must be acknowledged, then the address frame, then a receive or
 * transmit step. The two differ only in the address mode. A parameter at the highest index and
 * subindex whose size equals the marshaled GilpUserInfo takes a separate info exchange instead.
 * Every exchange uses MatchResponse, and the caller's token is never passed to Transceive; where
 * it is used at all, it is only checked between steps.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Core.DataLink;
using Zalrelio.RALVEREL.Core.Physical;

namespace Zalrelio.RALVEREL.Core.Transport
{
    using Bytes = Zalrelio.Bytes;

    /// <summary>
    /// Represents the communicator for a serial GILP datalink (for instance RS232, RS485).
    /// </summary>
    sealed class GilpCommunicator : Communicator
    {
        #region Limitations

        /// <summary>
        /// Matches the ushort Index field of AddressCommand, so any index up to this value fits the
        /// frame without losing bits.
        /// </summary>
        public override int MaxParameterIndex
        { get { return 0xffff; } }

        /// <summary>
        /// Matches the byte SubIndex field of AddressCommand.
        /// </summary>
        public override int MaxParameterSubIndex
        { get { return 0xff; } }

        /// <summary>
        /// Bounded both by the ushort Size field and by the packetizer's frame limit, whichever is
        /// smaller; with a MaxPacketSize of 256 this returns 256.
        /// </summary>
        public override int MaxParameterSize
        { get { return Math.Min(0xffff, Packetizer.MaxPacketSize); } }

        /// <summary>
        /// Memory addresses travel in the same ushort Index field as parameter indexes.
        /// </summary>
        public override int MaxMemoryAddress
        { get { return 0xffff; } }

        /// <summary>
        /// The memory bank travels in the byte SubIndex field.
        /// </summary>
        public override int MaxMemoryBank
        { get { return 0xff; } }

        public override int MaxMemorySize
        { get { return Math.Min(0xffff, Packetizer.MaxPacketSize); } }

        public override int MaxCommandIndex
        { get { return 0xffff; } }

        public override int MaxCommandSubIndex
        { get { return 0xff; } }

        public override int MaxCommandSize
        { get { return Math.Min(0xffff, Packetizer.MaxPacketSize); } }

        #endregion

        /// <summary>
        /// Pairs a reply with a request only by timing and length, ignoring the sent bytes, so any
        /// reply of at least one byte that arrives after the send is accepted. Every caller reads
        /// response[0] unchecked and relies on this guaranteed opcode byte.
        /// </summary>
        private bool MatchResponse(byte[] sendBuffer, DateTimeOffset sendTimestamp, byte[] receiveBuffer, DateTimeOffset receiveTimestamp)
        {
            return receiveTimestamp > sendTimestamp && receiveBuffer.Length >= 1;
        }

        /// <summary>
        /// Pack = 1 lays the fields out in declaration order with no padding, so the bytes sent for
        /// this struct are Command, Index, Size, Mode and SubIndex back to back; reordering fields
        /// changes the frame.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct AddressCommand
        {
            public GilpCommand Command;

            public ushort Index;
            public ushort Size;

            public AddressMode Mode;
            public byte SubIndex;
        }

        /// <summary>
        /// Selects whether Index and SubIndex are read as parameter index and subindex, or as
        /// memory address and bank.
        /// </summary>
        private enum AddressMode : byte
        {
            Index = 0x01,
            Address = 0x02,
        }

        #region Read helpers

        /// <summary>
        /// Three acknowledged steps must succeed in order: the start request answered by Ack, the
        /// address frame answered by AckData, and the receive request answered by AckDataStart
        /// followed by the data. Only the last step uses responseTimeout; the earlier ones use the
        /// Transceive overload without a timeout argument.
        /// </summary>
        private byte[] InternalRead(AddressCommand address, int responseTimeout, CancellationToken cancellationToken)
        {
            GilpCommand command;
            byte[] response;

            response = Transceive((byte)GilpCommand.ReadStart, MatchResponse, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackBusy)
            {
                // A busy device is reported as a timeout, the same way Ping and Commit report it.
                throw new TimeoutException();
            }
            if (command != GilpCommand.Ack)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            cancellationToken.ThrowIfCancellationRequested();

            // The address frame goes out with SendDataStart as its leading command byte,
            // overwriting whatever Command the caller set.
            address.Command = GilpCommand.SendDataStart;
            response = Transceive(Bytes.GetBytes(address), MatchResponse, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackIndexInvalid)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (command != GilpCommand.AckData)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            cancellationToken.ThrowIfCancellationRequested();

            response = Transceive((byte)GilpCommand.ReadReceive, MatchResponse, responseTimeout, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackAccessDenied)
            {
                throw new UnauthorizedAccessException();
            }
            if (command != GilpCommand.AckDataStart)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            // The reply must be the opcode plus exactly Size data bytes; for Size 4 a 5-byte reply
            // is required, and the data is copied from offset 1.
            if (response.Length != 1 + address.Size)
            {
                throw new InvalidDataException(Resources.Transport_InvalidDataException_Size);
            }

            byte[] responseDataBuffer = new byte[address.Size];
            Buffer.BlockCopy(response, 1, responseDataBuffer, 0, address.Size);
            return responseDataBuffer;
        }

        /// <summary>
        /// Runs the same start and address steps as InternalRead. A WriteTransmit request answered
        /// by Ack then precedes the data frame, which must be answered by AckData.
        /// </summary>
        private void InternalWrite(AddressCommand address, byte[] value, int responseTimeout, CancellationToken cancellationToken)
        {
            GilpCommand command;
            byte[] response;

            response = Transceive((byte)GilpCommand.ReadStart, MatchResponse, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackBusy)
            {
                throw new TimeoutException();
            }
            if (command != GilpCommand.Ack)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            cancellationToken.ThrowIfCancellationRequested();

            address.Command = GilpCommand.SendDataStart;
            response = Transceive(Bytes.GetBytes(address), MatchResponse, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackIndexInvalid)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (command != GilpCommand.AckData)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            cancellationToken.ThrowIfCancellationRequested();

            response = Transceive((byte)GilpCommand.WriteTransmit, MatchResponse, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackAccessDenied)
            {
                throw new UnauthorizedAccessException();
            }
            if (command != GilpCommand.Ack)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            cancellationToken.ThrowIfCancellationRequested();

            // The payload is prefixed with the SendDataStart opcode, which makes the packetizer
            // append the checksum. An empty value still sends that one byte.
            byte[] sendBuffer = new byte[1 + value.Length];
            sendBuffer[0] = (byte)GilpCommand.SendDataStart;
            Buffer.BlockCopy(value, 0, sendBuffer, 1, value.Length);
            response = Transceive(sendBuffer, MatchResponse, responseTimeout, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command != GilpCommand.AckData)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
        }

        /// <summary>
        /// A single request answered by AckDataStart and the data, with no start or address step.
        /// The cancellation token is never checked here.
        /// </summary>
        private byte[] InternalReadInfo(int size, int responseTimeout, CancellationToken cancellationToken)
        {
            var response = Transceive((byte)GilpCommand.ReadInfo, MatchResponse, responseTimeout, CancellationToken.None);
            var command = (GilpCommand)response[0];
            if (command == GilpCommand.NackBusy)
            {
                throw new TimeoutException();
            }
            if (command == GilpCommand.NackAccessDenied)
            {
                throw new UnauthorizedAccessException();
            }
            if (command != GilpCommand.AckDataStart)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            // Same length rule as InternalRead: one opcode byte plus exactly size bytes.
            if (response.Length != 1 + size)
            {
                throw new InvalidDataException(Resources.Transport_InvalidDataException_Size);
            }

            var value = new byte[size];
            Buffer.BlockCopy(response, 1, value, 0, size);
            return value;
        }

        /// <summary>
        /// Two steps: the WriteInfo request must be acknowledged, then the value is sent behind a
        /// SendDataStart byte like the data frame of InternalWrite.
        /// </summary>
        private void InternalWriteInfo(byte[] value, int responseTimeout, CancellationToken cancellationToken)
        {
            var response = Transceive((byte)GilpCommand.WriteInfo, MatchResponse, CancellationToken.None);
            var command = (GilpCommand)response[0];
            if (command == GilpCommand.NackBusy)
            {
                throw new TimeoutException();
            }
            if (command == GilpCommand.NackAccessDenied)
            {
                throw new UnauthorizedAccessException();
            }
            if (command != GilpCommand.Ack)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
            cancellationToken.ThrowIfCancellationRequested();

            var sendBuffer = new byte[1 + value.Length];
            sendBuffer[0] = (byte)GilpCommand.SendDataStart;
            Buffer.BlockCopy(value, 0, sendBuffer, 1, value.Length);
            response = Transceive(sendBuffer, MatchResponse, responseTimeout, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command != GilpCommand.AckData)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
        }

        /// <summary>
        /// All three conditions must hold for the info route. Any other combination, including the
        /// top index with a different size, is treated as an ordinary indexed parameter.
        /// </summary>
        protected override byte[] InternalReadParameter(int index, int subIndex, int size, int responseTimeout, CancellationToken cancellationToken)
        {
            if (size == Marshal.SizeOf<Session.GilpUserInfo>() && index == MaxParameterIndex && subIndex == MaxParameterSubIndex)
            {
                return InternalReadInfo(size, responseTimeout, cancellationToken);
            }
            // otherwise the traditional GILP parameter...

            return InternalRead(new AddressCommand()
            {
                Index = (ushort)index,
                SubIndex = (byte)subIndex,
                Size = (ushort)size,
                Mode = AddressMode.Index
            }, responseTimeout, cancellationToken);
        }

        /// <summary>
        /// The four input arrays are parallel and read by position, and index.Length sets the
        /// count. The result has valid[i] true for each read that completed, value[i] holding its
        /// data, and exception[i] holding the failure of each read that did not.
        /// </summary>
        protected override bool[] InternalReadMultipleParameters(int[] index, int[] subIndex, int[] size, int[] responseTimeout, out byte[][] value, out Exception[] exception, CancellationToken cancellationToken)
        {
            value = new byte[index.Length][];
            exception = new Exception[index.Length];
            bool[] valid = new bool[index.Length];

            // A packetizer does not support multiple parameter commands. We just run a loop.
            if (index.Length == 0)
            {
                return valid;
            }
            // Each read gets CancellationToken.None, so a single read is never aborted midway. The
            // caller's token is checked only after a read has succeeded and been marked valid.
            for (int i = 0; i < index.Length; i++)
            {
                try
                {
                    value[i] = InternalReadParameter(index[i], subIndex[i], size[i], responseTimeout[i], CancellationToken.None);
                    valid[i] = true;
                    cancellationToken.ThrowIfCancellationRequested();
                }
                catch (Exception e)
                {
                    // The entry is traced with the port name of the underlying serial stream.
                    TraceSources.Transport.TraceEvent(System.Diagnostics.TraceEventType.Warning, 330, Resources.Transport_Trace_ExecuteFailed, Packetizer.SerialStream.PortName, e.Message);
                    // Certain errors also apply to all remaining requests. Those are assigned to
                    // the current and every remaining request, after which the loop ends.
                    if (e is TimeoutException || e is ObjectDisposedException)
                    {
                        for (; i < index.Length; i++)
                        {
                            exception[i] = e;
                        }
                        break;
                    }
                    if (e is OperationCanceledException)
                    {
                        for (; i < index.Length; i++)
                        {
                            exception[i] = e;
                        }
                        break;
                    }

                    // Other failures, such as access denied or an invalid index, affect only this
                    // request, and the loop continues with the next one.
                    exception[i] = e;
                }
            }
            return valid;
        }

        protected override void InternalWriteParameter(int index, int subIndex, byte[] value, int responseTimeout, CancellationToken cancellationToken)
        {
            // The info route is chosen by the value's length rather than a size argument,
            // mirroring the read side, so only a value exactly as long as GilpUserInfo at the top
            // index and subindex reaches WriteInfo.
            if (value.Length == Marshal.SizeOf<Session.GilpUserInfo>() && index == MaxParameterIndex && subIndex == MaxParameterSubIndex)
            {
                InternalWriteInfo(value, responseTimeout, cancellationToken);
                return;
            }
            // otherwise the traditional GILP parameter...

            InternalWrite(new AddressCommand()
            {
                Index = (ushort)index,
                SubIndex = (byte)subIndex,
                Size = (ushort)value.Length,
                Mode = AddressMode.Index
            }, value, responseTimeout, cancellationToken);
        }

        #endregion

        #region Memory helpers

        /// <summary>
        /// Shares InternalRead with parameters, placing the address in Index and the bank in
        /// SubIndex under AddressMode.Address.
        /// </summary>
        protected override byte[] InternalReadMemory(int address, int bank, int size, int responseTimeout, CancellationToken cancellationToken)
        {
            return InternalRead(new AddressCommand()
            {
                Index = (ushort)address,
                SubIndex = (byte)bank,
                Size = (ushort)size,
                Mode = AddressMode.Address
            }, responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Shares InternalWrite with parameters, with the frame size taken from the value's length.
        /// </summary>
        protected override void InternalWriteMemory(int address, int bank, byte[] value, int responseTimeout, CancellationToken cancellationToken)
        {
            InternalWrite(new AddressCommand()
            {
                Index = (ushort)address,
                SubIndex = (byte)bank,
                Size = (ushort)value.Length,
                Mode = AddressMode.Address
            }, value, responseTimeout, cancellationToken);
        }

        #endregion

        #region Command helpers

        /// <summary>
        /// Runs a command as a parameter write to the same index space, including the info route
        /// for the top index. It returns true whenever the write completes; any failure surfaces as
        /// an exception.
        /// </summary>
        protected override bool InternalExecuteCommand(int index, int subIndex, byte[] value, int responseTimeout, CancellationToken cancellationToken)
        {
            InternalWriteParameter(index, subIndex, value, responseTimeout, cancellationToken);
            return true;
        }

        #endregion

        #region Miscellaneous helpers

        /// <summary>
        /// A single exchange: LinkTestRequest must be answered by AckLinkTest within
        /// responseTimeout. The cancellation token is not checked.
        /// </summary>
        protected override void InternalPing(int responseTimeout, CancellationToken cancellationToken)
        {
            GilpCommand command;
            byte[] response;

            response = Transceive((byte)GilpCommand.LinkTestRequest, MatchResponse, responseTimeout, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackBusy)
            {
                throw new TimeoutException();
            }
            if (command != GilpCommand.AckLinkTest)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
        }

        /// <summary>
        /// A single exchange: ProgramStart must be answered by AckProgram, while NackBusy is
        /// reported as a timeout. The cancellation token is not checked.
        /// </summary>
        protected override void InternalCommit(int responseTimeout, CancellationToken cancellationToken)
        {
            GilpCommand command;
            byte[] response;

            response = Transceive((byte)GilpCommand.ProgramStart, MatchResponse, responseTimeout, CancellationToken.None);
            command = (GilpCommand)response[0];
            if (command == GilpCommand.NackBusy)
            {
                throw new TimeoutException();
            }
            if (command != GilpCommand.AckProgram)
            {
                throw new InvalidDataException(String.Format(Resources.Transport_InvalidDataException_Response, command));
            }
        }

        #endregion

        /// <summary>
        /// Wraps the serial stream in a GilpPacketizer and passes leaveStreamOpen through to it.
        /// </summary>
        public GilpCommunicator(SerialStream serialStream, bool leaveStreamOpen = false)
            : this(new GilpPacketizer(serialStream, leaveStreamOpen))
        { }

        public GilpCommunicator(Packetizer packetizer)
            : base(packetizer)
        { }
    }
}
