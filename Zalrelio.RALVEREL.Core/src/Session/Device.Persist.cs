/*
 * Asks the device to persist its parameters. PersistParameters checks that the session is open.
 * Then, under the execute lock, it passes the config flag to the derived
 * InternalPersistParameters, with the caller's token linked to Cancel and Close. No item access
 * levels are checked here.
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
        public void PersistParameters(bool config)
        {
            PersistParameters(config, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PersistParameters(bool config, CancellationToken cancellationToken)
        {
            if (IsClosed) throw new ObjectDisposedException(null);

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                // Held for the whole persist call, so other operations wait and heartbeat ticks
                // skip their ping until it finishes.
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    // A false result still counts as success for the caller, but it closes the
                    // session afterwards. The close is queued because this thread holds the
                    // execute lock.
                    if (!InternalPersistParameters(config, linkedCancellation.Token)) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.PersistParameters, Resources.Session_Trace_PersistParameters, PortName);
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.PersistParametersFailed, Resources.Session_Trace_PersistParametersFailed, PortName, e.Message);

                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // An authorization refusal while the device is at the hard level becomes
                        // an InvalidOperationException.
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
        /// Returns false when the session should be closed after persisting.
        /// </summary>
        protected abstract bool InternalPersistParameters(bool config, CancellationToken cancellationToken);
    }
}
