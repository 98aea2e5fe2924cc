/*
 * Runs a device command. The public overloads funnel into the internal four-argument
 * ExecuteCommand, which checks the command's owner type, the access levels and the argument. It
 * then holds the execute lock while InternalExecuteCommand sends the command through the
 * communicator. The caller's token is linked with the session's cancel and disconnect sources, so
 * Cancel or Close also aborts the call. Disposal, a timeout, an unresolved authorization failure,
 * a false result or a ForceClose command each schedule an unexpected close on the thread pool.
 */
using System;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    public abstract partial class Device : IDisposable
    {
        public void ExecuteCommand(DeviceCommand command)
        {
            // Sends no argument. Only these two overloads pass null, and command.IsValidValue
            // still decides whether null is accepted.
            ExecuteCommand(command, null, false, CancellationToken.None);
        }
        public void ExecuteCommand(DeviceCommand command, CancellationToken cancellationToken)
        {
            ExecuteCommand(command, null, false, cancellationToken);
        }
        public void ExecuteCommand(DeviceCommand command, object argument)
        {
            ExecuteCommand(command, argument, CancellationToken.None);
        }
        public void ExecuteCommand(DeviceCommand command, object argument, CancellationToken cancellationToken)
        {
            if (argument == null) throw new ArgumentNullException("argument");
            ExecuteCommand(command, argument, false, cancellationToken);
        }

        /// <summary>
        /// NoInlining keeps this frame on the stack, so Assembly.GetCallingAssembly names the
        /// assembly that called this method when that assembly is authenticated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ExecuteCommand(DeviceCommand command, object argument, bool hardwareAccess)
        {
            if (command == null) throw new ArgumentNullException("command");
            if (_accessLevelSoft > command.AccessLevelWrite) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            ExecuteCommand(command, argument, hardwareAccess, CancellationToken.None);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ExecuteCommand(DeviceCommand command, object argument, bool hardwareAccess, CancellationToken cancellationToken)
        {
            if (command == null) throw new ArgumentNullException("command");
            if (!command.OwnerType.IsInstanceOfType(this)) throw new ArgumentOutOfRangeException("command");
            // A higher level grants less. hardwareAccess skips the soft-level check, while the
            // hard level always applies; the constructor keeps the hard level at or below the soft
            // one.
            if (!hardwareAccess && _accessLevelSoft > command.AccessLevelWrite) throw new UnauthorizedAccessException();
            if (_accessLevelHard > command.AccessLevelWrite) throw new UnauthorizedAccessException();
            if (IsClosed) throw new ObjectDisposedException(null);
            if (_accessLevelSoft > command.AccessLevelWrite) Authentication.AuthenticateAssembly(Assembly.GetCallingAssembly());
            if (!command.IsValidValue(argument)) throw new ArgumentOutOfRangeException("argument");

            using (CancellationTokenSource linkedCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _executeCancellation.Token, _disconnectCancellation.Token))
            {
                // The wait sits outside the try, so a cancelled wait that never took the lock
                // never reaches the Release in finally.
                _executeLock.Wait(linkedCancellation.Token);
                try
                {
                    // Checked again under the lock, since a close may have disposed the
                    // communicator during the wait.
                    if (_communicator.IsClosed) throw new ObjectDisposedException(null);
                    _heartbeatTimer.Change(_defaultHeartbeatInterval, _defaultHeartbeatInterval);
                    // The close is queued instead of called directly because InternalClose waits
                    // on _executeLock, which this thread still holds.
                    if (!InternalExecuteCommand(command, argument, linkedCancellation.Token) || command.ForceClose)
                        ThreadPool.QueueUserWorkItem(_ => InternalClose(true));
                    TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.ExecuteCommand, Resources.Session_Trace_ExecuteCommand, command.Name, argument, PortName);
                }
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Error, SessionTrace.ExecuteCommandFailed, Resources.Session_Trace_ExecuteCommandFailed, command.Name, argument, PortName, e.Message);

                    if (e is ObjectDisposedException || e is TimeoutException) ThreadPool.QueueUserWorkItem(_ => InternalClose(true));

                    if (e is UnauthorizedAccessException)
                    {
                        // CheckAccessLevel is true only when the device now reports exactly the
                        // hard level. Otherwise a cancellation is rethrown as such, and any other
                        // authorization failure closes the session.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool InternalExecuteCommand(DeviceCommand command, object argument, CancellationToken cancellationToken)
        {
            // Rejects a call from code outside this assembly, such as an override in a derived
            // class elsewhere that calls this base method.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            return _communicator.ExecuteCommand(command.Index, command.SubIndex, argument, _communicator.MaxRetries, _communicator.RetryIdleTime, GetResponseTimeout(command), cancellationToken);
        }

    }
}
