/*
 * Exposes a Windows COM port as a SerialStream whose reads, writes and event waits all run as
 * overlapped I/O that completes on the thread pool. The constructor validates settings, opens the
 * device exclusively and checks the settings against the driver's capabilities. It then applies
 * line settings, timeouts and a receive-character mask, and binds the handle so completions reach
 * AsyncIOCallback. Each Begin call packs an Overlapped carrying a LocalSerialStreamAsyncResult,
 * which the callback fills and signals. The matching End call waits, frees the native overlapped
 * and maps the result to a count or an exception. Property setters send the driver a modified copy
 * of the cached settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using Zalrelio.Win32;

namespace Zalrelio.RALVEREL.Core.Physical
{
    /// <summary>
    /// Public operations check IsClosed first. When the driver returns ERROR_ACCESS_DENIED, the
    /// handle is closed, so later calls fail with ObjectDisposedException instead of retrying a
    /// dead port.
    /// </summary>
    internal unsafe sealed class LocalSerialStream : SerialStream
    {
        /// <summary>
        /// Runs on a thread-pool I/O thread when an overlapped read, write or WaitCommEvent on the
        /// bound handle finishes. Unpack recovers the managed Overlapped, whose AsyncResult is the
        /// object given to Pack, and the native error code and byte count are passed to it. Unpack
        /// does not free the native structure; the End methods and InternalWait do that after
        /// waiting.
        /// </summary>
        private static void AsyncIOCallback(uint errorCode, uint numBytes, NativeOverlapped* pOVERLAP)
        {
            LocalSerialStreamAsyncResult _asyncResult
                = (LocalSerialStreamAsyncResult)Overlapped.Unpack(pOVERLAP).AsyncResult;
            _asyncResult.SetResult((int)errorCode, (int)numBytes);
        }

        /// <summary>
        /// Tracks one pending operation. The Begin method creates it, AsyncIOCallback completes it
        /// through SetResult, and the End method or InternalWait reads ErrorCode and NumberOfBytes
        /// after waiting on its event. IsWrite lets EndRead and EndWrite reject each other's
        /// results; InternalWait also marks its result as a write, with a count of zero.
        /// </summary>
        private sealed class LocalSerialStreamAsyncResult : IAsyncResult
        {
            private readonly Object _state;
            private readonly AsyncCallback _callback;
            private readonly Boolean _isWrite;
            /// <summary>
            /// Requested byte count, kept so the End methods can tell a zero-byte completion of a
            /// non-empty request (a timeout) from a zero-byte request.
            /// </summary>
            private readonly Int32 _count;

            private Boolean _isCompleted;
            /// <summary>
            /// Manual-reset, so once set it stays signalled and every later WaitOne returns at
            /// once, including the second wait in InternalWait after a timeout or cancel.
            /// </summary>
            private readonly ManualResetEvent _waitHandle;
            private Int32 _errorCode;
            private Int32 _numBytes;

            public Object AsyncState { get { return _state; } }
            public WaitHandle AsyncWaitHandle { get { return _waitHandle; } }
            /// <summary>
            /// Reported as false even for zero-byte requests, which SetResult completes inside the
            /// Begin call itself.
            /// </summary>
            public Boolean CompletedSynchronously { get { return false; } }
            public Boolean IsCompleted { get { return _isCompleted; } }
            public Boolean IsWrite { get { return _isWrite; } }

            public Int32 Count { get { return _count; } }
            public Int32 ErrorCode { get { return _errorCode; } }
            public Int32 NumberOfBytes { get { return _numBytes; } }
            /// <summary>
            /// Native OVERLAPPED returned by Pack. It stays allocated, and the buffer stays pinned,
            /// until the waiting side passes it to Overlapped.Free, so each Begin needs its
            /// matching End call. It is null for zero-byte requests, which never pack one.
            /// </summary>
            internal NativeOverlapped* NativeOverlap { get; set; }

            /// <summary>
            /// Stores the outcome before signalling, so a thread woken by the event reads the final
            /// error code and count. The user callback runs last, on the completing thread, after
            /// waiters have already been released.
            /// </summary>
            internal void SetResult(Int32 errorCode, Int32 numBytes)
            {
                _isCompleted = true;
                _errorCode = errorCode;
                _numBytes = numBytes;

                // Exceptions from Set are swallowed, so the callback below still runs even if the
                // event cannot be signalled.
                try
                {
                    _waitHandle.Set();
                }
                catch
                {
                }

                if (_callback != null)
                    _callback(this);
            }

            internal LocalSerialStreamAsyncResult(Boolean isWrite, Int32 count, AsyncCallback callback, Object state)
            {
                _isWrite = isWrite;
                _count = count;
                _callback = callback;
                _state = state;
                _waitHandle = new ManualResetEvent(false);
            }
        }

        /// <summary>
        /// Opened once in the constructor for overlapped access and never replaced; IsClosed reads
        /// its state.
        /// </summary>
        private readonly SafeFileHandle _handle;
        /// <summary>
        /// Driver capabilities, read once at construction; the baud, parity and stop-bit setters
        /// check new values against it.
        /// </summary>
        private readonly NativeMethods.CommProp _commProp;
        /// <summary>
        /// Last line settings the driver accepted. Setters change a copy and store it back only
        /// after SetCommState succeeds, so a rejected value leaves both this field and the public
        /// property unchanged.
        /// </summary>
        private NativeMethods.Dcb _dcb;
        /// <summary>
        /// Last timeouts the driver accepted. ReadTimeout and WriteTimeout each change only their
        /// own fields on a copy, so the other direction's values carry over.
        /// </summary>
        private NativeMethods.CommTimeouts _commTimeouts;

        private readonly String _portName;
        private Int32 _baudRate;
        private Int32 _dataBits;
        private Parity _parity;
        private StopBits _stopBits;
        /// <summary>
        /// Managed timeouts in milliseconds, with Timeout.Infinite (-1) for no limit; the native
        /// encoding lives in _commTimeouts.
        /// </summary>
        private Int32 _readTimeout;
        private Int32 _writeTimeout;

        /// <summary>
        /// Returns the names SerialPort reports, wrapped read-only. If that call throws, the
        /// exception is swallowed and an empty list is returned instead.
        /// </summary>
        public static IList<String> GetPortNames()
        {
            try
            {
                return Array.AsReadOnly(SerialPort.GetPortNames());
            }
            catch
            {
            }

            return Array.AsReadOnly(new String[0]);
        }

        protected override Boolean IsClosed { get { return _handle.IsClosed; } }

        public override String PortName { get { return _portName; } }
        public override Boolean CanTimeout { get { return true; } }

        public override Int32 BaudRate
        {
            get { return _baudRate; }
            set
            {
                // Setting the current value returns before any check, so it succeeds even on a
                // closed port. The other setters do the same.
                if (value == _baudRate)
                    return;

                if (IsClosed)
                    throw new ObjectDisposedException(null);

                // The positive check comes before the cast, so a negative rate cannot wrap into a
                // large unsigned value.
                if (value <= 0 || !_commProp.IsSettableBaud((UInt32)value))
                    throw new ArgumentOutOfRangeException("BaudRate");

                NativeMethods.Dcb _newDcb = _dcb;
                _newDcb.BaudRate = (UInt32)value;

                // ERROR_ACCESS_DENIED is treated as the port being lost: the handle is closed, so
                // every later call reports the stream as disposed. Other errors become an
                // IOException carrying the Win32 message and HRESULT. The same mapping recurs in
                // the other setters and queue operations.
                if (!NativeMethods.SetCommState(_handle, ref _newDcb))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                _dcb = _newDcb;
                _baudRate = value;
            }
        }

        public override Parity Parity
        {
            get { return _parity; }
            set
            {
                if (value == _parity)
                    return;

                if (IsClosed)
                    throw new ObjectDisposedException(null);

                // Enum.IsDefined rejects casts of arbitrary integers. The value is then cast to
                // the native enum by its number, both for the capability check and for the DCB.
                if (!Enum.IsDefined(typeof(Parity), value) || !_commProp.IsSettableParity((NativeMethods.Parity)value))
                    throw new ArgumentOutOfRangeException("Parity");

                NativeMethods.Dcb _newDcb = _dcb;
                _newDcb.Parity = (NativeMethods.Parity)value;

                if (!NativeMethods.SetCommState(_handle, ref _newDcb))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                _dcb = _newDcb;
                _parity = value;
            }
        }

        public override StopBits StopBits
        {
            get { return _stopBits; }
            set
            {
                if (value == _stopBits)
                    return;

                if (IsClosed)
                    throw new ObjectDisposedException(null);

                // As with Parity, an undefined StopBits value is rejected before it is cast to the
                // native enum by number.
                if (!Enum.IsDefined(typeof(StopBits), value) || !_commProp.IsSettableStopBits((NativeMethods.StopBits)value))
                    throw new ArgumentOutOfRangeException("StopBits");

                NativeMethods.Dcb _newDcb = _dcb;
                _newDcb.StopBits = (NativeMethods.StopBits)value;

                if (!NativeMethods.SetCommState(_handle, ref _newDcb))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                _dcb = _newDcb;
                _stopBits = value;
            }
        }

        public override Int32 DataBits
        {
            get { return _dataBits; }
            set
            {
                if (value == _dataBits)
                    return;

                if (IsClosed)
                    throw new ObjectDisposedException(null);

                // Only the 5 to 16 range is checked here. ByteSize is a byte, so the cast is exact
                // for every value that passes.
                if (value < 5 || value > 16)
                    throw new ArgumentOutOfRangeException("DataBits");

                NativeMethods.Dcb _newDcb = _dcb;
                _newDcb.ByteSize = (Byte)value;

                if (!NativeMethods.SetCommState(_handle, ref _newDcb))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                _dcb = _newDcb;
                _dataBits = value;
            }
        }

        public override Int32 ReadTimeout
        {
            get { return _readTimeout; }
            set
            {
                if (value == _readTimeout)
                    return;

                if (IsClosed)
                    throw new ObjectDisposedException(null);

                if (value < 0 && value != Timeout.Infinite)
                    throw new ArgumentOutOfRangeException("ReadTimeout");

                NativeMethods.CommTimeouts _newCommTimeouts = _commTimeouts;
                // With ReadIntervalTimeout and the multiplier both at UInt32.MaxValue, Win32
                // ReadFile returns at once with any bytes already queued; otherwise it waits for
                // the first byte, up to the constant. Example: 500 gives constant 500, so ReadFile
                // returns as soon as one byte arrives, or after 500 ms with none, which EndRead
                // turns into TimeoutException. Infinite becomes 0xFFFFFFFE, the largest constant
                // below MaxValue that keeps this mode. Zero sets both multiplier and constant to
                // 0, so ReadFile returns immediately with whatever is queued, possibly nothing.
                _newCommTimeouts.ReadTotalTimeoutConstant = (UInt32)(value >= 0 ? value : -2);
                _newCommTimeouts.ReadTotalTimeoutMultiplier = (UInt32)(value == 0 ? 0 : -1);
                _newCommTimeouts.ReadIntervalTimeout = UInt32.MaxValue;

                if (!NativeMethods.SetCommTimeouts(_handle, ref _newCommTimeouts))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                _commTimeouts = _newCommTimeouts;
                _readTimeout = value;
            }
        }

        public override Int32 WriteTimeout
        {
            get { return _writeTimeout; }
            set
            {
                if (value == _writeTimeout)
                    return;

                if (IsClosed)
                    throw new ObjectDisposedException(null);

                if (value < 0 && value != Timeout.Infinite)
                    throw new ArgumentOutOfRangeException("WriteTimeout");

                NativeMethods.CommTimeouts _newCommTimeouts = _commTimeouts;
                // The per-byte multiplier is zeroed, so the write limit depends only on the
                // constant below and not on the request length.
                _newCommTimeouts.WriteTotalTimeoutMultiplier = 0;
                // Infinite (-1) is cast to 0xFFFFFFFF as the write constant; zero becomes 1 ms,
                // since a zero constant with a zero multiplier disables the timeout; other values
                // are milliseconds with no per-byte part.
                _newCommTimeouts.WriteTotalTimeoutConstant = (UInt32)(value > 0 ? value : (value == 0 ? 1 : -1));

                if (!NativeMethods.SetCommTimeouts(_handle, ref _newCommTimeouts))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                _commTimeouts = _newCommTimeouts;
                _writeTimeout = value;
            }
        }

        public override Int32 BytesToRead
        {
            get
            {
                if (IsClosed)
                    throw new ObjectDisposedException(null);

                NativeMethods.Ce lpErrors;
                NativeMethods.ComStat lpStat;
                // ClearCommError reports the driver's receive-queue length in ComStat and also
                // clears any pending line-error flags, which are discarded here. InQueue counts
                // bytes received but not yet read.
                if (!NativeMethods.ClearCommError(_handle, out lpErrors, out lpStat))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    {
                        _handle.Close();
                        throw new ObjectDisposedException(null);
                    }
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                return (Int32)lpStat.InQueue;
            }
        }

        /// <summary>
        /// Registered as the cancellation callback for InternalRead. Purging with RxAbort ends the
        /// pending overlapped read, which then completes with an error that EndRead throws as
        /// IOException. If the purge fails, CancelIoEx with a null overlapped cancels every pending
        /// I/O on the handle, including writes and waits.
        /// </summary>
        private void CancelRead()
        {
            if (!NativeMethods.PurgeComm(_handle, NativeMethods.Purge.RxAbort))
                NativeMethods.CancelIoEx(_handle, IntPtr.Zero);
        }
        /// <summary>
        /// Write counterpart of CancelRead: it aborts pending writes with TxAbort and falls back to
        /// cancelling all I/O on the handle.
        /// </summary>
        private void CancelWrite()
        {
            if (!NativeMethods.PurgeComm(_handle, NativeMethods.Purge.TxAbort))
                NativeMethods.CancelIoEx(_handle, IntPtr.Zero);
        }
        /// <summary>
        /// Resetting the event mask while WaitCommEvent is pending makes Win32 complete that wait
        /// with a zero event mask, which InternalWait reports as an aborted operation. The mask is
        /// reset to the same RxChar value the constructor set, so later waits still watch for
        /// received characters.
        /// </summary>
        private void CancelWait()
        {
            if (!NativeMethods.SetCommMask(_handle, NativeMethods.Ev.RxChar))
                NativeMethods.CancelIoEx(_handle, IntPtr.Zero);
        }

        /// <summary>
        /// Starts an overlapped read of count bytes into buffer at offset and returns without
        /// waiting. EndRead must then be called with the result to wait, free the native overlapped
        /// and get the byte count. Argument checks come before the closed check, so bad arguments
        /// are reported even on a closed stream.
        /// </summary>
        public override IAsyncResult BeginRead(Byte[] buffer, Int32 offset, Int32 count, AsyncCallback callback, Object state)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");

            if (offset < 0)
                throw new ArgumentOutOfRangeException("offset");
            if (count < 0)
                throw new ArgumentOutOfRangeException("count");
            if ((buffer.Length - offset) < count)
                throw new ArgumentException();

            if (IsClosed)
                throw new ObjectDisposedException(null);

            LocalSerialStreamAsyncResult _asyncResult = new LocalSerialStreamAsyncResult(false, count, callback, state);

            // Read zero bytes?
            if (count == 0)
            {
                // A zero-byte request completes at once with no native call, so no Overlapped is
                // packed and NativeOverlap stays null for EndRead.
                _asyncResult.SetResult(0, 0);
                return _asyncResult;
            }

            Overlapped _overlapped = new Overlapped(0, 0, IntPtr.Zero, _asyncResult);

            // Pack pins buffer until Overlapped.Free and links the native structure back to
            // _asyncResult, which AsyncIOCallback recovers through Unpack.
            _asyncResult.NativeOverlap = _overlapped.Pack(AsyncIOCallback, buffer);

            // The fixed block only supplies the address. The pin from Pack keeps the buffer in
            // place after this block while the read is still pending.
            fixed (Byte* _bytes = buffer)
            {
                // On a handle bound to the thread pool, a read that finishes immediately and
                // returns true still has its completion queued to AsyncIOCallback, so that case
                // needs no handling here.
                if (!NativeMethods.ReadFile(_handle, _bytes + offset,
                    count, IntPtr.Zero, _asyncResult.NativeOverlap))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    // The handle's state is updated before deciding whether to throw:
                    // ERROR_INVALID_HANDLE marks it invalid and ERROR_ACCESS_DENIED closes it, so
                    // IsClosed reflects the failure on later calls.
                    if (_errorCode == NativeMethods.ERROR_INVALID_HANDLE)
                        _handle.SetHandleAsInvalid();
                    else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                        _handle.Close();

                    // ERROR_IO_PENDING is the normal outcome for overlapped I/O: the read
                    // continues, and its completion later arrives through AsyncIOCallback.
                    if (_errorCode != NativeMethods.ERROR_IO_PENDING)
                    {
                        if (_errorCode == NativeMethods.ERROR_HANDLE_EOF)
                            throw new EndOfStreamException();
                        else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                            throw new ObjectDisposedException(null);
                        else
                            throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                    }
                }
            }

            return _asyncResult;
        }

        /// <summary>
        /// Blocks until the read finishes, then closes the event and frees the native overlapped
        /// before checking the outcome, so both are released even when it throws. A result from
        /// BeginWrite, or any other IAsyncResult type, is rejected with
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override Int32 EndRead(IAsyncResult asyncResult)
        {
            if (asyncResult == null)
                throw new ArgumentNullException("asyncResult");

            LocalSerialStreamAsyncResult _asyncResult = asyncResult as LocalSerialStreamAsyncResult;
            if (_asyncResult == null || _asyncResult.IsWrite)
                throw new ArgumentOutOfRangeException("asyncResult");


            WaitHandle _waitHandle = _asyncResult.AsyncWaitHandle;
            _waitHandle.WaitOne();
            // Closing the event here means each result can be ended only once.
            _waitHandle.Close();

            if (_asyncResult.NativeOverlap != null)
                Overlapped.Free(_asyncResult.NativeOverlap);
            
            // Any Win32 error, such as the abort left by CancelRead, becomes an IOException; only
            // ERROR_HANDLE_EOF maps to EndOfStreamException.
            if (_asyncResult.ErrorCode != NativeMethods.NO_ERROR)
            {
                if (_asyncResult.ErrorCode == NativeMethods.ERROR_HANDLE_EOF)
                    throw new EndOfStreamException();
                else
                    throw new IOException(NativeMethods.GetMessage(_asyncResult.ErrorCode),
                        NativeMethods.MakeHRFromErrorCode(_asyncResult.ErrorCode));
            }

            // Note that EOF means zero bytes read -- they're i/o errors otherwise.
            if (_asyncResult.NumberOfBytes <= 0 && _asyncResult.Count > 0)
                throw new TimeoutException();

            // This may be fewer bytes than requested, because with the ReadTimeout encoding,
            // ReadFile returns once any bytes are available rather than filling the buffer.
            return _asyncResult.NumberOfBytes;
        }

        /// <summary>
        /// Synchronous read built on BeginRead and EndRead. The token registration wraps only the
        /// blocking EndRead; if the token is already cancelled, Register runs CancelRead at once.
        /// When cancellation aborts the read, ThrowIfCancellationRequested replaces the resulting
        /// IOException with OperationCanceledException. An IOException raised while the token is
        /// not cancelled is rethrown unchanged.
        /// </summary>
        protected override Int32 InternalRead(Byte[] buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            try
            {
                IAsyncResult _asyncResult = BeginRead(buffer, offset, count, null, null);

                using (cancellationToken.Register(CancelRead))
                    return EndRead(_asyncResult);
            }
            catch (IOException)
            {
                cancellationToken.ThrowIfCancellationRequested();
                throw;
            }
        }

        /// <summary>
        /// Mirrors BeginRead for WriteFile: the same argument checks, zero-byte shortcut, pinning
        /// through Pack and handle-state updates on failure. EndWrite must follow to release the
        /// native overlapped.
        /// </summary>
        public override IAsyncResult BeginWrite(Byte[] buffer, Int32 offset, Int32 count, AsyncCallback callback, Object state)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");

            if (offset < 0)
                throw new ArgumentOutOfRangeException("offset");
            if (count < 0)
                throw new ArgumentOutOfRangeException("count");
            if ((buffer.Length - offset) < count)
                throw new ArgumentException();

            if (IsClosed)
                throw new ObjectDisposedException(null);

            LocalSerialStreamAsyncResult _asyncResult = new LocalSerialStreamAsyncResult(true, count, callback, state);

            // Write zero bytes?
            if (count == 0)
            {
                _asyncResult.SetResult(0, 0);
                return _asyncResult;
            }

            Overlapped _overlapped = new Overlapped(0, 0, IntPtr.Zero, _asyncResult);

            _asyncResult.NativeOverlap = _overlapped.Pack(AsyncIOCallback, buffer);

            fixed (Byte* _bytes = buffer)
            {
                if (!NativeMethods.WriteFile(_handle, _bytes + offset,
                    count, IntPtr.Zero, _asyncResult.NativeOverlap))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_INVALID_HANDLE)
                        _handle.SetHandleAsInvalid();
                    else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                        _handle.Close();

                    if (_errorCode != NativeMethods.ERROR_IO_PENDING)
                    {
                        if (_errorCode == NativeMethods.ERROR_HANDLE_EOF)
                            throw new EndOfStreamException();
                        else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                            throw new ObjectDisposedException(null);
                        else
                            throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                    }
                }
            }

            return _asyncResult;
        }

        /// <summary>
        /// Same wait, free and error mapping as EndRead, but returns nothing. A completion that
        /// wrote zero bytes of a non-empty request is thrown as TimeoutException; any positive
        /// count is accepted.
        /// </summary>
        public override void EndWrite(IAsyncResult asyncResult)
        {
            if (asyncResult == null)
                throw new ArgumentNullException("asyncResult");

            LocalSerialStreamAsyncResult _asyncResult = asyncResult as LocalSerialStreamAsyncResult;
            if (_asyncResult == null || !_asyncResult.IsWrite)
                throw new ArgumentOutOfRangeException("asyncResult");


            WaitHandle _waitHandle = _asyncResult.AsyncWaitHandle;
            _waitHandle.WaitOne();
            _waitHandle.Close();

            if (_asyncResult.NativeOverlap != null)
                Overlapped.Free(_asyncResult.NativeOverlap);
            
            if (_asyncResult.ErrorCode != NativeMethods.NO_ERROR)
            {
                if (_asyncResult.ErrorCode == NativeMethods.ERROR_HANDLE_EOF)
                    throw new EndOfStreamException();
                else
                    throw new IOException(NativeMethods.GetMessage(_asyncResult.ErrorCode),
                        NativeMethods.MakeHRFromErrorCode(_asyncResult.ErrorCode));
            }

            // Note that EOF means zero bytes written -- they're i/o errors otherwise.
            if (_asyncResult.NumberOfBytes <= 0 && _asyncResult.Count > 0)
                throw new TimeoutException();
        }

        /// <summary>
        /// Same pattern as InternalRead, with CancelWrite registered around EndWrite.
        /// </summary>
        protected override void InternalWrite(Byte[] buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            try
            {
                IAsyncResult _asyncResult = BeginWrite(buffer, offset, count, null, null);

                using (cancellationToken.Register(CancelWrite))
                    EndWrite(_asyncResult);
            }
            catch (IOException)
            {
                cancellationToken.ThrowIfCancellationRequested();
                throw;
            }
        }

        /// <summary>
        /// Waits up to millisecondsTimeout for the driver to report an event in the mask, which the
        /// constructor sets to received characters; it returns true when one arrives and false on
        /// timeout. It issues an overlapped WaitCommEvent and waits on the result's event. On
        /// timeout it cancels that one operation with CancelIoEx and still waits for the completion
        /// before freeing the overlapped.
        /// </summary>
        protected override Boolean InternalWait(Int32 millisecondsTimeout, CancellationToken cancellationToken)
        {
            if (IsClosed)
                throw new ObjectDisposedException(null);

            // Used only for its event and error code; IsWrite and the zero count play no part
            // here, and no End method ever sees this result.
            LocalSerialStreamAsyncResult _asyncResult = new LocalSerialStreamAsyncResult(true, 0, null, null);

            Overlapped _overlapped = new Overlapped(0, 0, IntPtr.Zero, _asyncResult);

            // There is no buffer to pin, so the user data is null; the event mask is written to
            // _ev instead.
            _asyncResult.NativeOverlap = _overlapped.Pack(AsyncIOCallback, null);

            NativeMethods.Ev _ev;
            // _ev lives on this stack frame, and the kernel writes the mask into it when the wait
            // completes. The unconditional WaitOne below keeps this frame alive until then on both
            // the normal and timeout paths.
            if (!NativeMethods.WaitCommEvent(_handle, (UInt32*)&_ev,
                    _asyncResult.NativeOverlap))
            {
                Int32 _errorCode = Marshal.GetLastWin32Error();
                if (_errorCode == NativeMethods.ERROR_INVALID_HANDLE)
                    _handle.SetHandleAsInvalid();
                else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    _handle.Close();

                if (_errorCode != NativeMethods.ERROR_IO_PENDING)
                {
                    if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                        throw new ObjectDisposedException(null);
                    else
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }
            }

            try
            {
                using (cancellationToken.Register(CancelWait))
                {
                    WaitHandle _waitHandle = _asyncResult.AsyncWaitHandle;
                    Boolean _timedOut = false;

                    // Example: with millisecondsTimeout 100 and no byte arriving, WaitOne returns
                    // false after 100 ms. With Timeout.Infinite it blocks until a received
                    // character or a cancellation completes the operation.
                    if (!_waitHandle.WaitOne(millisecondsTimeout))
                    {
                        // CancelIoEx targets only this WaitCommEvent, by its overlapped pointer.
                        // ERROR_NOT_FOUND means the wait had already completed between the timed
                        // wait and the cancel, so it is not treated as an error; the method still
                        // returns false in that case.
                        if (!NativeMethods.CancelIoEx(_handle, new IntPtr(_asyncResult.NativeOverlap)))
                        {
                            Int32 _errorCode = Marshal.GetLastWin32Error();
                            if (_errorCode == NativeMethods.ERROR_INVALID_HANDLE)
                                _handle.SetHandleAsInvalid();
                            else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                                _handle.Close();

                            if (_errorCode != NativeMethods.ERROR_NOT_FOUND)
                            {
                                if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                                    throw new ObjectDisposedException(null);
                                else
                                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                            }
                        }

                        _timedOut = true;
                    }

                    // Waits for the operation to finish after any cancel, so the kernel is done
                    // with the overlapped and _ev before Free.
                    _waitHandle.WaitOne();
                    _waitHandle.Close();

                    if (_asyncResult.NativeOverlap != null)
                        Overlapped.Free(_asyncResult.NativeOverlap);

                    // A timeout returns false before the error check, so the abort error that
                    // CancelIoEx leaves is not thrown.
                    if (_timedOut)
                        return false;

                    if (_asyncResult.ErrorCode != NativeMethods.NO_ERROR)
                        throw new IOException(NativeMethods.GetMessage(_asyncResult.ErrorCode),
                            NativeMethods.MakeHRFromErrorCode(_asyncResult.ErrorCode));

                    // An empty event mask means the wait was aborted.
                    if (_ev == 0)
                        throw new IOException(NativeMethods.GetMessage(NativeMethods.ERROR_OPERATION_ABORTED),
                            NativeMethods.MakeHRFromErrorCode(NativeMethods.ERROR_OPERATION_ABORTED));
                }

                return true;
            }
            catch (IOException)
            {
                // A CancelWait abort surfaces as the zero-mask IOException above and becomes
                // OperationCanceledException here.
                cancellationToken.ThrowIfCancellationRequested();
                throw;
            }
        }

        /// <summary>
        /// Asks the driver through FlushFileBuffers to write out buffered data. Only
        /// ERROR_ACCESS_DENIED is reported, by closing the handle and throwing
        /// ObjectDisposedException; any other failure is ignored.
        /// </summary>
        public override void Flush()
        {
            if (IsClosed)
                throw new ObjectDisposedException(null);

            if (!NativeMethods.FlushFileBuffers(_handle))
            {
                if (Marshal.GetLastWin32Error() == NativeMethods.ERROR_ACCESS_DENIED)
                {
                    _handle.Close();
                    throw new ObjectDisposedException(null);
                }
            }
        }

        public override void DiscardInBuffer()
        {
            if (IsClosed)
                throw new ObjectDisposedException(null);

            // RxClear empties the driver's receive queue without aborting a pending read; aborting
            // is what CancelRead's RxAbort does.
            if (!NativeMethods.PurgeComm(_handle, NativeMethods.Purge.RxClear))
            {
                Int32 _errorCode = Marshal.GetLastWin32Error();
                if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                {
                    _handle.Close();
                    throw new ObjectDisposedException(null);
                }
                else
                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
            }
        }

        public override void DiscardOutBuffer()
        {
            if (IsClosed)
                throw new ObjectDisposedException(null);

            // TxClear drops output not yet sent, without aborting a pending write.
            if (!NativeMethods.PurgeComm(_handle, NativeMethods.Purge.TxClear))
            {
                Int32 _errorCode = Marshal.GetLastWin32Error();
                if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                {
                    _handle.Close();
                    throw new ObjectDisposedException(null);
                }
                else
                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
            }
        }

        /// <summary>
        /// Under SyncRoot, an open handle gets a best-effort flush and both queue purges before it
        /// is disposed. Any exception from these is swallowed, so the handle is released
        /// regardless. Dispose(false) skips all of this and leaves the SafeFileHandle to its own
        /// finalization; base.Dispose runs on both paths.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                lock (SyncRoot)
                {

                    if (!_handle.IsClosed)
                    {
                        try
                        {
                            // .NET calls this, erm, sometimes.
                            Flush();

                            DiscardInBuffer();
                            DiscardOutBuffer();
                        }
                        catch
                        {
                        }

                        _handle.Dispose();
                    }
                }
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// The defaults open the port at 19200 baud, even parity, 8 data bits and one stop bit,
        /// with no read or write timeout. Arguments are checked in two stages: range and enum
        /// checks before opening, then capability checks against the driver's CommProp once the
        /// handle exists.
        /// </summary>
        public LocalSerialStream(String portName,
            Int32 baudRate = 19200, Parity parity = Parity.Even, Int32 dataBits = 8, StopBits stopBits = StopBits.One,
            Int32 readTimeout = Timeout.Infinite, Int32 writeTimeout = Timeout.Infinite)
        {
            if (portName == null)
                throw new ArgumentNullException("portName");
            else if (portName.Length <= 0 || !portName.StartsWith("COM", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentOutOfRangeException("portName");

            if (baudRate <= 0)
                throw new ArgumentOutOfRangeException("baudRate");
            if (!Enum.IsDefined(typeof(Parity), parity))
                throw new ArgumentOutOfRangeException("parity");
            if (dataBits < 5 || dataBits > 16)
                throw new ArgumentOutOfRangeException("dataBits");
            if (!Enum.IsDefined(typeof(StopBits), stopBits))
                throw new ArgumentOutOfRangeException("stopBits");

            if (readTimeout < 0 && readTimeout != Timeout.Infinite)
                throw new ArgumentOutOfRangeException("readTimeout");
            if (writeTimeout < 0 && writeTimeout != Timeout.Infinite)
                throw new ArgumentOutOfRangeException("writeTimeout");

            _portName = portName;
            _baudRate = baudRate;
            _parity = parity;
            _dataBits = dataBits;
            _stopBits = stopBits;

            _readTimeout = readTimeout;
            _writeTimeout = writeTimeout;

            // The \\.\ prefix opens the name in the Win32 device namespace, which also reaches
            // ports above COM9. FileShare.None opens the port exclusively.
            // FileOptions.Asynchronous requests overlapped mode, which every Begin method and the
            // thread-pool binding depend on.
            _handle = NativeMethods.CreateFile(@"\\.\" + _portName, FileAccess.ReadWrite,
                FileShare.None, IntPtr.Zero, FileMode.Open, FileOptions.Asynchronous, IntPtr.Zero);

            if (_handle.IsInvalid)
            {
                Int32 _errorCode = Marshal.GetLastWin32Error();
                // A missing device is reported as a bad port name, and ERROR_ACCESS_DENIED as
                // UnauthorizedAccessException.
                if (_errorCode == NativeMethods.ERROR_FILE_NOT_FOUND || _errorCode == NativeMethods.ERROR_PATH_NOT_FOUND)
                    throw new ArgumentOutOfRangeException("portName");
                else if (_errorCode == NativeMethods.ERROR_ACCESS_DENIED)
                    throw new UnauthorizedAccessException();
                else
                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
            }

            // From here on the handle is open, so the catch below closes it before rethrowing;
            // without that, a failed constructor would leave the port held open.
            try
            {
                NativeMethods.FileType _fileType = NativeMethods.GetFileType(_handle);
                // Only character devices, or handles whose type reads as unknown, are accepted; a
                // name that resolves to a disk file or a pipe is rejected as a bad port name.
                if (_fileType != NativeMethods.FileType.Char && _fileType != NativeMethods.FileType.Unknown)
                    throw new ArgumentOutOfRangeException("portName");

                if (!NativeMethods.GetCommProperties(_handle, out _commProp))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    if (_errorCode == NativeMethods.ERROR_INVALID_HANDLE || _errorCode == NativeMethods.ErrorInvalidParameter)
                        throw new ArgumentException();
                    else 
                        throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                // The capability checks use the properties just read. For example, a driver that
                // does not list 19200 among its settable rates rejects the default baud rate here,
                // before any setting is applied.
                if (!_commProp.IsSettableBaud((UInt32)_baudRate))
                    throw new ArgumentOutOfRangeException("baudRate");
                if (!_commProp.IsSettableData((Byte)_dataBits))
                    throw new ArgumentOutOfRangeException("dataBits");
                if (!_commProp.IsSettableStopBits((NativeMethods.StopBits)_stopBits))
                    throw new ArgumentOutOfRangeException("stopBits");
                if (!_commProp.IsSettableParity((NativeMethods.Parity)_parity))
                    throw new ArgumentOutOfRangeException("parity");

                // The DCB is built from all four validated settings and applied in one call.
                // Unlike in the setters, any failure here is an IOException, and the catch closes
                // the handle.
                _dcb = new NativeMethods.Dcb((UInt32)_baudRate, (Byte)_dataBits, (NativeMethods.Parity)_parity, (NativeMethods.StopBits)_stopBits);

                if (!NativeMethods.SetCommState(_handle, ref _dcb))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                // Uses the same encodings as the ReadTimeout and WriteTimeout setters, applied
                // here in one call.
                _commTimeouts = new NativeMethods.CommTimeouts
                {
                    ReadTotalTimeoutConstant = (UInt32)(_readTimeout >= 0 ? _readTimeout : -2),
                    ReadTotalTimeoutMultiplier = (UInt32)(_readTimeout == 0 ? 0 : -1),
                    ReadIntervalTimeout = UInt32.MaxValue,
                    WriteTotalTimeoutMultiplier = 0,
                    WriteTotalTimeoutConstant = (UInt32)(_writeTimeout > 0 ? _writeTimeout : (_writeTimeout == 0 ? 1 : -1))
                };

                if (!NativeMethods.SetCommTimeouts(_handle, ref _commTimeouts))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                // WaitCommEvent in InternalWait completes only for events in this mask, so it
                // watches for received characters; CancelWait reapplies the same mask.
                if (!NativeMethods.SetCommMask(_handle, NativeMethods.Ev.RxChar))
                {
                    Int32 _errorCode = Marshal.GetLastWin32Error();
                    throw new IOException(NativeMethods.GetMessage(_errorCode), NativeMethods.MakeHRFromErrorCode(_errorCode));
                }

                // This will fail if handle was not opened Overlapped.
                if (!ThreadPool.BindHandle(_handle))
                    throw new IOException();
            }
            catch
            {
                _handle.Close();
                throw;
            }
        }
    }
}
