/*
 * Runs one shared serial-port scan behind any number of DeviceScanner instances and reports
 * devices appearing and disappearing to each of them. The first Start launches a timer that calls
 * InternalScan and a background loop in InternalScanIdentify. The last Stop cancels both and
 * clears the shared state once they have finished. InternalScan probes unknown ports and queues
 * the ones that answer, and it pings ports already listed. InternalScanIdentify dequeues those
 * ports and identifies the device type. Results go into static tables and reach each started
 * instance through OnFound and OnLost, which post events to the context captured at construction.
 */
using Zalrelio.RALVEREL.Core.Physical;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.Threading;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Every instance shares the static scan state below; an instance holds only its own view of
    /// found devices, its event subscribers and the async operation used to raise events.
    /// </summary>
    public sealed class DeviceScanner : IDisposable
    {
        /// <summary>
        /// Remembers how a port last answered: the port name, baud rate and communicator type that
        /// Probe found working, plus a failure counter that KeepAlive updates on each ping.
        /// </summary>
        private sealed class PortInfo : IEquatable<PortInfo>
        {
            private readonly string _portName;
            private readonly int _baudRate;
            private readonly Type _communicatorType;

            /// <summary>
            /// Consecutive failure weight, reset to zero by Success, raised by Fail, and compared
            /// against the shared _defaultMaxFailures setting.
            /// </summary>
            private int _failures;
            #region Properties

            public string PortName
            {
                get { return _portName; }
            }

            public int BaudRate
            {
                get { return _baudRate; }
            }

            internal Type CommunicatorType
            {
                get { return _communicatorType; }
            }

            internal bool Failed
            {
                // The comparison is strictly greater, so with a limit of 3 the port counts as
                // failed only once the counter reaches 4.
                get { return _failures > _defaultMaxFailures; }
            }
            #endregion

            internal void Success()
            {
                _failures = 0;
            }

            internal bool Fail()
            {
                return Fail(1);
            }

            /// <summary>
            /// Adds count to the counter and reports whether the port has now failed; KeepAlive
            /// passes _defaultMaxFailures + 1 for errors that must fail the port at once, whatever
            /// the counter held before.
            /// </summary>
            internal bool Fail(int count)
            {
                if (count < 1)
                {
                    throw new ArgumentOutOfRangeException("count");
                }
                _failures += count;
                return Failed;
            }
            #region Object overridden methods

            public override bool Equals(object obj)
            {
                if (!(obj is PortInfo))
                {
                    return false;
                }
                return Equals((PortInfo)obj);
            }
            #endregion
            #region IEquatable<PortInfo> Members

            /// <summary>
            /// Value equality on name, baud rate and communicator type; the identify loop compares
            /// with ==, which for this class is reference equality and does not call this method.
            /// </summary>
            public bool Equals(PortInfo other)
            {
                return (other != null)
                    && (_portName == other._portName)
                    && (_baudRate == other._baudRate)
                    && (_communicatorType == other._communicatorType);
            }
            #endregion
            #region Object overridden methods

            public override int GetHashCode()
            {
                // Combines the same three fields that Equals compares, so equal instances hash
                // alike.
                return _portName.GetHashCode() ^ _communicatorType.GetHashCode() ^ _baudRate.GetHashCode();
            }
            #endregion
            internal PortInfo(string portName, int baudRate, Type communicatorType)
            {
                if (portName == null)
                {
                    throw new ArgumentNullException("portName");
                }

                if (portName.Length <= 0)
                {
                    throw new ArgumentOutOfRangeException("portName");
                }

                if (baudRate <= 0)
                {
                    throw new ArgumentOutOfRangeException("baudRate");
                }

                if (communicatorType == null)
                {
                    throw new ArgumentNullException("communicatorType");
                }

                // Only concrete Communicator subclasses pass, because the type is later handed to
                // Communicator.OpenNew and DeviceFactory.New to build instances.
                if (!(communicatorType.IsSubclassOf(typeof(Communicator))) || communicatorType.IsAbstract)
                {
                    throw new ArgumentOutOfRangeException("communicatorType");
                }

                _portName = portName;
                _communicatorType = communicatorType;
                _baudRate = baudRate;
            }
        }
        #region Attributes

        /// <summary>
        /// Settings read once by the static constructor: scan parallelism, timer period in
        /// milliseconds, probe timeout, and the failure limit used by PortInfo and KeepAlive.
        /// </summary>
        private static readonly int _defaultThreads;
        private static readonly int _defaultInterval;
        private static readonly int _defaultTimeout;
        private static readonly int _defaultMaxFailures;
        /// <summary>
        /// Port names split from a semicolon-separated setting with empty entries dropped;
        /// InternalScan leaves them out case-insensitively when it lists the present ports.
        /// </summary>
        private static readonly string[] _excludedPortNames;
        /// <summary>
        /// Probe tries every rate here, in order, for each communicator type; the static
        /// constructor sets a single entry.
        /// </summary>
        private static readonly int[] _baudRates;
        /// <summary>
        /// The union of all communicator types that any device factory supports, alongside the
        /// factory types themselves, both fixed at type initialization.
        /// </summary>
        private static readonly Type[] _communicatorTypes;
        private static readonly Type[] _deviceFactoryTypes;
        /// <summary>
        /// Ports that answered a probe, keyed case-insensitively by name; InternalScan pings these
        /// instead of probing them again and drops an entry once it fails.
        /// </summary>
        private static readonly SortedDictionary<string, PortInfo> _keepAlivePorts;
        /// <summary>
        /// Ports waiting for identification; every Enqueue is paired with a Release of
        /// _identifyPortsAvailable under this queue's lock, so the semaphore count tracks the queue
        /// length.
        /// </summary>
        private static readonly Queue<PortInfo> _identifyPorts;
        /// <summary>
        /// Devices identified by the shared scan, keyed by port name; GetDevice reads it and Start
        /// replays it to a newly started scanner.
        /// </summary>
        private static readonly SortedDictionary<string, DeviceFactory> _foundDevicesInternal;
        /// <summary>
        /// Instances between Start and Stop; the first add starts the shared scan and the last
        /// remove stops it.
        /// </summary>
        private static readonly HashSet<DeviceScanner> _activeScanners;
        private static readonly SemaphoreSlim _identifyPortsAvailable;
        /// <summary>
        /// Reset when the scan starts and set when InternalScanIdentify exits, so teardown can wait
        /// for the loop to finish.
        /// </summary>
        private static readonly ManualResetEvent _identifyEnded;
        /// <summary>
        /// Held for the length of each InternalScan run; teardown acquires it too, so no scan
        /// overlaps the clearing of shared state.
        /// </summary>
        private static readonly Semaphore _scanInternalLock;
        /// <summary>
        /// Held from the first Start until the teardown callback in Stop finishes; it is released
        /// on a thread-pool thread rather than the acquiring thread, which a Semaphore allows and a
        /// monitor lock does not.
        /// </summary>
        private static readonly Semaphore _scanLock;
        /// <summary>
        /// Recreated on each first Start and disposed in teardown; the scan timer and the identify
        /// loop both read its token.
        /// </summary>
        private static CancellationTokenSource _scanCancellationTokenSource;
        private static ParallelOptions _scanOptions;
        private static Timer _scanTimer;
        /// <summary>
        /// Captures the synchronization context current at construction; Found, Lost and Stopped
        /// are posted through it, so handlers run there instead of on scan threads.
        /// </summary>
        private readonly AsyncOperation _asyncOp;
        /// <summary>
        /// This instance's own view of devices, keyed case-insensitively by port name; it keeps
        /// duplicates out, so each device raises Found once until it is lost or the scanner stops.
        /// </summary>
        private readonly SortedDictionary<string, DeviceFactory> _foundDevices
            = new SortedDictionary<string, DeviceFactory>(StringComparer.OrdinalIgnoreCase);
        #endregion

        #region Public events

        /// <summary>
        /// Raised on the captured context for each device newly added to this scanner's list,
        /// including devices already known when Start was called.
        /// </summary>
        public event EventHandler<DeviceScannerEventArgs> Found;

        /// <summary>
        /// Raised when the shared scan drops a device that this scanner had listed.
        /// </summary>
        public event EventHandler<DeviceScannerEventArgs> Lost;

        /// <summary>
        /// Raised after Stop removes this scanner from the active set and clears its devices.
        /// </summary>
        public event EventHandler Stopped;
        #endregion
        #region Properties

        /// <summary>
        /// True while this instance is in the shared active set, that is, between a successful
        /// Start and the matching Stop.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                lock (_activeScanners)
                {
                    return _activeScanners.Contains(this);
                }
            }
        }

        public IList<string> ExcludedPortNames
        {
            get
            {
                // A read-only wrapper over the shared static array, which is the same for every
                // instance.
                return Array.AsReadOnly(_excludedPortNames);
            }
        }

        public IList<DeviceFactory> Devices
        {
            get
            {
                lock (_foundDevices)
                {
                    // Returns a copy taken under the lock and sorted by port name, so later finds
                    // and losses do not change it.
                    return _foundDevices.Values.ToList().AsReadOnly();
                }
            }
        }
        #endregion

        private void OnFound(DeviceFactory device)
        {
            // Runs on scan threads while the caller holds this instance's monitor; the duplicate
            // check and the add share the _foundDevices lock with Devices and Stop.
            bool found = false;
            lock (_foundDevices)
            {
                if (!_foundDevices.ContainsKey(device.PortName))
                {
                    _foundDevices.Add(device.PortName, device);
                    found = true;
                }
            }

            // Skips posting when there are no subscribers; the posted delegate reads the handler
            // again because subscribers can change before it runs.
            if (Found != null && found)
            {
                _asyncOp.Post(delegate(object dev)
                {
                    EventHandler<DeviceScannerEventArgs> handler = Found;
                    if (handler != null) handler(this, new DeviceScannerEventArgs((DeviceFactory)dev));
                }, device);
            }
        }

        private void OnLost(DeviceFactory device)
        {
            bool lost;
            lock (_foundDevices)
            {
                // Remove returns false when the port was never listed here, so no Lost event is
                // raised for a device this scanner did not report.
                lost = _foundDevices.Remove(device.PortName);
            }

            if (Lost != null && lost)
            {
                _asyncOp.Post(delegate(object dev)
                {
                    EventHandler<DeviceScannerEventArgs> handler = Lost;
                    if (handler != null) handler(this, new DeviceScannerEventArgs((DeviceFactory)dev));
                }, device);
            }
        }

        #region Public methods

        /// <summary>
        /// Throws InvalidOperationException if this instance is already started.
        /// </summary>
        public void Start()
        {
            Start(this);
        }

        public void Stop()
        {
            // Stop(this) returns false when this instance was not started; nothing is then cleared
            // and Stopped is not raised.
            if (Stop(this))
            {
                lock (_foundDevices)
                {
                    _foundDevices.Clear();
                }

                if (Stopped != null)
                {
                    _asyncOp.Post(delegate
                    {
                        EventHandler handler = Stopped;
                        if (handler != null) handler(this, EventArgs.Empty);
                    }, null);
                }
            }
        }

        public DeviceFactory GetDevice(string portName)
        {
            return GetDevice(portName, CancellationToken.None);
        }

        /// <summary>
        /// Looks in the shared scan cache first, which holds devices only while some scanner is
        /// started; otherwise it probes and identifies the port synchronously and adds the result
        /// to no table. Throws TimeoutException when no communicator answers or no factory
        /// identifies the device.
        /// </summary>
        public DeviceFactory GetDevice(string portName, CancellationToken cancellationToken)
        {
            if (portName == null)
            {
                throw new ArgumentNullException("portName");
            }

            if (portName.Length <= 0)
            {
                throw new ArgumentOutOfRangeException("portName");
            }

            DeviceFactory factory = null;
            lock (_foundDevicesInternal)
            {
                _foundDevicesInternal.TryGetValue(portName, out factory);
            }

            if (factory == null)
            {
                // Probe and Identify use only the static baud and type tables, so this path does
                // not depend on any scanner having been started.
                factory = Identify(Probe(portName, cancellationToken), cancellationToken);
            }

            return factory;
        }
        #endregion
        #region IDisposable members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stop runs first, so the shared scan is torn down when this was the last active
                // scanner, before the async operation is completed.
                Stop();
                //why on earth this exists: http://msdn.microsoft.com/en-us/library/system.componentmodel.asyncoperationmanager.aspx
                try
                {
                    _asyncOp.OperationCompleted();
                }
                catch
                {
                    //NOTE: normal for IDisposable.Dispose not to trow
                }
            }
        }
        #endregion

        #region Private static methods

        private static void Start(DeviceScanner deviceScanner)
        {
            if (deviceScanner == null)
            {
                throw new ArgumentNullException("deviceScanner");
            }

            // The instance monitor is taken before _activeScanners; scan threads hold
            // _activeScanners and only TryEnter an instance, so they skip a scanner that is
            // starting instead of waiting on it.
            lock (deviceScanner)
            {
                bool firstScannerStart;
                lock (_activeScanners)
                {
                    if (!_activeScanners.Add(deviceScanner))
                    {
                        throw new InvalidOperationException();
                    }
                    // Only the step from zero to one active scanner starts the shared scan.
                    firstScannerStart = (_activeScanners.Count == 1);
                }

                if (firstScannerStart)
                {
                    // Blocks while the teardown from a previous last Stop is still running, so a
                    // new scan never starts on half-cleared state.
                    _scanLock.WaitOne();
                    try
                    {
                        _scanCancellationTokenSource = new CancellationTokenSource();
                        _scanOptions = new ParallelOptions
                                       {
                                           MaxDegreeOfParallelism = _defaultThreads,
                                           CancellationToken = _scanCancellationTokenSource.Token
                                       };
                        _identifyEnded.Reset();
                        AggressiveThreadPool.Start(delegate { InternalScanIdentify(); }, ThreadPriority.Normal);
                        // A due time of 0 runs the first InternalScan at once and then one every
                        // _defaultInterval milliseconds; the identify loop is already waiting for
                        // queued ports.
                        _scanTimer = new Timer(delegate { InternalScan(); }, null, 0, _defaultInterval);
                    }
                    catch
                    {
                        // Gives back _scanLock on failure so that a later first Start can acquire
                        // it.
                        _scanLock.Release();
                        throw;
                    }
                }

                // Replays every device the shared scan already knows, so a scanner started after
                // discovery still gets Found for each one; OnFound ignores ports it already lists.
                lock (_foundDevicesInternal)
                {
                    foreach (KeyValuePair<string, DeviceFactory> item in _foundDevicesInternal)
                    {
                        deviceScanner.OnFound(item.Value);
                    }
                }
            }
        }

        private static bool Stop(DeviceScanner deviceScanner)
        {
            if (deviceScanner == null)
            {
                throw new ArgumentNullException("deviceScanner");
            }

            lock (deviceScanner)
            {
                bool lastScannerStop;
                lock (_activeScanners)
                {
                    if (!_activeScanners.Remove(deviceScanner))
                    {
                        return false;
                    }
                    // Only removing the last active scanner tears down the shared scan.
                    lastScannerStop = (_activeScanners.Count == 0);
                }

                if (lastScannerStop)
                {
                    ManualResetEvent waiter = new ManualResetEvent(false);
                    // Dispose(WaitHandle) returns true when it stops the timer now, and it signals
                    // waiter once any running timer callbacks complete; the token is then
                    // cancelled to end the identify loop and any Parallel.ForEach in progress.
                    if (_scanTimer.Dispose(waiter))
                    {
                        _scanCancellationTokenSource.Cancel();
                        // The rest runs on a pool thread after waiter is signalled, so Stop
                        // returns without blocking.
                        ThreadPool.RegisterWaitForSingleObject(waiter, delegate
                        {
                            // Waits for any InternalScan still in flight and for the identify loop
                            // to exit before the token source is disposed and the shared tables
                            // are emptied.
                            _scanInternalLock.WaitOne();
                            _identifyEnded.WaitOne();
                            _scanCancellationTokenSource.Dispose();
                            _scanCancellationTokenSource = null;
                            // The locks nest in the order keep-alive ports, identify queue, then
                            // found devices.
                            lock (_keepAlivePorts)
                            {
                                lock (_identifyPorts)
                                {
                                    lock (_foundDevicesInternal)
                                    {
                                        _keepAlivePorts.Clear();
                                        // Each successful zero-wait takes one count and drops one
                                        // queued port, leaving both the semaphore and the queue
                                        // empty for the next start.
                                        while (_identifyPortsAvailable.Wait(0))
                                        {
                                            _identifyPorts.Dequeue();
                                        }
                                        _foundDevicesInternal.Clear();
                                    }
                                }
                            }
                            _scanInternalLock.Release();
                            // _scanLock is released last, so a pending Start proceeds only after
                            // the state is clear.
                            _scanLock.Release();
                        }, null, Timeout.Infinite, true);
                    }
                    else
                    {
                        // The timer was already disposed, so no callback will signal waiter and
                        // nothing is torn down here.
                        waiter.Dispose();
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Finds the first baud rate and communicator type pair that answers a ping, trying every
        /// type at one rate before moving to the next rate. I/O errors and timeouts move on to the
        /// next pair, while other exceptions, including cancellation, propagate.
        /// </summary>
        private static PortInfo Probe(string portName, CancellationToken cancellationToken)
        {
            //Open Port: First in stenden mode 19200 baud e-8-1 (NEO-7 LCD default values) and check if a device answers
            SerialStream serialStream = null;
            Communicator communicator = null;
            try
            {
                serialStream = SerialStream.OpenNew(portName, _baudRates[0], Parity.Even, 8, StopBits.One, Timeout.Infinite, _defaultTimeout);
                for (int j = 0; j < _baudRates.Length; j++)
                {
                    serialStream.BaudRate = _baudRates[j];
                    for (int i = 0; i < _communicatorTypes.Length; i++)
                    {
                        try
                        {
                            communicator = Communicator.OpenNew(_communicatorTypes[i], serialStream, true);
                            // Pings with zeros for the first two arguments and the scan timeout
                            // for the third, where KeepAlive passes the failure limit, the retry
                            // idle time and the response timeout.
                            communicator.Ping(0, 0, _defaultTimeout, cancellationToken);
                            break;
                        }
                        catch (System.IO.IOException)
                        {
                            communicator.Dispose();
                            communicator = null;
                        }
                        catch (TimeoutException)
                        {
                            communicator.Dispose();
                            communicator = null;
                        }
                    }
                    // A communicator that is still set means the inner loop broke on success, so
                    // the outer loop stops too.
                    if (communicator != null)
                    {
                        break;
                    }
                }
                if (communicator == null)
                {
                    // No pair answered; InternalScan traces this as a failed probe, and GetDevice
                    // passes it to its caller.
                    throw new TimeoutException();
                }

                // Records the port name and baud rate as the open stream reports them; the finally
                // block then closes the port, and later calls reopen it from these settings.
                return new PortInfo(communicator.Packetizer.SerialStream.PortName, communicator.Packetizer.SerialStream.BaudRate, communicator.GetType());
            }
            finally
            {
                if (communicator != null)
                {
                    communicator.Dispose();
                }
                if (serialStream != null)
                {
                    serialStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Tries each factory type whose supported communicator set contains the port's
        /// communicator type, in the order of _deviceFactoryTypes, and returns the first factory
        /// whose Identify succeeds.
        /// </summary>
        private static DeviceFactory Identify(PortInfo portInfo, CancellationToken cancellationToken)
        {
            if (portInfo == null)
            {
                throw new ArgumentNullException("portInfo");
            }

            DeviceFactory factory = null;
            for (int i = 0; i < _deviceFactoryTypes.Length; i++)
            {
                if (DeviceFactory.SupportedCommunicatorTypes.ContainsKey(_deviceFactoryTypes[i]))
                {
                    if (DeviceFactory.SupportedCommunicatorTypes[_deviceFactoryTypes[i]].Contains(portInfo.CommunicatorType))
                    {
                        try
                        {
                            factory = DeviceFactory.New(_deviceFactoryTypes[i], portInfo.PortName, portInfo.BaudRate, portInfo.CommunicatorType);
                            factory.Identify(cancellationToken);
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancellation and disposal end the search at once instead of moving
                            // on to the next factory type.
                            throw;
                        }
                        catch (ObjectDisposedException)
                        {
                            throw;
                        }
                        catch
                        {
                            // Any other failure clears factory, so if no later type succeeds the
                            // method ends in TimeoutException.
                            factory = null;
                            continue;
                        }
                        break;
                    }
                }
            }
            if (factory == null)
            {
                throw new TimeoutException();
            }

            return factory;
        }

        /// <summary>
        /// Reopens the port with the remembered settings and pings it; a success resets the failure
        /// count. It throws only once the port has crossed the failure limit, so InternalScan keeps
        /// a port listed through occasional busy results.
        /// </summary>
        private static void KeepAlive(PortInfo portInfo, CancellationToken cancellationToken)
        {
            if (portInfo == null)
            {
                throw new ArgumentNullException("portInfo");
            }

            SerialStream serialStream = null;
            Communicator communicator = null;
            try
            {
                serialStream = SerialStream.OpenNew(portInfo.PortName, portInfo.BaudRate, Parity.Even, 8, StopBits.One, Timeout.Infinite, Timeout.Infinite);
                communicator = Communicator.OpenNew(portInfo.CommunicatorType, serialStream, true);
                communicator.Ping(_defaultMaxFailures, communicator.RetryIdleTime, communicator.ResponseTimeout, cancellationToken);
                portInfo.Success();
            }
            catch (System.UnauthorizedAccessException)
            {
                //NOTE: port is busy/in use by another process
                if (portInfo.Fail()) throw;
            }
            catch (Exception ex)
            {
                // Any other error adds _defaultMaxFailures + 1 and fails the port at once. With a
                // limit of 3 the counter reaches at least 4, while a busy port, starting from
                // zero, needs four busy results in a row.
                if (portInfo.Fail(_defaultMaxFailures + 1))
                {
                    if (ex is ArgumentOutOfRangeException) //NOTE: when device is detached device.BaudRate, device.PortName, etc. will throw ArgumentOutOfRangeException
                    {
                        throw new ObjectDisposedException(null);
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
            finally
            {
                if (communicator != null)
                {
                    communicator.Dispose();
                }
                if (serialStream != null)
                {
                    serialStream.Dispose();
                }
            }
        }
        #endregion

        #region Task members

        /// <summary>
        /// The single consumer of _identifyPorts, running until the scan token is cancelled; Wait
        /// throws OperationCanceledException on cancellation, which ends the loop.
        /// </summary>
        private static void InternalScanIdentify()
        {
            using (ManualResetEventSlim scanDelayWaiter = new ManualResetEventSlim(false))
            {
                try
                {
                    while (!_scanCancellationTokenSource.IsCancellationRequested)
                    {
                        PortInfo portInfo = null;

                        //wait for queue not empty
                        _identifyPortsAvailable.Wait(_scanCancellationTokenSource.Token);

                        //dequeue head
                        lock (_identifyPorts)
                        {
                            portInfo = _identifyPorts.Dequeue();
                        }

                        DeviceFactory deviceFactory = null;
                        // Skips ports that KeepAlive has failed since they were queued.
                        if (!portInfo.Failed)
                        {
                            //identify it
                            try
                            {
                                deviceFactory = Identify(portInfo, _scanCancellationTokenSource.Token);
                                lock (_foundDevicesInternal)
                                {
                                    // Indexer assignment replaces an earlier factory for the same
                                    // port instead of throwing.
                                    _foundDevicesInternal[deviceFactory.PortName] = deviceFactory;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Unlisted so that a later pass probes and queues the port again.
                                lock (_keepAlivePorts)
                                {
                                    PortInfo listed;
                                    // Removes the entry only if it is still this very instance,
                                    // since == here is reference equality, so a newer PortInfo
                                    // probed for the same port in the meantime stays listed.
                                    if (_keepAlivePorts.TryGetValue(portInfo.PortName, out listed) && listed == portInfo)
                                    {
                                        _keepAlivePorts.Remove(portInfo.PortName);
                                    }
                                }
                                TraceSources.Session.TraceEvent(
                                    TraceEventType.Warning,
                                    (int)SessionTraceId.ScanIdentifyFailed,
                                    Resources.Session_Trace_IdentifyFailed,
                                    portInfo.PortName, ex.Message
                                );
                            }

                            //in case of success notify users
                            if (deviceFactory != null)
                            {
                                TraceSources.Session.TraceEvent(
                                    TraceEventType.Information,
                                    (int)SessionTraceId.ScanFound,
                                    Resources.Session_Trace_ScanFound,
                                    deviceFactory.PortName, deviceFactory.CommProtocolVersion, deviceFactory.DeviceType, deviceFactory.DeviceGroup, deviceFactory.FirmwareVersion
                                );

                                lock (_activeScanners)
                                {
                                    // TryEnter skips any scanner whose monitor is held, such as
                                    // one inside Start or Stop; waiting here while holding
                                    // _activeScanners could deadlock with Start, which takes the
                                    // two locks in the opposite order.
                                    foreach (DeviceScanner activeScanner in _activeScanners)
                                    {
                                        if (Monitor.TryEnter(activeScanner))
                                        {
                                            try
                                            {
                                                activeScanner.OnFound(deviceFactory);
                                            }
                                            finally
                                            {
                                                Monitor.Exit(activeScanner);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    //Just ignore it...
                }
                catch (Exception)
                {
                    //Ignore all others exceptions too
                }
                finally
                {
                    // Signals Stop's teardown that the loop has ended, whatever the exit path;
                    // only after this does teardown dispose the token source that the loop reads.
                    _identifyEnded.Set();
                }
            }
        }

        /// <summary>
        /// One timer tick: lists the ports, then in parallel pings known ports and probes new ones,
        /// queuing answers for InternalScanIdentify and reporting losses to every active scanner.
        /// </summary>
        private static void InternalScan()
        {
            // Non-blocking, so if the previous tick is still running or teardown holds the lock,
            // this tick is skipped with a warning.
            if (!_scanInternalLock.WaitOne(0))
            {
                TraceSources.Session.TraceEvent(
                    TraceEventType.Warning,
                    (int)SessionTraceId.ScanPending,
                    Resources.Session_Trace_ScanPending
                );
                return;
            }
            try
            {
                string[] filteredPortNames;
                lock (_keepAlivePorts)
                {
                    // Keep-alive ports are included even when they are gone from the system list,
                    // so a vanished port is still pinged and can fail and be reported lost.
                    filteredPortNames = _keepAlivePorts.Keys//1 - All devices in _keepAlivePorts
                                            .Union(//must be unioned with
                                                SerialStream
                                                .GetPortNames()//2 - All present serial ports
                                                .Except(//except
                                                    _excludedPortNames, StringComparer.OrdinalIgnoreCase//3 - Any with excluded names
                                                )
                                            ).ToArray();
                }

                TraceSources.Session.TraceEvent(
                    TraceEventType.Information,
                    (int)SessionTraceId.ScanProbe,
                    Resources.Session_Trace_ScanProbe,
                    String.Join(", ", filteredPortNames)
                );

                // Runs at most _defaultThreads ports at once; cancellation from Stop surfaces as
                // OperationCanceledException and is caught below.
                Parallel.ForEach(filteredPortNames, _scanOptions, delegate(string portName)
                {
                    TraceSources.Session.TraceEvent(
                        TraceEventType.Verbose,
                        (int)SessionTraceId.ScanDetails,
                        Resources.Session_Trace_ScanProbe,
                        portName
                    );

                    //search internal port list
                    PortInfo portInfo;
                    lock (_keepAlivePorts)
                    {
                        _keepAlivePorts.TryGetValue(portName, out portInfo);
                    }

                    //if internal port list has it, then it is alive: keep it alive!
                    if (portInfo != null)
                    {
                        // Skips this port, instead of pinging it twice, when another thread
                        // already holds its PortInfo monitor.
                        if (Monitor.TryEnter(portInfo))
                        {
                            try
                            {
                                KeepAlive(portInfo, _scanOptions.CancellationToken);
                            }
                            catch (Exception ex)
                            {
                                TraceSources.Session.TraceEvent(
                                    TraceEventType.Information,
                                    (int)SessionTraceId.ScanProbeFailed,
                                    Resources.Session_Trace_ScanProbeFailed,
                                    portName, ex.Message
                                );

                                //devices are unlisted on fails
                                lock (_keepAlivePorts)
                                {
                                    // KeepAlive throws only after the failure limit, so removing
                                    // the entry here means the port is probed afresh on a later
                                    // tick.
                                    _keepAlivePorts.Remove(portInfo.PortName);
                                }
                                TraceSources.Session.TraceEvent(
                                    TraceEventType.Verbose,
                                    (int)SessionTraceId.ScanLostInternal,
                                    Resources.Session_Trace_ScanLostInternal,
                                    portInfo.PortName
                                );
                                DeviceFactory lostDevice = null;
                                lock (_foundDevicesInternal)
                                {
                                    // Only ports that were also identified produce a Lost
                                    // notification; a port that was probed but not identified is
                                    // just unlisted.
                                    if (_foundDevicesInternal.TryGetValue(portInfo.PortName, out lostDevice))
                                    {
                                        _foundDevicesInternal.Remove(portInfo.PortName);
                                    }
                                }
                                if (lostDevice != null)
                                {
                                    TraceSources.Session.TraceEvent(
                                        TraceEventType.Information,
                                        (int)SessionTraceId.ScanLost,
                                        Resources.Session_Trace_ScanLost,
                                        lostDevice.PortName, lostDevice.CommProtocolVersion, lostDevice.DeviceType, lostDevice.DeviceGroup,
                                        lostDevice.FirmwareVersion
                                    );

                                    //notify users that device is lost
                                    lock (_activeScanners)
                                    {
                                        foreach (DeviceScanner activeScanner in _activeScanners)
                                        {
                                            // Same TryEnter rule as in InternalScanIdentify:
                                            // scanners busy in Start or Stop are skipped.
                                            if (Monitor.TryEnter(activeScanner))
                                            {
                                                try
                                                {
                                                    activeScanner.OnLost(lostDevice);
                                                }
                                                finally
                                                {
                                                    Monitor.Exit(activeScanner);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                Monitor.Exit(portInfo);
                            }
                        }
                    }
                    else
                    {
                        //if internal port list doesn't have it, then it is a new port: probe&identify!
                        try
                        {
                            // Probe failures are only traced; the port stays unlisted and is
                            // probed again on the next tick.
                            portInfo = Probe(portName, _scanOptions.CancellationToken);
                            lock (_keepAlivePorts)
                            {
                                // Stored under the name the stream reported, which is the key that
                                // later ticks and the identify loop use.
                                _keepAlivePorts[portInfo.PortName] = portInfo;
                            }
                            TraceSources.Session.TraceEvent(
                                TraceEventType.Verbose,
                                (int)SessionTraceId.ScanFoundInternal,
                                Resources.Session_Trace_ScanFoundInternal,
                                portInfo.PortName, portInfo.BaudRate, portInfo.CommunicatorType
                            );
                            lock (_identifyPorts)
                            {
                                // Enqueue and Release happen together under the queue lock, so
                                // teardown's drain loop removes exactly as many items as were
                                // counted.
                                _identifyPorts.Enqueue(portInfo);
                                _identifyPortsAvailable.Release();
                            }
                        }
                        catch (Exception ex)
                        {
                            TraceSources.Session.TraceEvent(
                                TraceEventType.Verbose,
                                (int)SessionTraceId.ScanProbeFailed,
                                Resources.Session_Trace_ScanProbeFailed,
                                portName, ex.Message
                            );
                        }
                    }
                });
            }
            catch (OperationCanceledException)
            {
                //Just ignore it...
            }
            catch (Exception)
            {
                //Ignore all others exceptions too
            }
            finally
            {
                // Released on every path, so the next tick and teardown can acquire it.
                _scanInternalLock.Release();
            }
        }
        #endregion

        #region Constructor

        public DeviceScanner()
        {
            // The instance must be constructed on the thread whose synchronization context should
            // receive the events.
            _asyncOp = AsyncOperationManager.CreateOperation(null);
        }
        #endregion

        #region Static constructor and destructor

        /// <summary>
        /// Loads all settings and type tables once; nothing here is reassigned afterwards, so every
        /// scanner and every GetDevice call share them.
        /// </summary>
        static DeviceScanner()
        {
            _defaultThreads = Properties.Session.Default.ScanMaxThreads;
            _defaultInterval = Properties.Session.Default.ScanInterval;
            _defaultTimeout = Properties.Session.Default.ScanTimeout;
            _defaultMaxFailures = Properties.Session.Default.ScanMaxFailures;
            // Splitting on ';' with RemoveEmptyEntries turns an empty setting into an empty list.
            _excludedPortNames = Properties.Session.Default.ScanExcludedPortNames.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            _baudRates = new int[] { 19200 };
            _keepAlivePorts = new SortedDictionary<string, PortInfo>(StringComparer.OrdinalIgnoreCase);
            _identifyPorts = new Queue<PortInfo>();
            _foundDevicesInternal = new SortedDictionary<string, DeviceFactory>(StringComparer.OrdinalIgnoreCase);
            _activeScanners = new HashSet<DeviceScanner>();
            _identifyPortsAvailable = new SemaphoreSlim(0);
            _identifyEnded = new ManualResetEvent(false);
            _scanInternalLock = new Semaphore(1, 1);
            _scanLock = new Semaphore(1, 1);
            // Factory types are the keys of SupportedCommunicatorTypes; communicator types are the
            // union of its values without duplicates, in the order the HashSet enumerates them,
            // which is the order Probe tries them.
            _deviceFactoryTypes = DeviceFactory.SupportedCommunicatorTypes.Keys.ToArray();
            HashSet<Type> communicatorTypes = new HashSet<Type>();
            foreach (HashSet<Type> commTypes in DeviceFactory.SupportedCommunicatorTypes.Values)
            {
                communicatorTypes.UnionWith(commTypes);
            }
            _communicatorTypes = communicatorTypes.ToArray();
        }
        #endregion
    }
}
