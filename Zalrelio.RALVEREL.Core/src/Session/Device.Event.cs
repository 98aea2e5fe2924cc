/*
 * Reads an event list from the device in the same way errors are read. The item is checked for
 * owner type and read level, and a List of its ItemType is created by reflection. While the
 * execute lock is held, InternalGetEvent fills that list. Every entry is traced, and the list is
 * returned inside a HistoryList of that type. Errors are traced, and disposal, a timeout or an
 * unresolved authorization failure closes the session asynchronously.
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
        public IList GetEvent(DeviceEvent @event)
        {
            return GetEvent(@event, false, CancellationToken.None);
        }
        public IList GetEvent(DeviceEvent @event, CancellationToken cancellationToken)
        {
            return GetEvent(@event, false, cancellationToken);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IList GetEvent(DeviceEvent @event, bool hardwareAccess)
        {
            if (@event == null) throw new ArgumentNullException("event");
            // Authenticates this method's caller here, because the next call makes this assembly
            // the caller seen by the inner check.
            if (_accessLevelSoft > @event.AccessLevelRead) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            return GetEvent(@event, hardwareAccess, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IList GetEvent(DeviceEvent @event, bool hardwareAccess, CancellationToken cancellationToken)
        {
            if (@event == null) throw new ArgumentNullException("event");
            // An event registered for another Device subclass is rejected as out of range.
            if (!@event.OwnerType.IsInstanceOfType(this)) throw new ArgumentOutOfRangeException("event");
            if (!hardwareAccess && _accessLevelSoft > @event.AccessLevelRead) throw new UnauthorizedAccessException();
            if (_accessLevelHard > @event.AccessLevelRead) throw new UnauthorizedAccessException();
            // Checked before locking. A close that happens during the wait is caught by the
            // communicator check under the lock.
            if (IsClosed) throw new ObjectDisposedException(null);
            if (_accessLevelSoft > @event.AccessLevelRead) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());

            Type listType = typeof(List<>).MakeGenericType(@event.ItemType);
            Type historyType = typeof(HistoryList<>).MakeGenericType(@event.ItemType);

            //Make in list and history types with the right item type.
            object eventValue = Activator.CreateInstance(listType);

            // Ends the wait and the read when the caller cancels, when Cancel is called, or when
            // the session closes.
            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    InternalGetEvent(@event, (IList)eventValue, linkedCancellation.Token);
                    foreach (object item in (IList)eventValue) TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.GetEvent, Resources.Session_Trace_GetEvent, item, @event.Name, PortName);
                    // Example: reading three events yields three Verbose trace lines before the
                    // list is wrapped.
                    return (IList)Activator.CreateInstance(historyType, eventValue);
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.GetEventFailed, Resources.Session_Trace_GetEventFailed, @event.Name, PortName, e.Message);

                    // A disposed or timed-out link ends the session. The close is queued so it can
                    // take the execute lock once the finally releases it.
                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // Access back at the hard level becomes an InvalidOperationException;
                        // failing that, a pending cancellation is rethrown.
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
        /// Implemented per device type. It receives an empty List of the event's ItemType to fill.
        /// </summary>
        protected abstract void InternalGetEvent(DeviceEvent @event, IList value, CancellationToken cancellationToken);
    }
}
