/*
 * Reads and writes device parameters. GetParameter and SetParameter follow the single-item pattern
 * of this session: they check the owner type, read-only state, access levels and value. They then
 * call InternalGetParameter or InternalSetParameter under the execute lock, with a token linked to
 * the caller, Cancel and Close. GetMultipleParameters turns items that fail the checks into
 * per-item exceptions and reads the rest in one InternalGetMultipleParameters call. It returns a
 * dictionary mapping each parameter to its value or exception, or throws an AggregateException
 * when returnExceptions is false. Timeouts, disposal and unresolved authorization failures close
 * the session through the thread pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Xml.Serialization;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public partial class Device : IDisposable
    {
        public object GetParameter(DeviceParameter parameter)
        {
            return GetParameter(parameter, false, CancellationToken.None);
        }
        public object GetParameter(DeviceParameter parameter, CancellationToken cancellationToken)
        {
            return GetParameter(parameter, false, cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetParameter(DeviceParameter parameter, bool hardwareAccess)
        {
            if (parameter == null) throw new ArgumentNullException("parameter");
            // Because of NoInlining, authentication sees this method's caller. The inner overload
            // repeats the check with this assembly as the caller.
            if (_accessLevelSoft > parameter.AccessLevelRead) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            return GetParameter(parameter, hardwareAccess, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetParameter(DeviceParameter parameter, bool hardwareAccess, CancellationToken cancellationToken)
        {
            if (parameter == null) throw new ArgumentNullException("parameter");
            if (!parameter.OwnerType.IsInstanceOfType(this)) throw new ArgumentOutOfRangeException("parameter");
            // hardwareAccess lets the read pass on the hard level alone. The hard check below
            // still applies to every caller.
            if (!hardwareAccess && _accessLevelSoft > parameter.AccessLevelRead) throw new UnauthorizedAccessException();
            if (_accessLevelHard > parameter.AccessLevelRead) throw new UnauthorizedAccessException();
            if (IsClosed) throw new ObjectDisposedException(null);
            if (_accessLevelSoft > parameter.AccessLevelRead) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    // A close can finish while this call waits for the lock, so the communicator
                    // state is checked again.
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    object value = InternalGetParameter(parameter, linkedCancellation.Token);
                    // The value is traced before it is returned, so a trace line appears only for
                    // successful reads.
                    TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.GetParameter, Resources.Session_Trace_GetParameter, value, parameter.Name, PortName);
                    return value;
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.GetParameterFailed, Resources.Session_Trace_GetParameterFailed, parameter.Name, PortName, e.Message);

                    // Queued because InternalClose waits for _executeLock, which only the finally
                    // below releases.
                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // When the device reports the hard level again, the failure is reported as
                        // an InvalidOperationException. Otherwise a cancellation is rethrown, and
                        // only a plain refusal closes the session.
                        if (CheckAccessLevel(linkedCancellation.Token)) throw new InvalidOperationException(); //Since a level change is pending!
                        linkedCancellation.Token.ThrowIfCancellationRequested();
                        ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    }

                    throw;
                }
                finally
                {
                    _executeLock.Release();
                }
            }
        }
        /// <summary>
        /// returnExceptions decides whether failures come back as dictionary values or as one
        /// AggregateException.
        /// </summary>
        public IDictionary<DeviceParameter, object> GetMultipleParameters(IEnumerable<DeviceParameter> parameters, bool returnExceptions)
        {
            return GetMultipleParameters(parameters, returnExceptions, false, CancellationToken.None);
        }
        public IDictionary<DeviceParameter, object> GetMultipleParameters(IEnumerable<DeviceParameter> parameters, bool returnExceptions, CancellationToken cancellationToken)
        {
            return GetMultipleParameters(parameters, returnExceptions, false, cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IDictionary<DeviceParameter, object> GetMultipleParameters(IEnumerable<DeviceParameter> parameters, bool returnExceptions, bool hardwareAccess)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            // Authenticates the caller once if any parameter needs more than the soft level
            // grants.
            if (parameters.Any(p => _accessLevelSoft > p.AccessLevelRead)) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            return GetMultipleParameters(parameters, returnExceptions, hardwareAccess, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IDictionary<DeviceParameter, object> GetMultipleParameters(IEnumerable<DeviceParameter> parameters, bool returnExceptions, bool hardwareAccess, CancellationToken cancellationToken)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            // The session must be open, even for an empty request.
            if (IsClosed) throw new ObjectDisposedException(null);
            if (parameters.Any(p => _accessLevelSoft > p.AccessLevelRead)) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            // An empty sequence returns an empty dictionary without locking or contacting the
            // device.
            if (parameters.Count() <= 0) return new Dictionary<DeviceParameter, object>(0);

            //Allow early exit if trivial conditions are not met...
            var values = new Dictionary<DeviceParameter, object> { };
            var parameterList = new List<DeviceParameter> { };
            // Every parameter gets a dictionary entry. A parameter equal to an earlier one makes
            // Dictionary.Add throw ArgumentException before anything is read.
            foreach (var parameter in parameters)
            {
                // Example: if A belongs to another device type, B is readable and C is above the
                // hard level, then A and C get exceptions now and only B is left to read.
                if (!parameter.OwnerType.IsInstanceOfType(this))
                {
                    values.Add(parameter, new ArgumentOutOfRangeException("parameter")); //Occurred.
                }
                else if (!hardwareAccess && _accessLevelSoft > parameter.AccessLevelRead)
                {
                    values.Add(parameter, new UnauthorizedAccessException()); //Occurred.
                }
                else if (_accessLevelHard > parameter.AccessLevelRead)
                {
                    values.Add(parameter, new UnauthorizedAccessException()); //Occurred.
                }
                else
                {
                    // null marks a pending read. parameterList keeps these in the same order as
                    // the arrays returned below.
                    values.Add(parameter, null); //To be done.
                    parameterList.Add(parameter);
                }
            }
            // Nothing passed the checks, so every entry is an exception. They are either thrown
            // together or returned, without locking.
            if (parameterList.Count <= 0)
            {
                // values.Count is never zero here, since the sequence was non-empty and each item
                // was added.
                if (!returnExceptions && values.Count > 0) throw new AggregateException(values.Values.Where(o => o is Exception).Select(o => (Exception)o)); //Occurred.
                return values;
            }

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                // One lock acquisition covers the whole batch. Other operations wait, and
                // heartbeat ticks skip their ping, until all reads finish.
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);

                    object[] multipleValues;
                    Exception[] multipleExceptions;
                    // The three arrays line up with parameterList by index. Entry i is a value
                    // when multipleSuccess[i] is true and an exception otherwise.
                    bool[] multipleSuccess = InternalGetMultipleParameters(parameterList.ToArray(), out multipleValues, out multipleExceptions, linkedCancellation.Token);
                    for (int i = 0; i < parameterList.Count; i++)
                    {
                        if (multipleSuccess[i])
                        {
                            values[parameterList[i]] = multipleValues[i];
                            // Successful values are traced one by one, with the single-read
                            // message and the batch event id.
                            TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.GetMultipleParameter, Resources.Session_Trace_GetParameter, multipleValues[i], parameterList[i].Name, PortName);
                        }
                        else
                        {
                            values[parameterList[i]] = multipleExceptions[i]; //Occurred.
                            // Logged as a Warning, and the loop continues with the next parameter.
                            TraceSources.Session.TraceEvent(TraceEventType.Warning, SessionTrace.GetMultipleParameterFailed, Resources.Session_Trace_GetParameterFailed, parameterList[i].Name, PortName, multipleExceptions[i].Message);
                        }
                    }
                    // A single disposed or timed-out read ends the session after the batch, while
                    // the other results are still returned.
                    if (multipleExceptions.Any(e => e is ObjectDisposedException || e is TimeoutException)) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    // Authorization failures are handled as a group, with one extra access-level
                    // query.
                    if (multipleExceptions.Any(e => e is UnauthorizedAccessException))
                    {
                        // If the device is at the hard level again, every refused entry is
                        // replaced by one shared InvalidOperationException, in both the dictionary
                        // and the array.
                        if (CheckAccessLevel(linkedCancellation.Token))
                        {
                            var e = new InvalidOperationException(); //Since a level change is pending!
                            for (int i = 0; i < parameterList.Count; i++)
                            {
                                if (multipleExceptions[i] is UnauthorizedAccessException) values[parameterList[i]] = multipleExceptions[i] = e;
                            }
                        }
                        else if (linkedCancellation.Token.IsCancellationRequested)
                        {
                            // On cancellation, the refused entries instead share one
                            // OperationCanceledException carrying the linked token.
                            var e = new OperationCanceledException(linkedCancellation.Token);
                            for (int i = 0; i < parameterList.Count; i++)
                            {
                                if (multipleExceptions[i] is UnauthorizedAccessException) values[parameterList[i]] = multipleExceptions[i] = e;
                            }
                        }
                        else
                        {
                            // A refusal that is neither a level change nor a cancellation closes
                            // the session.
                            ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                        }
                    }
                    if (!returnExceptions)
                    {
                        // Covers pre-check and read failures alike. This throw passes through the
                        // catch below, which traces it before rethrowing.
                        if (values.Values.Any(o => o is Exception)) throw new AggregateException(values.Values.Where(o => o is Exception).Select(o => (Exception)o)); //Occurred.
                    }
                    return values;
                }
                catch (Exception e)
                {
                    // Reached for failures of the whole batch, including the AggregateException
                    // above. Per-parameter failures were already traced as warnings.
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.GetMultipleParametersFailed, Resources.Session_Trace_GetMultipleParametersFailed, PortName, e.Message);

                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        if (CheckAccessLevel(linkedCancellation.Token)) throw new InvalidOperationException(); //Since a level change is pending!
                        linkedCancellation.Token.ThrowIfCancellationRequested();
                        ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    }

                    throw;
                }
                finally
                {
                    _executeLock.Release();
                }
            }
        }
        public void SetParameter(DeviceParameter parameter, object value)
        {
            SetParameter(parameter, value, false, CancellationToken.None);
        }
        public void SetParameter(DeviceParameter parameter, object value, CancellationToken cancellationToken)
        {
            SetParameter(parameter, value, false, cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetParameter(DeviceParameter parameter, object value, bool hardwareAccess)
        {
            if (parameter == null) throw new ArgumentNullException("parameter");
            // Write checks use AccessLevelWrite. The caller is authenticated here, before the
            // inner overload sees this assembly as its caller.
            if (_accessLevelSoft > parameter.AccessLevelWrite) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            SetParameter(parameter, value, hardwareAccess, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetParameter(DeviceParameter parameter, object value, bool hardwareAccess, CancellationToken cancellationToken)
        {
            if (parameter == null) throw new ArgumentNullException("parameter");
            if (!parameter.OwnerType.IsInstanceOfType(this)) throw new ArgumentOutOfRangeException("parameter");
            // Checked before access, so a read-only parameter is reported as unsupported even to a
            // caller without write rights.
            if (parameter.IsReadOnly) throw new NotSupportedException();

            if (!hardwareAccess && _accessLevelSoft > parameter.AccessLevelWrite) throw new UnauthorizedAccessException();
            if (_accessLevelHard > parameter.AccessLevelWrite) throw new UnauthorizedAccessException();
            if (IsClosed) throw new ObjectDisposedException(null);
            if (_accessLevelSoft > parameter.AccessLevelWrite) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            // The value is checked after the access checks and before the lock, so an invalid
            // value never reaches the device.
            if (!parameter.IsValidValue(value)) throw new ArgumentOutOfRangeException("value");

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    // Nothing is returned. Success shows as the absence of an exception, followed
                    // by a Verbose trace of the written value.
                    InternalSetParameter(parameter, value, linkedCancellation.Token);
                    TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.SetParameter, Resources.Session_Trace_SetParameter, value, parameter.Name, PortName);
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.SetParameterFailed, Resources.Session_Trace_SetParameterFailed, value, parameter.Name, PortName, e.Message);

                    // If a failed write disposed the link or timed out, the session is closed in
                    // the background.
                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // Same rule as for reads: a device back at the hard level turns the
                        // refusal into an InvalidOperationException.
                        if (CheckAccessLevel(linkedCancellation.Token)) throw new InvalidOperationException(); //Since a level change is pending!
                        linkedCancellation.Token.ThrowIfCancellationRequested();
                        ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    }

                    throw;
                }
                finally
                {
                    _executeLock.Release();
                }
            }
        }
    }
}
