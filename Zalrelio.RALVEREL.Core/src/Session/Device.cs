/*
 * Holds one open session with a device over a Communicator. The constructor stores the identity
 * and access levels fixed at connect time. It subscribes to power-mode changes and starts a
 * heartbeat timer that pings whenever no operation holds _executeLock. All operations in the
 * partial class share that lock. They also share the _executeCancellation source, which Cancel
 * replaces, and _disconnectCancellation, whose cancelled state is what IsClosed reports.
 * InternalClose runs once: it stops the heartbeat, waits for the running operation, disposes the
 * communicator and raises Closed on the creating context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Security;
using Microsoft.Win32;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DebuggerDisplay("{PortName}, {_deviceType}")]
    public abstract partial class Device : IDisposable
    {
        /// <summary>
        /// The configured scan interval serves as the heartbeat period, and every operation
        /// restarts it.
        /// </summary>
        private static readonly int _defaultHeartbeatInterval = Properties.Session.Default.ScanInterval;
        private static readonly int _defaultResponseTimeout = Properties.Session.Default.ResponseTimeout;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal const AccessLevel DefaultHardwareAccessLevel = AccessLevel.Level10;

        /// <summary>
        /// Shared by all sessions and created on the first use of Scanner.
        /// </summary>
        private static DeviceScanner _defaultScanner = null;
        private static readonly object _scannerLock = new object();
        internal const int DefaultMaxSuccessiveEmptyRecords = 2; //When two timestamps for successive empty-parameter records are equal.

        private readonly Communicator _communicator; //The communication port.
        private readonly string _userID; //The user id currently logged in (empty = no user).
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly AccessLevel _accessLevelHard; //The absolute access level of the device.
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly AccessLevel _accessLevelSoft; //The maximum possible access level when a user is logged into the communication port.
        private readonly DateTimeOffset _connectTime;
        private readonly Version _commProtocolVersion;
        private readonly DeviceType _deviceType;
        private readonly Version _firmwareVersion;

        private readonly AsyncOperation _asyncOp; //To send the closed event back on its creator thread.
        private readonly CancellationTokenSource _disconnectCancellation = new CancellationTokenSource(); //Used by the heartbeat and main methods to know when to stop.
        private readonly Timer _heartbeatTimer; //Keep-alive timer with no time-out.
        private readonly SemaphoreSlim _executeLock = new SemaphoreSlim(1, 1); //To ensure that only one operation is underway at a time.
        /// <summary>
        /// Not readonly, because Cancel swaps in a fresh source after cancelling the current one.
        /// </summary>
        private CancellationTokenSource _executeCancellation = new CancellationTokenSource(); //Used to cancel all active operations.
        /// <summary>
        /// Filled on the first access to the Registered properties from the runtime type's
        /// registrations, then reused.
        /// </summary>
        private IList<DeviceParameter> _registeredParameters = null;
        private IList<DeviceCommand> _registeredCommands = null;
        private IList<DeviceEvent> _registeredEvents = null;
        private IList<DeviceError> _registeredErrors = null;

        /// <summary>
        /// Starts at the configured default. The setter rejects a negative value other than
        /// Timeout.Infinite.
        /// </summary>
        private int _responseTimeout = _defaultResponseTimeout;



        internal Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
        {
            if (communicator == null) throw new ArgumentNullException("communicator");
            if (communicator.IsClosed) throw new ObjectDisposedException(null);

            if (commProtocolVersion == null) throw new ArgumentNullException("commProtocolVersion");

            if (!deviceType.IsTypeValid()) throw new ArgumentOutOfRangeException("deviceType");

            if (firmwareVersion == null) throw new ArgumentNullException("firmwareVersion");

            if (userID == null) throw new ArgumentNullException("userID");
            // A higher level grants less. The hard level must be above NotLoggedIn and at most
            // User, and the soft level must lie between it and User.
            if (accessLevelHard <= AccessLevel.NotLoggedIn || accessLevelHard > AccessLevel.User) throw new ArgumentOutOfRangeException("accessLevelHard");
            if (accessLevelSoft < accessLevelHard || accessLevelSoft > AccessLevel.User) throw new ArgumentOutOfRangeException("accessLevelSoft");

            _communicator = communicator;
            _userID = userID;
            _accessLevelHard = accessLevelHard;
            _accessLevelSoft = accessLevelSoft;
            _connectTime = connectTime;
            _commProtocolVersion = commProtocolVersion;
            _deviceType = deviceType;
            _firmwareVersion = firmwareVersion;

            // Captures the current synchronization context, so Closed is raised there even when
            // the close starts on a pool thread.
            _asyncOp = AsyncOperationManager.CreateOperation(this);
            SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;

            // Each tick tries the execute lock without waiting, and skips the ping if an operation
            // is running.
            _heartbeatTimer = new Timer(_ =>
            {
                try
                {
                    //Do not try to ping, if another operation is currently running.
                    if (!_executeLock.Wait(0, _disconnectCancellation.Token)) return;
                    try
                    {
                        _communicator.Ping(_disconnectCancellation.Token);
                    }
                    finally
                    {
                        _executeLock.Release();
                    }
                }
                catch (OperationCanceledException) { } //Ignore since we MUST be closing already.
                catch (Exception e)
                {
                    TraceSources.Session.TraceEvent(TraceEventType.Warning, SessionTrace.HeartbeatFailed, Resources.Session_Trace_HeartbeatFailed, PortName, e.Message);
                    // Queued because InternalClose waits for the timer callbacks to finish,
                    // including this one.
                    ThreadPool.QueueUserWorkItem(_1 => InternalClose(true));
                }
            }, null, _defaultHeartbeatInterval, _defaultHeartbeatInterval);

        }

        public event EventHandler Closed;
        /// <summary>
        /// Traced as Information and then raised to the current subscribers. InternalClose calls it
        /// through the async operation.
        /// </summary>
        protected virtual void OnClosed()
        {
            TraceSources.Session.TraceEvent(TraceEventType.Information, SessionTrace.Closed, Resources.Session_Trace_Closed, PortName);
            if (Closed != null) Closed(this, EventArgs.Empty);
        }

        public static DeviceScanner Scanner
        {
            get
            {
                // Double-checked: the lock is taken only while no scanner exists, and the second
                // check stops a racing caller from creating another.
                if (_defaultScanner != null) return _defaultScanner;
                lock (_scannerLock)
                {
                    if (_defaultScanner != null) return _defaultScanner;
                    _defaultScanner = new DeviceScanner();
                    return _defaultScanner;
                }
            }
        }
        internal Communicator Communicator { get { return _communicator; } }
        public string PortName { get { return _communicator.Packetizer.SerialStream.PortName; } }
        public string UserID { get { return _userID; } }
        /// <summary>
        /// Reports the soft level, which is the one checked for calls without hardwareAccess.
        /// </summary>
        public AccessLevel AccessLevel { get { return _accessLevelSoft; } }
        public DateTimeOffset ConnectTime { get { return _connectTime; } }
        public Version CommProtocolVersion { get { return _commProtocolVersion; } }
        public DeviceType DeviceType { get { return _deviceType; } }
        public DeviceType DeviceGroup { get { return _deviceType.GetGroup(); } }
        public Version FirmwareVersion { get { return _firmwareVersion; } }
        /// <summary>
        /// Built once per instance from the runtime type, so a derived class sees its own
        /// registrations.
        /// </summary>
        public IList<DeviceParameter> RegisteredParameters { get { if (_registeredParameters == null) _registeredParameters = DeviceItem.GetRegisteredParameters(GetType()); return _registeredParameters; } }
        public IList<DeviceCommand> RegisteredCommands { get { if (_registeredCommands == null) _registeredCommands = DeviceItem.GetRegisteredCommands(GetType()); return _registeredCommands; } }
        public IList<DeviceEvent> RegisteredEvents { get { if (_registeredEvents == null) _registeredEvents = DeviceItem.GetRegisteredEvents(GetType()); return _registeredEvents; } }
        public IList<DeviceError> RegisteredErrors { get { if (_registeredErrors == null) _registeredErrors = DeviceItem.GetRegisteredErrors(GetType()); return _registeredErrors; } }

        /// <summary>
        /// Accepts 0 or more milliseconds, or Timeout.Infinite (-1). For example, -2 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int ResponseTimeout { get { return _responseTimeout; } set { if (value < 0 && value != Timeout.Infinite) throw new ArgumentOutOfRangeException("ResponseTimeout"); _responseTimeout = value; } }
        /// <summary>
        /// The timeout of one request for the item: ResponseTimeout plus its ExecutionTime, or Timeout.Infinite.
        /// </summary>
        protected int GetResponseTimeout(DeviceItem item) { return _responseTimeout == Timeout.Infinite ? Timeout.Infinite : _responseTimeout + item.ExecutionTime; }
        /// <summary>
        /// True from the moment InternalClose cancels the source, even while the close is still
        /// disposing.
        /// </summary>
        public bool IsClosed { get { return _disconnectCancellation.IsCancellationRequested; } }


        public virtual bool IsDfuSupported { get { return false; } }

        public void Cancel()
        {
            if (!IsClosed) //Since _executeCancellation is completely managed internally, it should never be disposed.
            {
                // Cancels the token linked into every running or waiting operation. Operations
                // started afterwards use the new source.
                _executeCancellation.Cancel();
                _executeCancellation = new CancellationTokenSource();
            }
        }


        /// <summary>
        /// Used by the operation catch blocks to tell a pending level change from a real refusal.
        /// </summary>
        protected bool CheckAccessLevel(CancellationToken cancellationToken)
        {
            // Queries the device's current level. Any failure, including cancellation, counts as
            // no level change.
            try
            {
                //The timeout assumes that the password protection was disabled BEFORE logging out.
                return (_accessLevelHard == InternalGetAccessLevel(cancellationToken));
            }
            catch
            {
                return false;
            }
        }
        protected abstract AccessLevel InternalGetAccessLevel(CancellationToken cancellationToken);

        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Only a suspend closes the session, and it does so as an expected close.
            if (e.Mode == PowerModes.Suspend)
            {
                TraceSources.Session.TraceEvent(TraceEventType.Verbose, SessionTrace.Standby, Resources.Session_Trace_Standby, PortName);
                Close();
            }
        }

        public void Close()
        {
            // false marks a close requested by a caller, as opposed to the unexpected closes
            // queued after failures.
            InternalClose(false);
        }
        protected virtual void InternalClose(bool unexpected)
        {
            lock (_disconnectCancellation)
            { //To avoid nested calls to this method (from different threads).
                // Only the first caller cancels. Later and concurrent callers return here at once,
                // so the rest runs only once.
                if (_disconnectCancellation.IsCancellationRequested) return;
                _disconnectCancellation.Cancel();
            }

            // Removes the static event handler, which would otherwise keep this session reachable.
            SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;

            WaitHandle disposalWait = new ManualResetEvent(false);
            // Dispose with a wait handle signals once any running callback has finished, so no
            // ping overlaps the communicator disposal below.
            if (_heartbeatTimer.Dispose(disposalWait)) disposalWait.WaitOne(); //Safely returns "false" if the timer is already disposed.
            //It is safe to call Dispose (multiple times) while a callback is still active.
            disposalWait.Dispose();

            // Cancelling the disconnect source has already signalled running operations. Taking
            // the lock ensures none is still using the communicator when it is disposed.
            _executeLock.Wait(); //This might take a while if a command is currently underway...
            _communicator.Dispose();
            _executeLock.Release();
            // Completes the async operation and calls OnClosed on the captured context. This can
            // happen only once, since this part of the method runs once.
            _asyncOp.PostOperationCompleted(_ => OnClosed(), null);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Dispose(false) releases nothing here.
            if (disposing) Close();
        }
    }
}
