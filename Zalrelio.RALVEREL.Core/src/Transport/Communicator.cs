using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.DataLink;
using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.RALVEREL.Core.Properties;

#pragma warning disable 1591

namespace Zalrelio.RALVEREL.Core.Transport {
    /// <summary>
    /// Base for device transports. Subclasses carry out each protocol step through the Internal*
    /// methods. This class adds argument checks, tracing, the retry loop, cancellation and
    /// one-at-a-time execution on a shared packetizer.
    /// </summary>
    internal abstract class Communicator : IDisposable {
        #region Constructor

        internal Communicator(Packetizer packetizer) {
            if(packetizer == null) {
                throw new ArgumentNullException("packetizer");
            }
            if(packetizer.IsClosed) {
                // A closed packetizer cannot carry traffic, so it is rejected here rather than on
                // the first operation.
                throw new ObjectDisposedException(null);
            }

            _packetizer = packetizer;
            // Bytes left in the input buffer from earlier traffic would be read as responses to
            // this communicator's first request, so they are dropped at construction.
            _packetizer.DiscardInBuffer();
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Open a new communicator on the specified packetizer.
        /// </summary>
        /// <param name="communicatorType">Type of the communicator.</param>
        /// <param name="packetizer">The packetizer.</param>
        /// <returns>A concrete class of type <see cref="Communicator"/>.</returns>
        public static Communicator OpenNew(Type communicatorType, Packetizer packetizer) {
            // Activator needs a concrete Communicator subclass. Any other type is rejected before
            // reflection is tried.
            if(!communicatorType.IsSubclassOf(typeof(Communicator)) || communicatorType.IsAbstract) {
                throw new ArgumentOutOfRangeException("communicatorType");
            }

            try {
                // The subclass must have a public constructor that takes a Packetizer.
                return (Communicator)Activator.CreateInstance(communicatorType, packetizer);
            }
            catch(TargetInvocationException exception) {
                if(exception.InnerException != null) {
                    throw exception.InnerException;
                }

                // Reached only when the wrapper has no inner exception.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Open a new communicator on a serial stream.
        /// </summary>
        /// <param name="communicatorType">Type of the communicator.</param>
        /// <param name="serialStream">The serial stream.</param>
        /// <param name="leaveStreamOpen"><c>true</c> to leave the stream open.</param>
        /// <returns>A concrete class of type <see cref="Communicator"/>.</returns>
        public static Communicator OpenNew(Type communicatorType, SerialStream serialStream,
            bool leaveStreamOpen = false) {
            if(!communicatorType.IsSubclassOf(typeof(Communicator)) || communicatorType.IsAbstract) {
                throw new ArgumentOutOfRangeException("communicatorType");
            }

            try {
                // The subclass must have a public constructor that takes (SerialStream, bool).
                // Ownership of the stream follows leaveStreamOpen as that constructor handles it.
                return (Communicator)Activator.CreateInstance(communicatorType, serialStream, leaveStreamOpen);
            }
            catch(TargetInvocationException exception) {
                if(exception.InnerException != null) {
                    throw exception.InnerException;
                }

                throw new ArgumentException();
            }
        }

        #endregion

        #region Protected Abstract Methods

        /// <summary>
        /// Called with the execute lock held and inside the retry loop. An IOException,
        /// InvalidDataException or TimeoutException thrown here causes a retry. Any other exception
        /// ends the operation at once.
        /// </summary>
        protected abstract byte[] InternalReadParameter(int index, int subIndex, int size, int responseTimeout,
            CancellationToken cancellationToken);

        /// <summary>
        /// Results are matched back to the requests by index and subIndex pair, in request order. A
        /// failure on one entry should be reported through its slot in the exception array, not by
        /// throwing. The retry loop inspects each slot to decide whether that entry is sent again.
        /// </summary>
        protected abstract bool[] InternalReadMultipleParameters(int[] index, int[] subIndex, int[] size,
            int[] responseTimeout, out byte[][] value,
            out Exception[] exception, CancellationToken cancellationToken);

        protected abstract void InternalWriteParameter(int index, int subIndex, byte[] value, int responseTimeout,
            CancellationToken cancellationToken);

        protected abstract byte[] InternalReadMemory(int address, int bank, int size, int responseTimeout,
            CancellationToken cancellationToken);

        protected abstract void InternalWriteMemory(int address, int bank, byte[] value, int responseTimeout,
            CancellationToken cancellationToken);

        /// <summary>
        /// The returned flag is passed through to the caller unchanged and is never retried. Only
        /// the exceptions listed for the other operations lead to a retry.
        /// </summary>
        protected abstract bool InternalExecuteCommand(int index, int subIndex, byte[] value, int responseTimeout,
            CancellationToken cancellationToken);

        protected abstract void InternalPing(int responseTimeout, CancellationToken cancellationToken);

        protected abstract void InternalCommit(int responseTimeout, CancellationToken cancellationToken);

        #endregion

        #region Public Properties

        /// <summary>
        /// Get the maximum parameter index.
        /// </summary>
        public virtual int MaxParameterIndex {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum parameter sub index.
        /// </summary>
        public virtual int MaxParameterSubIndex {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum parameter size.
        /// </summary>
        public virtual int MaxParameterSize {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum memory address.
        /// </summary>
        public virtual int MaxMemoryAddress {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum memory bank.
        /// </summary>
        public virtual int MaxMemoryBank {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum memory size.
        /// </summary>
        public virtual int MaxMemorySize {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum command index.
        /// </summary>
        public virtual int MaxCommandIndex {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum command sub index.
        /// </summary>
        public virtual int MaxCommandSubIndex {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get the maximum command size.
        /// </summary>
        public virtual int MaxCommandSize {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Get or set the maximum number of retries.
        /// </summary>
        public int MaxRetries {
            get { return _maxRetries; }

            // The new value applies only to later calls that use the instance defaults. A call
            // already running keeps the value it was given.
            set {
                if(value < 0) {
                    throw new ArgumentOutOfRangeException("MaxRetries");
                }
                _maxRetries = value;
            }
        }

        /// <summary>
        /// Get or set the retry idle time in ms.
        /// </summary>
        public int RetryIdleTime {
            get { return _retryIdleTime; }

            set {
                if(value < 0) {
                    throw new ArgumentOutOfRangeException("RetryIdleTime");
                }
                _retryIdleTime = value;
            }
        }

        /// <summary>
        /// Get or set the response timeout in ms.
        /// </summary>
        public int ResponseTimeout {
            get { return _responseTimeout; }

            set {
                // -1 is allowed as "no timeout", which matches the Timeout.Infinite convention of
                // the wait primitives. Every other negative value is rejected.
                if(value < 0 && value != -1) {
                    throw new ArgumentOutOfRangeException("ResponseTimeout");
                }
                _responseTimeout = value;
            }
        }

        /// <summary>
        /// Get whether the communicator is closed.
        /// </summary>
        public bool IsClosed {
            get { return _packetizer.IsClosed; }
        }

        internal Packetizer Packetizer {
            get { return _packetizer; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Cancels the currently executed command. Does nothing if no command is exectuted.
        /// </summary>
        public void Cancel() {
            // Cancelling the shared source aborts whichever operation currently holds, or waits
            // for, the execute lock. A fresh source is installed so that later operations are not
            // cancelled at once. An operation that already linked the old token stays cancelled.
            if(!IsClosed) {
                _executeCancellation.Cancel();
                _executeCancellation = new CancellationTokenSource();
            }
        }

        #region Parameter

        #region Read

        /// <summary>
        /// Read a parameter with sub index 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <returns>The value of the parameter.</returns>
        public object ReadParameter(int index, Type valueType) {
            return ReadParameter(index, 0, valueType, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a parameter with sub index 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the parameter.</returns>
        public object ReadParameter(int index, Type valueType, CancellationToken cancellationToken) {
            return ReadParameter(index, 0, valueType, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <returns>The value of the parameter.</returns>
        public object ReadParameter(int index, int subIndex, Type valueType) {
            return ReadParameter(index, subIndex, valueType, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the parameter.</returns>
        public object ReadParameter(int index, int subIndex, Type valueType, CancellationToken cancellationToken) {
            return ReadParameter(index, subIndex, valueType, _maxRetries, _retryIdleTime, _responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <returns>The value of the parameter.</returns>
        public object ReadParameter(int index, int subIndex, Type valueType, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return ReadParameter(index, subIndex, valueType, maxRetries, retryIdleTime, responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the parameter.</returns>
        public object ReadParameter(int index, int subIndex, Type valueType, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(valueType == null) {
                throw new ArgumentNullException("valueType");
            }

            // The read size comes from the marshalled size of the type. For enums the size of the
            // underlying type is used because Marshal.SizeOf rejects enum types. For example, an
            // enum backed by ushort reads 2 bytes.
            return
                Bytes.ToObject(
                    ReadParameter(index, subIndex,
                        valueType.IsEnum ? Marshal.SizeOf(Enum.GetUnderlyingType(valueType)) : Marshal.SizeOf(valueType),
                        maxRetries, retryIdleTime, responseTimeout, cancellationToken), 0, valueType);
        }

        /// <summary>
        /// Read a value type parameter with sub index 0.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void ReadParameter<T>(int index, out T value) where T : new() {
            ReadParameter(index, 0, out value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a value type parameter with sub index 0.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void ReadParameter<T>(int index, out T value, CancellationToken cancellationToken) where T : new() {
            ReadParameter(index, 0, out value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void ReadParameter<T>(int index, int subIndex, out T value) where T : new() {
            ReadParameter(index, subIndex, out value, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void ReadParameter<T>(int index, int subIndex, out T value, CancellationToken cancellationToken)
            where T : new() {
            ReadParameter(index, subIndex, out value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void ReadParameter<T>(int index, int subIndex, out T value, int maxRetries, int retryIdleTime,
            int responseTimeout) where T : new() {
            ReadParameter(index, subIndex, out value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void ReadParameter<T>(int index, int subIndex, out T value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) where T : new() {
            // Same size rule as the Type overload. The raw bytes are copied into the value through
            // Bytes.Copy.
            Bytes.Copy(
                ReadParameter(index, subIndex,
                    typeof(T).IsEnum
                        ? Marshal.SizeOf(Enum.GetUnderlyingType(typeof(T)))
                        : Marshal.SizeOf(typeof(T)), maxRetries, retryIdleTime,
                    responseTimeout, cancellationToken), 0, out value);
        }

        /// <summary>
        /// Read a parameter with sub index 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="size">Size of the parameter. Must be smaller or equal the maximum size.</param>
        /// <returns>The value of the parameter.</returns>
        public byte[] ReadParameter(int index, int size) {
            return ReadParameter(index, 0, size, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a parameter with sub index 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="size">Size of the parameter. Must be smaller or equal the maximum size.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the parameter.</returns>
        public byte[] ReadParameter(int index, int size, CancellationToken cancellationToken) {
            return ReadParameter(index, 0, size, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="size">Size of the parameter. Must be smaller or equal the maximum size.</param>
        /// <returns>The value of the parameter.</returns>
        public byte[] ReadParameter(int index, int subIndex, int size) {
            return ReadParameter(index, subIndex, size, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="size">Size of the parameter. Must be smaller or equal the maximum size.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the parameter.</returns>
        public byte[] ReadParameter(int index, int subIndex, int size, CancellationToken cancellationToken) {
            return ReadParameter(index, subIndex, size, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="size">Size of the parameter. Must be smaller or equal the maximum size.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <returns>The value of the parameter.</returns>
        public byte[] ReadParameter(int index, int subIndex, int size, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return ReadParameter(index, subIndex, size, maxRetries, retryIdleTime, responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="size">Size of the parameter. Must be smaller or equal the maximum size.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the parameter.</returns>
        /// <exception cref="TimeoutException"></exception>
        public byte[] ReadParameter(int index, int subIndex, int size, int maxRetries, int retryIdleTime,
            int responseTimeout,
            CancellationToken cancellationToken) {
            // All arguments are checked before the lock is taken. A bad call therefore fails at
            // once and never waits behind another operation.
            if(index < 0 || index > MaxParameterIndex) {
                throw new ArgumentOutOfRangeException("index");
            }
            if(subIndex < 0 || subIndex > MaxParameterSubIndex) {
                throw new ArgumentOutOfRangeException("subIndex");
            }
            if(size < 0 || size > MaxParameterSize) {
                throw new ArgumentOutOfRangeException("size");
            }
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            // Checked here and again under the lock. Dispose can close the packetizer while this
            // call waits for the lock.
            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 300, Resources.Transport_Trace_ReadParameter,
                index, subIndex, size, _packetizer.SerialStream.PortName);

            // The linked source combines the caller's token, Cancel() and Dispose(). Any of the
            // three aborts the lock wait, the device exchange and the retry sleep. It is disposed
            // when the operation ends.
            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                // Only one operation uses the serial link at a time. Without this lock,
                // interleaved requests would receive each other's responses.
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    // Dispose takes the execute lock before closing the packetizer. An operation
                    // that gets the lock after Dispose released it must therefore check again.
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    // Counts failed attempts. With maxRetries = 2, the device is tried up to 3
                    // times and the third failure is rethrown.
                    var exceptionCount = 0;
                    while(true) {
                        try {
                            return InternalReadParameter(index, subIndex, size, responseTimeout,
                                cancellationTokenSource.Token);
                        }
                        catch(Exception exception) {
                            // Only transport-level failures are retried. Argument errors,
                            // cancellation and ObjectDisposedException end the operation
                            // immediately.
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                // Rethrowing inside the outer try lets the outer catch trace the
                                // failure before it reaches the caller.
                                throw;
                            }

                            // The sleeper event is never set, so this is a sleep of retryIdleTime
                            // ms that can be cancelled. On cancellation it throws
                            // OperationCanceledException, which ends the retries.
                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 301, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    // Every failure that ends the operation is traced once, including cancellation
                    // and argument errors raised by the subclass.
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 302,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    // The lock is released on every path. Without this, one failure would block
                    // all later operations and Dispose.
                    _executeLock.Release();
                }
            }
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="valueType">Type of the values.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, Type[] valueType, out object[] value,
            out Exception[] exception) {
            return ReadMultipleParameters(index, subIndex, valueType, out value, out exception,
                CancellationToken.None);
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="valueType">Type of the values.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, Type[] valueType, out object[] value,
            out Exception[] exception,
            CancellationToken cancellationToken) {
            // The index length is needed to build the per-entry timeout array, so null is rejected
            // here first.
            if(index == null) {
                throw new ArgumentNullException("index");
            }

            return ReadMultipleParameters(index, subIndex, valueType, _maxRetries, _retryIdleTime,
                Enumerable.Repeat(_responseTimeout, index.Length).ToArray(), out value, out exception,
                cancellationToken);
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="valueType">Type of the values.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, Type[] valueType, int maxRetries,
            int retryIdleTime,
            int[] responseTimeout, out object[] value, out Exception[] exception) {
            return ReadMultipleParameters(index, subIndex, valueType, maxRetries, retryIdleTime, responseTimeout,
                out value, out exception, CancellationToken.None);
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="valueType">Type of the values.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, Type[] valueType, int maxRetries,
            int retryIdleTime,
            int[] responseTimeout, out object[] value, out Exception[] exception, CancellationToken cancellationToken) {
            if(index == null) {
                throw new ArgumentNullException("index");
            }
            if(valueType == null) {
                throw new ArgumentNullException("valueType");
            }
            // Each entry needs a type to compute its read size, so the type array must match the
            // index array one to one.
            if(valueType.Length != index.Length) {
                throw new ArgumentOutOfRangeException("valueType");
            }

            var sizes = new int[index.Length];
            for(int i = 0; i < index.Length; i++) {
                sizes[i] = valueType[i].IsEnum
                    ? Marshal.SizeOf(Enum.GetUnderlyingType(valueType[i]))
                    : Marshal.SizeOf(valueType[i]);
            }

            byte[][] buffers;
            var result = ReadMultipleParameters(index, subIndex, sizes, maxRetries, retryIdleTime, responseTimeout,
                out buffers, out exception, cancellationToken);
            // Entries whose read failed keep a null value. Callers must check the result flag or
            // the exception slot before using a value.
            value = new object[buffers.Length];
            for(int i = 0; i < buffers.Length; i++) {
                if(result[i]) {
                    value[i] = Bytes.ToObject(buffers[i], 0, valueType[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="size">Size of the parameters. Must be smaller or equal the maximum size.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, int[] size, out byte[][] value,
            out Exception[] exception) {
            return ReadMultipleParameters(index, subIndex, size, out value, out exception, CancellationToken.None);
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="size">Size of the parameters. Must be smaller or equal the maximum size.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, int[] size, out byte[][] value,
            out Exception[] exception, CancellationToken cancellationToken) {
            if(index == null) {
                throw new ArgumentNullException("index");
            }

            return ReadMultipleParameters(index, subIndex, size, _maxRetries, _retryIdleTime,
                Enumerable.Repeat(_responseTimeout, index.Length).ToArray(), out value, out exception,
                cancellationToken);
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="size">Size of the parameters. Must be smaller or equal the maximum size.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <returns>The result of each parameter read operation.</returns>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, int[] size, int maxRetries,
            int retryIdleTime, int[] responseTimeout, out byte[][] value, out Exception[] exception) {
            return ReadMultipleParameters(index, subIndex, size, maxRetries, retryIdleTime, responseTimeout, out value,
                out exception, CancellationToken.None);
        }

        /// <summary>
        /// Read multiple parameters.
        /// </summary>
        /// <param name="index">Index of the parameters.</param>
        /// <param name="subIndex">Sub index of the parameters.</param>
        /// <param name="size">Size of the parameters. Must be smaller or equal the maximum size.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="value">The values.</param>
        /// <param name="exception">Exceptions if a parameter read operation failed.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The result of each parameter read operation.</returns>
        /// <exception cref="TimeoutException"></exception>
        public bool[] ReadMultipleParameters(int[] index, int[] subIndex, int[] size, int maxRetries,
            int retryIdleTime,
            int[] responseTimeout, out byte[][] value, out Exception[] exception, CancellationToken cancellationToken) {
            if(index == null) {
                throw new ArgumentNullException("index");
            }
            // An empty request returns empty arrays without touching the device, and the other
            // arrays are not checked. Min and Max below would throw on an empty sequence.
            if(index.Length == 0) {
                exception = new Exception[0];
                value = new byte[0][];
                return new bool[0];
            }

            // The range checks use Min and Max, and the trace reports minIndex and maxIndex. The
            // traced range can therefore cover indices that were never requested.
            var minIndex = index.Min();
            var maxIndex = index.Max();
            if(minIndex < 0 || maxIndex > MaxParameterIndex) {
                throw new ArgumentOutOfRangeException("index");
            }
            if(subIndex == null) {
                throw new ArgumentNullException("subIndex");
            }
            // Min and Max here also throw InvalidOperationException if subIndex is empty while
            // index is not. That happens before the length check further down.
            if(subIndex.Min() < 0 || subIndex.Max() > MaxParameterSubIndex) {
                throw new ArgumentOutOfRangeException("subIndex");
            }
            if(size == null) {
                throw new ArgumentNullException("size");
            }
            if(size.Min() < 0 || size.Max() > MaxParameterSize) {
                throw new ArgumentOutOfRangeException("size");
            }
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout == null) {
                throw new ArgumentNullException("responseTimeout");
            }
            // Each timeout must be -1 for "no timeout" or zero or more.
            if(responseTimeout.Min() < -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            // The lengths are compared only after the closed check. An empty subIndex, size or
            // responseTimeout array fails earlier, in its own Min call.
            if(subIndex.Length != index.Length) {
                throw new ArgumentOutOfRangeException("subIndex");
            }
            if(size.Length != index.Length) {
                throw new ArgumentOutOfRangeException("size");
            }
            if(responseTimeout.Length != index.Length) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 303,
                Resources.Transport_Trace_ReadMultipleParameters, minIndex, maxIndex, _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    // These arrays hold the latest outcome of every entry across all rounds. A
                    // later round overwrites only the entries that were sent again.
                    value = new byte[index.Length][];
                    exception = new Exception[index.Length];
                    var result = new bool[index.Length];

                    // The first round sends every entry. Later rounds send only entries that
                    // failed with a retryable error, in the original order.
                    var retryIndex = new List<int>(index);
                    var retrySubIndex = new List<int>(subIndex);
                    var retrySize = new List<int>(size);
                    var retryResponseTimeout = new List<int>(responseTimeout);

                    Exception[] retryException;
                    byte[][] retryValue;
                    bool[] retryResult;
                    var exceptionCount = 0;
                    while(true) {
                        retryResult = InternalReadMultipleParameters(retryIndex.ToArray(), retrySubIndex.ToArray(),
                            retrySize.ToArray(), retryResponseTimeout.ToArray(), out retryValue, out retryException,
                            cancellationTokenSource.Token);
                        // Two-pointer merge. The retry lists keep the order of the original
                        // arrays, so each result j belongs to the next original entry i with the
                        // same index and subIndex. Entries that were not resent are skipped and
                        // keep their earlier outcome. If the arrays were reordered, results would
                        // land in the wrong slots.
                        for(int i = 0, j = 0; i < index.Length && j < retryIndex.Count; i++) {
                            if(index[i] == retryIndex[j] && subIndex[i] == retrySubIndex[j]) {
                                value[i] = retryValue[j];
                                exception[i] = retryException[j];
                                result[i] = retryResult[j];

                                j++;
                            }
                        }

                        retryIndex.Clear();
                        retrySubIndex.Clear();
                        retrySize.Clear();
                        retryResponseTimeout.Clear();
                        // The retry set is rebuilt from the stored exceptions, not only from this
                        // round's results. An entry that succeeded earlier has a null exception
                        // and is never sent again.
                        for(int i = 0; i < index.Length; i++) {
                            if(exception[i] is IOException || exception[i] is InvalidDataException ||
                                exception[i] is TimeoutException) {
                                retryIndex.Add(index[i]);
                                retrySubIndex.Add(subIndex[i]);
                                retrySize.Add(size[i]);
                                retryResponseTimeout.Add(responseTimeout[i]);
                            }
                            else if(exception[i] is ObjectDisposedException ||
                                exception[i] is OperationCanceledException) {
                                retryIndex.Clear();
                                retrySubIndex.Clear();
                                retrySize.Clear();
                                retryResponseTimeout.Clear();
                                break;
                            }
                        }

                        // Nothing is left to retry, either because everything succeeded or because
                        // only non-retryable errors remain.
                        if(retryIndex.Count == 0) {
                            break;
                        }
                        // When retries run out, the loop returns normally. Entries that still
                        // failed keep their last exception in the out array.
                        if(exceptionCount++ >= maxRetries) {
                            break;
                        }

                        // This sleep can throw OperationCanceledException. It goes through the
                        // outer catch, so the out arrays are not returned to the caller.
                        _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                        TraceSources.Transport.TraceEvent(TraceEventType.Warning, 304, Resources.Transport_Trace_Retry,
                            exceptionCount, _packetizer.SerialStream.PortName, "[N/A]");
                    }
                    return result;
                }
                catch(Exception ex) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 305,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        ex.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        #endregion

        #region Write

        /// <summary>
        /// Write a parameter with subindex 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void WriteParameter(int index, object value) {
            WriteParameter(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a parameter with subindex 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter(int index, object value, CancellationToken cancellationToken) {
            WriteParameter(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void WriteParameter(int index, int subIndex, object value) {
            WriteParameter(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter(int index, int subIndex, object value, CancellationToken cancellationToken) {
            WriteParameter(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void WriteParameter(int index, int subIndex, object value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            WriteParameter(index, subIndex, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter(int index, int subIndex, object value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(value == null) {
                throw new ArgumentNullException("value");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            // Value is converted to its byte form here, and the byte[] overload does all range
            // checks and locking.
            WriteParameter(index, subIndex, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Write a value type parameter with subindex 0.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void WriteParameter<T>(int index, T value) {
            WriteParameter(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a value type parameter with subindex 0.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter<T>(int index, T value, CancellationToken cancellationToken) {
            WriteParameter(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void WriteParameter<T>(int index, int subIndex, T value) {
            WriteParameter(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter<T>(int index, int subIndex, T value, CancellationToken cancellationToken) {
            WriteParameter(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void WriteParameter<T>(int index, int subIndex, T value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            WriteParameter(index, subIndex, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a value type parameter.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter<T>(int index, int subIndex, T value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            // The null check matters only when T is a reference or nullable type. For a
            // non-nullable value type it is always false.
            if(value == null) {
                throw new ArgumentNullException("value");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            WriteParameter(index, subIndex, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Write a parameter with subindex 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">Value of the parameter. Must be smaller or equal the maximum size</param>
        public void WriteParameter(int index, byte[] value) {
            WriteParameter(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a parameter with subindex 0.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="value">Value of the parameter. Must be smaller or equal the maximum size</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter(int index, byte[] value, CancellationToken cancellationToken) {
            WriteParameter(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">Value of the parameter. Must be smaller or equal the maximum size</param>
        public void WriteParameter(int index, int subIndex, byte[] value) {
            WriteParameter(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">Value of the parameter. Must be smaller or equal the maximum size</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter(int index, int subIndex, byte[] value, CancellationToken cancellationToken) {
            WriteParameter(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">Value of the parameter. Must be smaller or equal the maximum size</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void WriteParameter(int index, int subIndex, byte[] value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            WriteParameter(index, subIndex, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a parameter.
        /// </summary>
        /// <param name="index">Index of the parameter.</param>
        /// <param name="subIndex">Sub index of the parameter.</param>
        /// <param name="value">Value of the parameter. Must be smaller or equal the maximum size</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteParameter(int index, int subIndex, byte[] value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(index < 0 || index > MaxParameterIndex) {
                throw new ArgumentOutOfRangeException("index");
            }
            if(subIndex < 0 || subIndex > MaxParameterSubIndex) {
                throw new ArgumentOutOfRangeException("subIndex");
            }
            if(value == null) {
                throw new ArgumentNullException("value");
            }
            // An empty array is allowed. Only the upper limit is checked.
            if(value.Length > MaxParameterSize) {
                throw new ArgumentOutOfRangeException("value");
            }
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 306, Resources.Transport_Trace_WriteParameter,
                index, subIndex, value.Length, _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    var exceptionCount = 0;
                    while(true) {
                        try {
                            // The same value array is sent again on every attempt, so the subclass
                            // must not change it.
                            InternalWriteParameter(index, subIndex, value, responseTimeout, cancellationTokenSource.Token
                                );
                            return;
                        }
                        catch(Exception exception) {
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                throw;
                            }

                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 307, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 308,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        #endregion

        #endregion

        #region Memory

        #region Read

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="valueType">Type of the variable.</param>
        /// <returns>The value of the variable.</returns>
        public object ReadMemory(int address, int bank, Type valueType) {
            return ReadMemory(address, bank, valueType, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="valueType">Type of the variable.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the variable.</returns>
        public object ReadMemory(int address, int bank, Type valueType, CancellationToken cancellationToken) {
            return ReadMemory(address, bank, valueType, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="valueType">Type of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <returns>The value of the variable.</returns>
        public object ReadMemory(int address, int bank, Type valueType, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return ReadMemory(address, bank, valueType, maxRetries, retryIdleTime, responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="valueType">Type of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the variable.</returns>
        public object ReadMemory(int address, int bank, Type valueType, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(valueType == null) {
                throw new ArgumentNullException("valueType");
            }

            return
                Bytes.ToObject(
                    ReadMemory(address, bank,
                        valueType.IsEnum ? Marshal.SizeOf(Enum.GetUnderlyingType(valueType)) : Marshal.SizeOf(valueType),
                        maxRetries, retryIdleTime, responseTimeout, cancellationToken), 0, valueType);
        }

        /// <summary>
        /// Read a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        public void ReadMemory<T>(int address, int bank, out T value) where T : new() {
            ReadMemory(address, bank, out value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void ReadMemory<T>(int address, int bank, out T value, CancellationToken cancellationToken)
            where T : new() {
            ReadMemory(address, bank, out value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void ReadMemory<T>(int address, int bank, out T value, int maxRetries, int retryIdleTime,
            int responseTimeout) where T : new() {
            ReadMemory(address, bank, out value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void ReadMemory<T>(int address, int bank, out T value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) where T : new() {
            Bytes.Copy(
                ReadMemory(address, bank,
                    typeof(T).IsEnum
                        ? Marshal.SizeOf(Enum.GetUnderlyingType(typeof(T)))
                        : Marshal.SizeOf(typeof(T)), maxRetries, retryIdleTime,
                    responseTimeout, cancellationToken), 0, out value);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="size">Size of the variable. Must be smaller or equal the maximum size</param>
        /// <returns>The value of the variable.</returns>
        public byte[] ReadMemory(int address, int bank, int size) {
            return ReadMemory(address, bank, size, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="size">Size of the variable. Must be smaller or equal the maximum size</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the variable.</returns>
        public byte[] ReadMemory(int address, int bank, int size, CancellationToken cancellationToken) {
            return ReadMemory(address, bank, size, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="size">Size of the variable. Must be smaller or equal the maximum size</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <returns>The value of the variable.</returns>
        public byte[] ReadMemory(int address, int bank, int size, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return ReadMemory(address, bank, size, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Read a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="size">Size of the variable. Must be smaller or equal the maximum size</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns>The value of the variable.</returns>
        public byte[] ReadMemory(int address, int bank, int size, int maxRetries, int retryIdleTime,
            int responseTimeout,
            CancellationToken cancellationToken) {
            if(address < 0 || address > MaxMemoryAddress) {
                throw new ArgumentOutOfRangeException("address");
            }
            if(bank < 0 || bank > MaxMemoryBank) {
                throw new ArgumentOutOfRangeException("bank");
            }
            if(size < 0 || size > MaxMemorySize) {
                throw new ArgumentOutOfRangeException("size");
            }
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 309, Resources.Transport_Trace_ReadMemory, address,
                bank, size, _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    var exceptionCount = 0;
                    while(true) {
                        try {
                            return InternalReadMemory(address, bank, size, responseTimeout,
                                cancellationTokenSource.Token);
                        }
                        catch(Exception exception) {
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                throw;
                            }

                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 310, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 311,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        #endregion

        #region Write

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        public void WriteMemory(int address, int bank, object value) {
            WriteMemory(address, bank, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteMemory(int address, int bank, object value, CancellationToken cancellationToken) {
            WriteMemory(address, bank, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void WriteMemory(int address, int bank, object value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            WriteMemory(address, bank, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteMemory(int address, int bank, object value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(value == null) {
                throw new ArgumentNullException("value");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            WriteMemory(address, bank, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Write a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        public void WriteMemory<T>(int address, int bank, T value) {
            WriteMemory(address, bank, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteMemory<T>(int address, int bank, T value, CancellationToken cancellationToken) {
            WriteMemory(address, bank, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void WriteMemory<T>(int address, int bank, T value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            // This overload converts the value itself and bypasses the null check of the overload
            // with a cancellation token.
            WriteMemory(address, bank, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Write a value type variable.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteMemory<T>(int address, int bank, T value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(value == null) {
                throw new ArgumentNullException("value");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            WriteMemory(address, bank, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable. Must be smaller or equal the maximum size</param>
        public void WriteMemory(int address, int bank, byte[] value) {
            WriteMemory(address, bank, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable. Must be smaller or equal the maximum size</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteMemory(int address, int bank, byte[] value, CancellationToken cancellationToken) {
            WriteMemory(address, bank, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable. Must be smaller or equal the maximum size</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        public void WriteMemory(int address, int bank, byte[] value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            WriteMemory(address, bank, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Write a variable.
        /// </summary>
        /// <param name="address">Address of the variable.</param>
        /// <param name="bank">Bank of the variable.</param>
        /// <param name="value">The value of the variable. Must be smaller or equal the maximum size</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void WriteMemory(int address, int bank, byte[] value, int maxRetries, int retryIdleTime,
            int responseTimeout, CancellationToken cancellationToken) {
            if(address < 0 || address > MaxMemoryAddress) {
                throw new ArgumentOutOfRangeException("address");
            }
            if(bank < 0 || bank > MaxMemoryBank) {
                throw new ArgumentOutOfRangeException("bank");
            }
            if(value == null) {
                throw new ArgumentNullException("value");
            }
            // An empty array is allowed. Only the upper limit is checked.
            if(value.Length > MaxMemorySize) {
                throw new ArgumentOutOfRangeException("value");
            }
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 312, Resources.Transport_Trace_WriteParameter,
                address, bank, value.Length, _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    var exceptionCount = 0;
                    while(true) {
                        try {
                            InternalWriteMemory(address, bank, value, responseTimeout, cancellationTokenSource.Token
                                );
                            return;
                        }
                        catch(Exception exception) {
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                throw;
                            }

                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 313, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 314,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        #endregion

        #endregion

        #region Command

        /// <summary>
        /// Execute a command with sub index 0.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, object value) {
            return ExecuteCommand(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None
                );
        }

        /// <summary>
        /// Execute a command with sub index 0.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, object value, CancellationToken cancellationToken) {
            return ExecuteCommand(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, object value) {
            return ExecuteCommand(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, object value, CancellationToken cancellationToken) {
            return ExecuteCommand(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, object value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return
                ExecuteCommand(index, subIndex, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None
                    );
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, object value, int maxRetries, int retryIdleTime,
            int responseTimeout,
            CancellationToken cancellationToken) {
            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            // A null value sends a command with an empty payload instead of failing. The byte[]
            // overload itself still rejects null.
            return value == null
                ? ExecuteCommand(index, subIndex, new byte[0], maxRetries, retryIdleTime, responseTimeout,
                    cancellationToken)
                : ExecuteCommand(index, subIndex, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                    cancellationToken);
        }

        /// <summary>
        /// Execute a value type command with sub index 0.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand<T>(int index, T value) {
            return ExecuteCommand(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None
                );
        }

        /// <summary>
        /// Execute a value type command with sub index 0.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand<T>(int index, T value, CancellationToken cancellationToken) {
            return ExecuteCommand(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Execute a value type command.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand<T>(int index, int subIndex, T value) {
            return ExecuteCommand(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Execute a value type command.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand<T>(int index, int subIndex, T value, CancellationToken cancellationToken) {
            return ExecuteCommand(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Execute a value type command.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand<T>(int index, int subIndex, T value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return
                ExecuteCommand(index, subIndex, value, maxRetries, retryIdleTime, responseTimeout, CancellationToken.None
                    );
        }

        /// <summary>
        /// Execute a value type command.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand<T>(int index, int subIndex, T value, int maxRetries, int retryIdleTime,
            int responseTimeout,
            CancellationToken cancellationToken) {
            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            // Same null rule as the object overload. A default value type is not null and is
            // converted to bytes.
            return value == null
                ? ExecuteCommand(index, subIndex, new byte[0], maxRetries, retryIdleTime, responseTimeout,
                    cancellationToken)
                : ExecuteCommand(index, subIndex, Bytes.GetBytes(value), maxRetries, retryIdleTime, responseTimeout,
                    cancellationToken);
        }

        /// <summary>
        /// Execute a command with sub index 0.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, byte[] value) {
            return ExecuteCommand(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None
                );
        }

        /// <summary>
        /// Execute a command with sub index 0.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, byte[] value, CancellationToken cancellationToken) {
            return ExecuteCommand(index, 0, value, _maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, byte[] value) {
            return ExecuteCommand(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                CancellationToken.None);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, byte[] value, CancellationToken cancellationToken) {
            return ExecuteCommand(index, subIndex, value, _maxRetries, _retryIdleTime, _responseTimeout,
                cancellationToken);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, byte[] value, int maxRetries, int retryIdleTime,
            int responseTimeout) {
            return
                ExecuteCommand(index, subIndex, value, maxRetries, retryIdleTime, responseTimeout,
                    CancellationToken.None);
        }

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="index">Index of the command.</param>
        /// <param name="subIndex">Sub index of the command.</param>
        /// <param name="value">The value of the command.</param>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        /// <returns><c>true</c> if the command execution succeeded.</returns>
        public bool ExecuteCommand(int index, int subIndex, byte[] value, int maxRetries, int retryIdleTime,
            int responseTimeout,
            CancellationToken cancellationToken) {
            if(index < 0 || index > MaxCommandIndex) {
                throw new ArgumentOutOfRangeException("index");
            }
            if(subIndex < 0 || subIndex > MaxCommandSubIndex) {
                throw new ArgumentOutOfRangeException("subIndex");
            }
            if(value == null) {
                throw new ArgumentNullException("value");
            }
            // An empty payload is allowed. Only the upper limit is checked.
            if(value.Length > MaxCommandSize) {
                throw new ArgumentOutOfRangeException("value");
            }
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 315, Resources.Transport_Trace_ExecuteCommand,
                index, subIndex, value.Length, _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    var exceptionCount = 0;
                    while(true) {
                        try {
                            return InternalExecuteCommand(index, subIndex, value, responseTimeout,
                                cancellationTokenSource.Token);
                        }
                        catch(Exception exception) {
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                throw;
                            }

                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 316, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 317,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        #endregion

        #region Other

        /// <summary>
        /// Ping the device.
        /// </summary>
        public void Ping() {
            Ping(_maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Ping the device.
        /// </summary>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void Ping(CancellationToken cancellationToken) {
            Ping(_maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Ping the device.
        /// </summary>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        public void Ping(int maxRetries, int retryIdleTime, int responseTimeout) {
            Ping(maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Ping the device.
        /// </summary>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void Ping(int maxRetries, int retryIdleTime, int responseTimeout, CancellationToken cancellationToken) {
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 318, Resources.Transport_Trace_Ping,
                _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    var exceptionCount = 0;
                    while(true) {
                        try {
                            InternalPing(responseTimeout, cancellationTokenSource.Token);
                            return;
                        }
                        catch(Exception exception) {
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                throw;
                            }

                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 319, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 320,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        /// <summary>
        /// Commit all values to be nonvolatile. Some drivers may not support a commit function.
        /// </summary>
        public void Commit() {
            Commit(_maxRetries, _retryIdleTime, _responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Commit all values to be nonvolatile. Some drivers may not support a commit function.
        /// </summary>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void Commit(CancellationToken cancellationToken) {
            Commit(_maxRetries, _retryIdleTime, _responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Commit all values to be nonvolatile. Some drivers may not support a commit function.
        /// </summary>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        public void Commit(int maxRetries, int retryIdleTime, int responseTimeout) {
            Commit(maxRetries, retryIdleTime, responseTimeout, CancellationToken.None);
        }

        /// <summary>
        /// Commit all values to be nonvolatile. Some drivers may not support a commit function.
        /// </summary>
        /// <param name="maxRetries">Maximum number of retries.</param>
        /// <param name="retryIdleTime">Retry idle time in ms.</param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        public void Commit(int maxRetries, int retryIdleTime, int responseTimeout, CancellationToken cancellationToken) {
            if(maxRetries < 0) {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if(retryIdleTime < 0) {
                throw new ArgumentOutOfRangeException("retryIdleTime");
            }
            if(responseTimeout < 0 && responseTimeout != -1) {
                throw new ArgumentOutOfRangeException("responseTimeout");
            }

            if(IsClosed) {
                throw new ObjectDisposedException(null);
            }

            TraceSources.Transport.TraceEvent(TraceEventType.Verbose, 321, Resources.Transport_Trace_Commit,
                _packetizer.SerialStream.PortName);

            using(var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                _executeCancellation.Token, _disconnectCancellation.Token)) {
                _executeLock.Wait(cancellationTokenSource.Token);

                try {
                    if(IsClosed) {
                        throw new ObjectDisposedException(null);
                    }

                    var exceptionCount = 0;
                    while(true) {
                        try {
                            InternalCommit(responseTimeout, cancellationTokenSource.Token);
                            return;
                        }
                        catch(Exception exception) {
                            if((!(exception is IOException) && !(exception is InvalidDataException) &&
                                !(exception is TimeoutException)) || exceptionCount++ >= maxRetries) {
                                throw;
                            }

                            _sleeperEvent.Wait(retryIdleTime, cancellationTokenSource.Token);

                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 322, Resources.Transport_Trace_Retry,
                                exceptionCount, _packetizer.SerialStream.PortName, exception.Message);
                        }
                    }
                }
                catch(Exception exception) {
                    TraceSources.Transport.TraceEvent(TraceEventType.Error, 323,
                        Resources.Transport_Trace_ExecuteFailed, _packetizer.SerialStream.PortName,
                        exception.Message);
                    throw;
                }
                finally {
                    _executeLock.Release();
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Receives a packet where the data matches the <paramref name="funcMatch"/> and returns its data section.
        /// <para>The receive operation will block until a packet is received or the <see cref="IPacketizer.ReceiveTimeout"/> is exceeded.</para>
        /// </summary>
        /// <param name="funcMatch"></param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        protected byte[] Receive(Func<byte[], DateTimeOffset, bool> funcMatch, CancellationToken cancellationToken) {
            // Falls back to the packetizer's own receive timeout when no response timeout is
            // given.
            return Receive(funcMatch, _packetizer.ReceiveTimeout, cancellationToken);
        }

        /// <summary>
        /// Receives a packet where the data matches the <paramref name="funcMatch"/> and returns its data section.
        /// <para>The receive operation will block until a packet is received or the <see cref="IPacketizer.ReceiveTimeout"/> is exceeded.</para>
        /// </summary>
        /// <param name="funcMatch"></param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        protected byte[] Receive(Func<byte[], DateTimeOffset, bool> funcMatch, int responseTimeout,
            CancellationToken cancellationToken) {
            // Keeps one overall deadline across skipped packets. Each wait receives only the time
            // left, so unmatched traffic cannot extend the total wait. For example, with 500 ms
            // and a skipped packet at 320 ms, the next wait gets 180 ms.
            var currentResponseTimeout = responseTimeout;
            var watch = Stopwatch.StartNew();
            while(true) {
                // For -1 the value is passed through unchanged, so every wait is unbounded.
                if(responseTimeout >= 0) {
                    currentResponseTimeout = responseTimeout - (int)watch.ElapsedMilliseconds;
                    if(currentResponseTimeout < 0) {
                        // Clamped at 0 so the packetizer is never handed a negative timeout other
                        // than -1. Past the deadline, the packetizer's behaviour at 0 decides how
                        // the loop ends.
                        currentResponseTimeout = 0;
                    }
                }

                // The loop can end only through a match, an exception from the packetizer, or
                // cancellation. A null packet simply loops again with the remaining time.
                var packet = _packetizer.Receive(currentResponseTimeout, cancellationToken);
                if(packet != null) {
                    if(funcMatch(packet.Data, packet.Timestamp)) {
                        watch.Stop();
                        // A response counts as late if it took more than 80% of the timeout or
                        // arrived with less than 50 ms to spare. For example, with 500 ms, a match
                        // after 410 ms is traced. A late response is still returned; the trace is
                        // only a hint that the timeout is tight.
                        if((10 * watch.ElapsedMilliseconds > 8 * responseTimeout) ||
                            (responseTimeout - watch.ElapsedMilliseconds < 50)) {
                            TraceSources.Transport.TraceEvent(TraceEventType.Warning, 324,
                                Resources.Transport_Trace_ReceiveLateResponse, packet.Timestamp,
                                BitConverter.ToString(packet.Data), watch.ElapsedMilliseconds, responseTimeout,
                                _packetizer.SerialStream.PortName);
                        }
                        return packet.Data;
                    }

                    // Packets the predicate rejects, such as stale responses or unsolicited
                    // frames, are traced and dropped. The wait continues for the matching one.
                    TraceSources.Transport.TraceEvent(TraceEventType.Warning, 325,
                        Resources.Transport_Trace_ReveiveSkipped, packet.Timestamp, BitConverter.ToString(packet.Data),
                        _packetizer.SerialStream.PortName);
                }
            }
        }

        /// <summary>
        /// Sends a packet with a single-byte <paramref name="value"/>and receives a packetwhere the data matches the <paramref name="funcMatch"/> and returns its data section.
        /// <para>The receive operation will block until a packet is received or the <see cref="IPacketizer.ReceiveTimeout"/> is exceeded.</para>
        /// </summary>
        /// <param name="value"></param>
        /// <param name="funcMatch"></param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        protected byte[] Transceive(byte value, Func<byte[], DateTimeOffset, byte[], DateTimeOffset, bool> funcMatch,
            CancellationToken cancellationToken) {
            return Transceive(new[] {value}, funcMatch, _packetizer.ReceiveTimeout, cancellationToken);
        }

        /// <summary>
        /// Sends a packet with <paramref name="buffer"/>as data and receives a packet where the data matches the <paramref name="funcMatch"/> and returns its data section.
        /// <para>The receive operation will block until a packet is received or the <see cref="IPacketizer.ReceiveTimeout"/> is exceeded.</para>
        /// </summary>
        /// <param name="funcMatch"></param>
        /// <param name="buffer"></param>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        protected byte[] Transceive(byte[] buffer, Func<byte[], DateTimeOffset, byte[], DateTimeOffset, bool> funcMatch,
            CancellationToken cancellationToken) {
            return Transceive(buffer, funcMatch, _packetizer.ReceiveTimeout, cancellationToken);
        }

        /// <summary>
        /// Sends a packet with a single-byte <paramref name="value"/>as data and receives a packet where the data matches the <paramref name="funcMatch"/> and returns its data section.
        /// <para>The receive operation will block until a packet is received or the <see cref="IPacketizer.ReceiveTimeout"/> is exceeded.</para>
        /// </summary>
        /// <param name="value"></param>
        /// <param name="funcMatch"></param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        protected byte[] Transceive(byte value, Func<byte[], DateTimeOffset, byte[], DateTimeOffset, bool> funcMatch,
            int responseTimeout,
            CancellationToken cancellationToken) {
            return Transceive(new[] {value}, funcMatch, responseTimeout, cancellationToken);
        }

        /// <summary>
        /// Sends a packet with <paramref name="buffer"/>as data and receives a packet where the data matches the <paramref name="funcMatch"/> and returns its data section.
        /// <para>The receive operation will block until a packet is received or the <see cref="IPacketizer.ReceiveTimeout"/> is exceeded.</para>
        /// </summary>
        /// <param name="funcMatch"></param>
        /// <param name="buffer"></param>
        /// <param name="responseTimeout">Response timeout in ms.</param>
        /// <i>Specify <c>-1</c> if no timeout should be used.</i>
        /// <param name="cancellationToken">Token used to cancel the operation.</param>
        protected byte[] Transceive(byte[] buffer, Func<byte[], DateTimeOffset, byte[], DateTimeOffset, bool> funcMatch,
            int responseTimeout,
            CancellationToken cancellationToken) {
            // The send timestamp is captured and passed to the predicate. Matchers can then reject
            // packets stamped before the request went out.
            var timestamp = _packetizer.Send(buffer, cancellationToken);
            // The predicate also receives the sent buffer, so responses can be matched to the
            // request's own fields.
            return Receive(
                (rxBuffer, rxTimestamp) => funcMatch(buffer, timestamp, rxBuffer, rxTimestamp),
                responseTimeout, cancellationToken);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Closes the communicator and releases all resources.
        /// </summary>
        public void Close() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes the communicator and releases all resources.
        /// </summary>
        public void Dispose() {
            Close();
        }

        /// <summary>
        /// Releases unmanaged resources and, optionally, releases managed resources.
        /// <para>
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// </para>
        /// <para>
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </para>
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing) {
            // SyncRoot makes concurrent Dispose calls run one after another. Only the first one
            // does the work.
            lock(SyncRoot) {
                if(disposing) {
                    // The disconnect source doubles as the "already disposed" flag, so a second
                    // Dispose returns at once.
                    if(_disconnectCancellation.IsCancellationRequested) {
                        return;
                    }

                    // Cancelling first wakes any operation waiting for the lock, sleeping between
                    // retries or waiting on the device. It then releases the lock promptly instead
                    // of running to completion.
                    _disconnectCancellation.Cancel();
                    // The lock is held while the packetizer is disposed, so no operation is in the
                    // middle of an exchange when the link closes.
                    _executeLock.Wait();

                    _packetizer.Dispose();

                    // The lock is released so that any waiter that gets through sees IsClosed and
                    // throws ObjectDisposedException. The semaphore itself is not disposed, so
                    // late callers can still wait on it.
                    _executeLock.Release();
                    _sleeperEvent.Dispose();
                }
            }
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Never set, so every Wait on it runs the full retry idle time unless the token is
        /// cancelled.
        /// </summary>
        private readonly ManualResetEventSlim _sleeperEvent = new ManualResetEventSlim(false, 0);
        private readonly CancellationTokenSource _disconnectCancellation = new CancellationTokenSource();
        /// <summary>
        /// A count of 1 gives a single-entry lock that can be cancelled while waiting, which a lock
        /// statement cannot do.
        /// </summary>
        private readonly SemaphoreSlim _executeLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Not readonly because Cancel() replaces it after every cancellation.
        /// </summary>
        private CancellationTokenSource _executeCancellation = new CancellationTokenSource();
        private int _maxRetries = _defaultMaxRetries;
        private int _retryIdleTime = _defaultRetryIdleTime;
        private int _responseTimeout = _defaultResponseTimeout;

        /// <summary>
        /// Protected so subclasses can lock on the same object as Dispose.
        /// </summary>
        protected readonly object SyncRoot = new object();

        private readonly Packetizer _packetizer;

        /// <summary>
        /// The defaults are read once per process from the application settings. Later changes to
        /// the settings do not affect instances that are already running.
        /// </summary>
        private static readonly int _defaultMaxRetries = Properties.Transport.Default.MaxRetries;
        private static readonly int _defaultRetryIdleTime = Properties.Transport.Default.RetryIdleTime;
        private static readonly int _defaultResponseTimeout = Properties.Transport.Default.ResponseTimeout;

        #endregion
    }

#pragma warning restore 1591
}
