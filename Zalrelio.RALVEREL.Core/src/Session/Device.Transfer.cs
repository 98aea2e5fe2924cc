/*
 * Switches the device into DFU mode. This works only where a derived class reports IsDfuSupported
 * and overrides InternalEnterDfuMode; the base versions refuse with NotSupportedException. A
 * successful switch always closes the session and returns the user id string produced by the
 * override.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Diagnostics;
using System.Xml.Serialization;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public partial class Device : IDisposable
    {
        public string EnterDfuMode(CancellationToken cancellationToken)
        {
            // Checked before the lock, so unsupported devices fail without touching the
            // communicator.
            if (!IsDfuSupported) throw new NotSupportedException();
            if (IsClosed) throw new ObjectDisposedException(null);

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    // The close queued next waits for the finally to free the execute lock, so it
                    // cannot dispose the communicator before that point.
                    string userID = InternalEnterDfuMode(linkedCancellation.Token);
                    ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.EnterDfuMode, Resources.Session_Trace_EnterDfuMode, userID, PortName);
                    return userID;
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.EnterDfuModeFailed, Resources.Session_Trace_EnterDfuModeFailed, PortName, e.Message);

                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // A device back at the hard level turns the refusal into an
                        // InvalidOperationException.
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
        /// Base behaviour for devices without DFU. An override only runs if IsDfuSupported is
        /// overridden too, since otherwise EnterDfuMode throws first.
        /// </summary>
        protected virtual string InternalEnterDfuMode(CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }
    }
}
