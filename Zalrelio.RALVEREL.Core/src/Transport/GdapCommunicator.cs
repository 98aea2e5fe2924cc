/*
 * Carries out the base Communicator's parameter, command and link-test requests over GDAP, framing
 * each request as a packed AddressCommand header followed by any payload bytes. Single requests go
 * through the base Transceive with MatchResponse as the reply filter. The error flag in the reply
 * then selects either a one-byte GdapError, which becomes a .NET exception, or the payload. Batch
 * reads either send one ReadMultiple request over the lowest-to-highest index range and sort its
 * replies back into the caller's slots, or fall back to one read per request. Memory access and
 * commit throw NotSupportedException.
 */
using Zalrelio.RALVEREL.Core.DataLink;
using Zalrelio.RALVEREL.Core.Physical;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using P = Zalrelio.RALVEREL.Core.Properties;

namespace Zalrelio.RALVEREL.Core.Transport {

    internal sealed class GdapCommunicator : Communicator {

        /// <summary>
        /// Header that starts every request and reply. Pack = 1 keeps the fields adjacent with no
        /// padding, so Marshal.SizeOf gives the exact header length. Every method uses that length
        /// as the offset where payload or error byte begins.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct AddressCommand {

            public GdapCommand Command;

            public ushort Index;

            /// <summary>
            /// Low byte of the caller's 16-bit sub-index.
            /// </summary>
            public byte SubIndex0;

            /// <summary>
            /// High byte of the caller's 16-bit sub-index.
            /// </summary>
            public byte SubIndex1;

        }

        public override int MaxParameterIndex {
            get { return ushort.MaxValue; }
        }

        public override int MaxParameterSubIndex {
            get { return ushort.MaxValue; }
        }

        /// <summary>
        /// Payload room left in one packet once the header is taken out, because the header and
        /// data travel in the same packet.
        /// </summary>
        public override int MaxParameterSize {
            get { return Packetizer.MaxPacketSize - Marshal.SizeOf(typeof(AddressCommand)); }
        }

        public override int MaxCommandIndex {
            get { return ushort.MaxValue; }
        }

        public override int MaxCommandSubIndex {
            get { return ushort.MaxValue; }
        }

        public override int MaxCommandSize {
            get { return Packetizer.MaxPacketSize - Marshal.SizeOf(typeof(AddressCommand)); }
        }

        /// <summary>
        /// Reply filter passed to Transceive. A reply counts only if it arrived strictly after the
        /// request went out, both buffers hold at least a full header, only the GdapCommand.Mask
        /// bits of the two commands agree, and index and both sub-index bytes agree. Bits outside
        /// the mask may differ, so a reply with the error bit set still pairs with its request.
        /// </summary>
        bool MatchResponse(byte[] sendBuffer, DateTimeOffset sendTimestamp, byte[] receiveBuffer, DateTimeOffset receiveTimestamp) {

            if (receiveTimestamp <= sendTimestamp) {
                return false;
            }

            // Without this length check, ToObject would read past the end of a short buffer.
            if (sendBuffer.Length < Marshal.SizeOf(typeof(AddressCommand)) ||
                receiveBuffer.Length < Marshal.SizeOf(typeof(AddressCommand))) {
                return false;
            }

            var sendAddr = Bytes.ToObject<AddressCommand>(sendBuffer, 0);
            var receiveAddr = Bytes.ToObject<AddressCommand>(receiveBuffer, 0);

            return ((sendAddr.Command & GdapCommand.Mask) == (receiveAddr.Command & GdapCommand.Mask) &&
                sendAddr.Index == receiveAddr.Index &&
                sendAddr.SubIndex0 == receiveAddr.SubIndex0 &&
                sendAddr.SubIndex1 == receiveAddr.SubIndex1);

        }

        /// <summary>
        /// Sends a bare header with no payload and returns exactly size bytes of data. Any GDAP
        /// error reply or wrong reply length is turned into an exception.
        /// </summary>
        protected override byte[] InternalReadParameter(int index, int subIndex, int size, int responseTimeout, CancellationToken cancellationToken) {

            // The sub-index is split little-end first. For example, subIndex 0x0102 gives
            // SubIndex0 = 0x02 and SubIndex1 = 0x01. The casts keep only the low 16 bits of each
            // argument.
            var sendAddr = new AddressCommand {
                Command = GdapCommand.Read,
                Index = (ushort)index,
                SubIndex0 = (byte)subIndex,
                SubIndex1 = (byte)(subIndex >> 8)
            };

            // A sub-index with either byte equal to 255 is refused before anything is sent. For
            // example, 0x00FF and 0xFF00 both throw here.
            if (sendAddr.SubIndex0 == byte.MaxValue || sendAddr.SubIndex1 == byte.MaxValue) {
                throw new ArgumentOutOfRangeException(nameof(subIndex));
            }

            var respBuffer = Transceive(Bytes.GetBytes(sendAddr), MatchResponse,
                responseTimeout, cancellationToken);

            var receiveAddr = Bytes.ToObject<AddressCommand>(respBuffer, 0);

            // An error reply must be exactly the header plus one GdapError byte.
            if ((receiveAddr.Command & GdapCommand.ErrorFlag) == GdapCommand.ErrorFlag) {

                if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + 1) {
                    throw new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                }

                var error = (GdapError)respBuffer[Marshal.SizeOf(typeof(AddressCommand))];

                // Index-related codes report the index argument, and sub-index codes report the
                // subIndex argument. Any code not listed becomes InvalidDataException with the
                // code in its message.
                switch (error) {

                    case GdapError.InvalidIndex:
                    case GdapError.IndexTooHigh:
                    case GdapError.IndexNoParameter:
                        throw new ArgumentOutOfRangeException(nameof(index));

                    case GdapError.InvalidSubIndex0:
                    case GdapError.InvalidSubIndex1:
                        throw new ArgumentOutOfRangeException(nameof(subIndex));

                    case GdapError.ReadAccessDenied:
                        throw new UnauthorizedAccessException();

                    case GdapError.ValueNotAvailable:
                        throw new InvalidOperationException();

                    case GdapError.ReadFailed:
                    case GdapError.Unknown:
                        throw new IOException();

                    default:
                        throw new InvalidDataException(string.Format(P.Resources.Transport_InvalidDataException_Response, error));

                }

            }
            else {

                // A data reply must carry exactly the requested size. For example, with size 4 it
                // must be header + 4 bytes. A longer or shorter reply fails rather than being cut
                // or padded.
                if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + size) {
                    throw new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                }

                var validData = new byte[size];

                Buffer.BlockCopy(respBuffer, Marshal.SizeOf(typeof(AddressCommand)), validData, 0, size);

                return validData;
            }

        }

        /// <summary>
        /// Reads many parameters and reports each one separately through the out arrays, all of
        /// length index.Length. result[i] is true only when value[i] was filled. Otherwise
        /// exception[i] holds the cause. subIndex, size and responseTimeout are read as parallel
        /// arrays to index. No exception leaves this method for an individual failure.
        /// </summary>
        protected override bool[] InternalReadMultipleParameters(int[] index, int[] subIndex, int[] size, int[] responseTimeout, out byte[][] value, out Exception[] exception, CancellationToken cancellationToken) {

            value = new byte[index.Length][];
            exception = new Exception[index.Length];

            var result = new bool[index.Length];

            // An empty request list returns empty arrays before Max/Min, which would throw on an
            // empty sequence.
            if (index.Length == 0) {
                return result;
            }

            var maxIndex = index.Max();
            var minIndex = index.Min();

            // Uses one ReadMultiple only when more than one read is asked and the requests cover
            // more than two thirds of the index span. For example, indices 10,11,12,14 give n = 4,
            // span = 5, and 12 > 10, so one batch is sent. Indices 10,11,12,15 give 12 > 12, which
            // is false, so each index is read on its own.
            if (index.Length > 1 && 3 * index.Length > (2 * (maxIndex - minIndex + 1))) {

                try {

                    // The longest per-request timeout is used for every wait in the batch, since
                    // replies cannot be tied to a single request's timeout in advance.
                    var largestTimeout = responseTimeout.Max();

                    var sendAddr = new AddressCommand {
                        Command = GdapCommand.ReadMultiple,
                        Index = (ushort)minIndex,
                        SubIndex0 = 0,
                        SubIndex1 = 0
                    };

                    // The ReadMultiple request is the header carrying the lowest index, followed
                    // by a ushort with the highest index.
                    var txBuffer = new byte[Marshal.SizeOf(typeof(AddressCommand)) + Marshal.SizeOf(typeof(ushort))];

                    Bytes.Copy(sendAddr, txBuffer, 0);
                    Bytes.Copy((ushort)maxIndex, txBuffer, Marshal.SizeOf(typeof(AddressCommand)));

                    // The request is sent directly rather than through Transceive, because one
                    // request yields several replies, each collected by Receive below. The
                    // returned timestamp marks which replies are new.
                    var sendTimestamp = Packetizer.Send(txBuffer, cancellationToken);

                    // Count of requests still waiting for a value or an error. The loop ends only
                    // when it reaches zero. A failed Receive, such as a timeout, throws into the
                    // catch below instead.
                    var numParam = index.Length;

                    while (numParam > 0) {

                        var respBuffer = Receive(
                            (receiveBuffer, receiveTimestamp) => {
                                if (receiveTimestamp <= sendTimestamp) {
                                    return false;
                                }
                                if (receiveBuffer.Length < Marshal.SizeOf(typeof(AddressCommand))) {
                                    return false;
                                }
                                var receiveAddr = Bytes.ToObject<AddressCommand>(receiveBuffer, 0);
                                return ((sendAddr.Command & GdapCommand.Mask) == (receiveAddr.Command & GdapCommand.Mask));
                            }, largestTimeout, cancellationToken);

                        var receiveAddr = Bytes.ToObject<AddressCommand>(respBuffer, 0);

                        var i = 0;
                        // A reply whose index matches no requested index is skipped without
                        // changing numParam.
                        for (; i < index.Length && index[i] != receiveAddr.Index; i++) ;

                        if (i < index.Length) {

                            // errorNum selects how widely an error applies. 1 means the exact
                            // index and sub-index, 2 means later low bytes, 3 means later high
                            // bytes, 4 means every sub-index of the index, and 5 means every index
                            // from the reported one upward.
                            var errorNum = 0;
                            Exception errorEx = null;

                            if ((receiveAddr.Command & GdapCommand.ErrorFlag) == GdapCommand.ErrorFlag) {

                                // A malformed error reply cannot be decoded, so it is applied only
                                // to the exact address it names.
                                if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + 1) {
                                    errorEx = new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                                    errorNum = 1;
                                }
                                else {

                                    var error = (GdapError)respBuffer[Marshal.SizeOf(typeof(AddressCommand))];

                                    switch (error) {

                                        case GdapError.InvalidIndex:
                                        case GdapError.IndexNoParameter:
                                            errorEx = new ArgumentOutOfRangeException(nameof(index));
                                            errorNum = 4;
                                            break;

                                        case GdapError.InvalidSubIndex0:
                                            errorEx = new ArgumentOutOfRangeException(nameof(subIndex));
                                            errorNum = 2;
                                            break;

                                        case GdapError.InvalidSubIndex1:
                                            errorEx = new ArgumentOutOfRangeException(nameof(subIndex));
                                            errorNum = 3;
                                            break;

                                        case GdapError.IndexTooHigh:
                                            errorEx = new ArgumentOutOfRangeException(nameof(index));
                                            errorNum = 5;
                                            break;

                                        case GdapError.ReadAccessDenied:
                                            errorEx = new UnauthorizedAccessException();
                                            errorNum = 1;
                                            break;

                                        case GdapError.ValueNotAvailable:
                                            errorEx = new InvalidOperationException();
                                            errorNum = 1;
                                            break;

                                        case GdapError.ReadFailed:
                                        case GdapError.Unknown:
                                            errorEx = new IOException();
                                            errorNum = 1;
                                            break;

                                        default:
                                            errorEx = new InvalidDataException(string.Format(P.Resources.Transport_InvalidDataException_Response, error));
                                            errorNum = 1;
                                            break;

                                    }

                                }

                                var foundIndex = false;

                                switch (errorNum) {

                                    // IndexTooHigh fails every pending request at or above the
                                    // reported index. For example, reported index 20 fails pending
                                    // reads of 20, 21 and 25.
                                    case 5:
                                        for (i = 0; i < index.Length; i++) {
                                            if (index[i] >= receiveAddr.Index && value[i] == null && exception[i] == null) {
                                                exception[i] = errorEx;
                                                foundIndex = true;
                                                numParam--;
                                            }
                                        }
                                        break;

                                    // The index has no parameter, so every pending sub-index of
                                    // that index fails.
                                    case 4:
                                        for (i = 0; i < index.Length; i++) {
                                            if (index[i] == receiveAddr.Index && value[i] == null && exception[i] == null) {
                                                exception[i] = errorEx;
                                                foundIndex = true;
                                                numParam--;
                                            }
                                        }
                                        break;

                                    // Same index and same low byte, with the high part at or above
                                    // the reported SubIndex1. For example, reported SubIndex1 = 2
                                    // with SubIndex0 = 5 fails 0x0205 and 0x0305, but not 0x0105.
                                    case 3:
                                        for (i = 0; i < index.Length; i++) {
                                            if (index[i] == receiveAddr.Index && ((subIndex[i] & 0x000000FF) == receiveAddr.SubIndex0) && ((subIndex[i] & 0xFFFFFF00) >= (receiveAddr.SubIndex1 << 8)) && value[i] == null && exception[i] == null) {
                                                exception[i] = errorEx;
                                                foundIndex = true;
                                                numParam--;
                                            }
                                        }
                                        break;

                                    // Same index and same high byte, with the low byte at or above
                                    // the reported SubIndex0. For example, reported 0x0103 fails
                                    // 0x0103 and 0x0107, but not 0x0102.
                                    case 2:
                                        for (i = 0; i < index.Length; i++) {
                                            if (index[i] == receiveAddr.Index && ((subIndex[i] & 0xFFFFFF00) == (receiveAddr.SubIndex1 << 8)) && ((subIndex[i] & 0x000000FF) >= receiveAddr.SubIndex0) && value[i] == null && exception[i] == null) {
                                                exception[i] = errorEx;
                                                foundIndex = true;
                                                numParam--;
                                            }
                                        }
                                        break;

                                    // Only requests whose full 16-bit sub-index equals the reply's
                                    // (SubIndex1 << 8) | SubIndex0 are failed.
                                    case 1:
                                        for (i = 0; i < index.Length; i++) {
                                            // The value and exception null checks skip slots
                                            // already settled, so a repeated reply does not
                                            // decrement numParam twice for the same slot.
                                            if (index[i] == receiveAddr.Index && subIndex[i] == ((receiveAddr.SubIndex1 << 8) | receiveAddr.SubIndex0) && value[i] == null && exception[i] == null) {
                                                exception[i] = errorEx;
                                                foundIndex = true;
                                                numParam--;
                                            }
                                        }
                                        break;

                                }

                                // A warning is traced only when the error settled at least one
                                // request, so errors for addresses nobody asked for stay silent.
                                if (foundIndex) {
                                    TraceSources.Transport.TraceEvent(TraceEventType.Warning, 326, P.Resources.Transport_Trace_ExecuteFailed, Packetizer.SerialStream.PortName, errorEx.Message);
                                }

                            }
                            else {

                                // The first still-pending request with the same index and
                                // sub-index takes this reply. With duplicate requests, successive
                                // replies fill them in order.
                                for (i = 0; i < index.Length; i++) {
                                    if (index[i] == receiveAddr.Index && subIndex[i] == ((receiveAddr.SubIndex1 << 8) | receiveAddr.SubIndex0) && value[i] == null && exception[i] == null) {
                                        break;
                                    }
                                }

                                if (i < index.Length) {

                                    // The slot is settled whether its size check passes or not, so
                                    // the count drops before the check.
                                    numParam--;

                                    if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + size[i]) {
                                        exception[i] = new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                                        TraceSources.Transport.TraceEvent(TraceEventType.Warning, 327, P.Resources.Transport_Trace_ExecuteFailed, Packetizer.SerialStream.PortName, exception[i].Message);
                                    }
                                    else {

                                        // txBuffer is reused as the fresh copy of the payload,
                                        // since the request bytes have already been sent.
                                        txBuffer = new byte[size[i]];

                                        Buffer.BlockCopy(respBuffer, Marshal.SizeOf(typeof(AddressCommand)), txBuffer, 0, size[i]);

                                        value[i] = txBuffer;

                                        result[i] = true;

                                    }

                                }

                            }

                        }

                    }

                }
                catch (Exception ex) {

                    TraceSources.Transport.TraceEvent(TraceEventType.Warning, 328, P.Resources.Transport_Trace_ExecuteFailed, Packetizer.SerialStream.PortName, ex.Message);

                    for (var i = 0; i < index.Length; i++) {
                        if (!result[i] && exception[i] == null) {
                            exception[i] = ex;
                        }
                    }

                }

            }
            else {

                for (var i = 0; i < index.Length; i++) {
                    try {
                        value[i] = InternalReadParameter(index[i], subIndex[i], size[i], responseTimeout[i], cancellationToken);
                        result[i] = true;
                    }
                    catch (Exception ex) {
                        TraceSources.Transport.TraceEvent(TraceEventType.Warning, 329, P.Resources.Transport_Trace_ExecuteFailed, Packetizer.SerialStream.PortName, ex.Message);
                        // Timeout, disposal and cancellation mean the link is unusable. That
                        // request and every later one get the same exception, and the inner loop
                        // pushes i to index.Length, which also ends the outer loop. Any other
                        // exception affects only that request.
                        switch (ex) {
                            case TimeoutException _:
                            case ObjectDisposedException _:
                            case OperationCanceledException _:
                                for (; i < index.Length; i++) {
                                    exception[i] = ex;
                                }
                                break;
                            default:
                                exception[i] = ex;
                                break;
                        }
                    }
                }

            }

            return result;

        }

        /// <summary>
        /// Sends the header followed by the whole value. A reply without the error flag counts as
        /// success, and its length and contents are not examined.
        /// </summary>
        protected override void InternalWriteParameter(int index, int subIndex, byte[] value, int responseTimeout, CancellationToken cancellationToken) {

            var sendAddr = new AddressCommand {
                Command = GdapCommand.Write,
                Index = (ushort)index,
                SubIndex0 = (byte)subIndex,
                SubIndex1 = (byte)(subIndex >> 8)
            };

            // A value longer than MaxParameterSize does not fit one packet with the header.
            var txBuffer = new byte[Marshal.SizeOf(typeof(AddressCommand)) + value.Length];

            Bytes.Copy(sendAddr, txBuffer, 0);
            Buffer.BlockCopy(value, 0, txBuffer, Marshal.SizeOf(typeof(AddressCommand)), value.Length);

            var respBuffer = Transceive(txBuffer, MatchResponse, responseTimeout, cancellationToken);

            var receiveAddr = Bytes.ToObject<AddressCommand>(respBuffer, 0);

            if ((receiveAddr.Command & GdapCommand.ErrorFlag) == GdapCommand.ErrorFlag) {

                if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + 1) {
                    throw new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                }

                var error = (GdapError)respBuffer[Marshal.SizeOf(typeof(AddressCommand))];

                // Range and validity codes for the written data report the value argument. Unknown
                // maps to IOException, and any other code becomes InvalidDataException.
                switch (error) {

                    case GdapError.InvalidIndex:
                    case GdapError.IndexTooHigh:
                    case GdapError.IndexNoParameter:
                        throw new ArgumentOutOfRangeException(nameof(index));

                    case GdapError.InvalidSubIndex0:
                    case GdapError.InvalidSubIndex1:
                        throw new ArgumentOutOfRangeException(nameof(subIndex));

                    case GdapError.ValueTooLow:
                    case GdapError.ValueTooHigh:
                    case GdapError.ValueInvalid:
                        throw new ArgumentOutOfRangeException(nameof(value));

                    case GdapError.WriteAccessDenied:
                        throw new UnauthorizedAccessException();

                    case GdapError.Unknown:
                        throw new IOException();

                    default:
                        throw new InvalidDataException(string.Format(P.Resources.Transport_InvalidDataException_Response, error));

                }

            }

        }

        /// <summary>
        /// Same framing as a write. Returns true on a plain success reply and false when the device
        /// answers RestartScheduled, which is handled here as an outcome rather than thrown as an
        /// error.
        /// </summary>
        protected override bool InternalExecuteCommand(int index, int subIndex, byte[] value, int responseTimeout, CancellationToken cancellationToken) {

            var sendAddr = new AddressCommand {
                Command = GdapCommand.Execute,
                Index = (ushort)index,
                SubIndex0 = (byte)subIndex,
                SubIndex1 = (byte)(subIndex >> 8)
            };

            var txBuffer = new byte[Marshal.SizeOf(typeof(AddressCommand)) + value.Length];

            Bytes.Copy(sendAddr, txBuffer, 0);
            Buffer.BlockCopy(value, 0, txBuffer, Marshal.SizeOf(typeof(AddressCommand)), value.Length);

            var respBuffer = Transceive(txBuffer, MatchResponse, responseTimeout, cancellationToken);

            var receiveAddr = Bytes.ToObject<AddressCommand>(respBuffer, 0);

            if ((receiveAddr.Command & GdapCommand.ErrorFlag) == GdapCommand.ErrorFlag) {

                if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + 1) {
                    throw new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                }

                var error = (GdapError)respBuffer[Marshal.SizeOf(typeof(AddressCommand))];

                switch (error) {

                    case GdapError.InvalidIndex:
                    case GdapError.IndexTooHigh:
                    case GdapError.IndexNoCommand:
                        throw new ArgumentOutOfRangeException(nameof(index));

                    case GdapError.InvalidSubIndex0:
                    case GdapError.InvalidSubIndex1:
                        throw new ArgumentOutOfRangeException(nameof(subIndex));

                    case GdapError.ValueTooLow:
                    case GdapError.ValueTooHigh:
                        throw new ArgumentOutOfRangeException(nameof(value));

                    case GdapError.ExecuteAccessDenied:
                        throw new UnauthorizedAccessException();

                    // The device accepted the address but reported that running the command
                    // failed.
                    case GdapError.ExecuteFailed:
                        throw new InvalidOperationException();

                    case GdapError.Unknown:
                        throw new IOException();

                    case GdapError.RestartScheduled:
                        return false;

                    default:
                        throw new InvalidDataException(string.Format(P.Resources.Transport_InvalidDataException_Response, error));

                }

            }

            return true;

        }

        /// <summary>
        /// Sends a LinkTest header with a zero address. Returning without an exception means a
        /// matching reply arrived. Every error reply throws, and Unknown is the only code mapped to
        /// IOException.
        /// </summary>
        protected override void InternalPing(int responseTimeout, CancellationToken cancellationToken) {

            var sendAddr = new AddressCommand {
                Command = GdapCommand.LinkTest,
                Index = 0,
                SubIndex0 = 0,
                SubIndex1 = 0
            };

            var respBuffer = Transceive(Bytes.GetBytes(sendAddr), MatchResponse,
                responseTimeout, cancellationToken);

            var receiveAddr = Bytes.ToObject<AddressCommand>(respBuffer, 0);

            if ((receiveAddr.Command & GdapCommand.ErrorFlag) == GdapCommand.ErrorFlag) {

                if (respBuffer.Length != Marshal.SizeOf(typeof(AddressCommand)) + 1) {
                    throw new InvalidDataException(P.Resources.Transport_InvalidDataException_Size);
                }

                var error = (GdapError)respBuffer[Marshal.SizeOf(typeof(AddressCommand))];

                switch (error) {

                    case GdapError.Unknown:
                        throw new IOException();

                    default:
                        throw new InvalidDataException(string.Format(P.Resources.Transport_InvalidDataException_Response, error));

                }

            }

        }

        /// <summary>
        /// GDAP has no memory request, so memory access is not supported. The exception is not
        /// one the retry loop repeats, so the call ends at once.
        /// </summary>
        protected override byte[] InternalReadMemory(int address, int bank, int size, int responseTimeout, CancellationToken cancellationToken) {

            throw new NotSupportedException();

        }

        /// <summary>
        /// Memory writes are unsupported for the same reason as reads and throw for any arguments.
        /// </summary>
        protected override void InternalWriteMemory(int address, int bank, byte[] value, int responseTimeout, CancellationToken cancellationToken) {

            throw new NotSupportedException();

        }

        /// <summary>
        /// GDAP has no commit request; a device saves its values through its own Execute commands.
        /// </summary>
        protected override void InternalCommit(int responseTimeout, CancellationToken cancellationToken) {

            throw new NotSupportedException();

        }

        /// <summary>
        /// Wraps the serial stream in a GdapPacketizer. leaveStreamOpen is passed straight to that
        /// packetizer.
        /// </summary>
        public GdapCommunicator(SerialStream serialStream, bool leaveStreamOpen = false) :
            this(new GdapPacketizer(serialStream, leaveStreamOpen)) {
        }

        /// <summary>
        /// Accepts any Packetizer, and all sends, receives and PortName lookups in the trace
        /// messages go through it.
        /// </summary>
        public GdapCommunicator(Packetizer packetizer) :
            base(packetizer) {
        }

    }

}
