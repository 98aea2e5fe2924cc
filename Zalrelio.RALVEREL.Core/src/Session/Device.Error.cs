/*
 * Reads an error list from the device. GetError checks the item against this session's type and
 * access levels. Under the execute lock, the derived InternalGetError then fills a List of the
 * item's ItemType. Each entry is traced, and the list is returned wrapped in a HistoryList of the
 * same type. Failures follow the same close-and-rethrow rules as the other session operations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public partial class Device : IDisposable
    {
        public IList GetError(DeviceError error)
        {
            return GetError(error, false, CancellationToken.None);
        }
        public IList GetError(DeviceError error, CancellationToken cancellationToken)
        {
            return GetError(error, false, cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IList GetError(DeviceError error, bool hardwareAccess)
        {
            if (error == null) throw new ArgumentNullException("error");
            // Authenticates this method's caller here, because the inner overload's own check
            // would see this assembly as its caller.
            if (_accessLevelSoft > error.AccessLevelRead) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            return GetError(error, hardwareAccess, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IList GetError(DeviceError error, bool hardwareAccess, CancellationToken cancellationToken)
        {
            if (error == null) throw new ArgumentNullException("error");
            if (!error.OwnerType.IsInstanceOfType(this)) throw new ArgumentOutOfRangeException("error");
            // Read access uses AccessLevelRead, and hardwareAccess lifts only the soft-level
            // check.
            if (!hardwareAccess && _accessLevelSoft > error.AccessLevelRead) throw new UnauthorizedAccessException();
            if (_accessLevelHard > error.AccessLevelRead) throw new UnauthorizedAccessException();
            if (IsClosed) throw new ObjectDisposedException(null);
            if (_accessLevelSoft > error.AccessLevelRead) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());

            // Example: an ItemType of int yields a List<int> for the device to fill and a
            // HistoryList<int> for the result.
            Type listType = typeof(List<>).MakeGenericType(error.ItemType);
            Type historyType = typeof(HistoryList<>).MakeGenericType(error.ItemType);

            //Make in list and history types with the right item type.
            object errorValue = Activator.CreateInstance(listType);

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                // Throws OperationCanceledException if any linked source cancels before the lock
                // is free.
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    // Pushes the next heartbeat ping one full interval away, so no ping follows
                    // right after this exchange.
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    InternalGetError(error, (IList)errorValue, linkedCancellation.Token);
                    foreach (object item in (IList)errorValue) TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.GetError, Resources.Session_Trace_GetError, item, error.Name, PortName);
                    // Built through the HistoryList constructor that takes the filled list. An
                    // empty read produces no trace lines.
                    return (IList)Activator.CreateInstance(historyType, errorValue);
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.GetErrorFailed, Resources.Session_Trace_GetErrorFailed, error.Name, PortName, e.Message);

                    // The close is queued, since InternalClose would block on the execute lock
                    // held here.
                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // If the access level is back at the hard level, the authorization failure
                        // becomes an InvalidOperationException.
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
        /// The list arrives empty, and the implementation adds every entry it reads, each of the
        /// error's ItemType.
        /// </summary>
        protected abstract void InternalGetError(DeviceError error, IList value, CancellationToken cancellationToken);

    }
}
