/*
 * Runs one background DFU scan that all started scanner instances share. When the number of active
 * scanners goes from zero to one, the scan takes _scanLock, creates a cancellation source, starts
 * InternalScanIdentify on a pool thread and subscribes to device arrival and removal events. That
 * thread first queues the paths of DFU interfaces already present, then identifies each queued
 * path, including those queued by arrival events, into the static _foundDevicesInternal and calls
 * OnFound on every active scanner it can lock. Each instance keeps its own _foundDevices and posts
 * Found, Lost and Stopped through its AsyncOperation. When the last scanner stops, the scan is
 * cancelled, and a pool work item clears the shared state and releases _scanLock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.Properties;
using Zalrelio.Threading;
using Zalrelio.Win32;

namespace Zalrelio.RALVEREL.Core.DFU
{
    /// <summary>Scans DFU devices.</summary>
    /// <remarks>Instances of the scanner can be started and stopped separately, but the actual background operation is shared between all scanners.</remarks>
    public sealed class DfuDeviceScanner : IDisposable
    {
        /// <summary>Occurs when a device was detected.</summary>
        /// <remarks>The <see cref="Found"/> event is raised through the synchronization context of the thread that created the scanner.</remarks>
        public event EventHandler<DfuDeviceScannerEventArgs> Found;

        /// <summary>Occurs when a device is lost.</summary>
        /// <remarks>The <see cref="Lost"/> event is raised through the synchronization context of the thread that created the scanner.</remarks>
        public event EventHandler<DfuDeviceScannerEventArgs> Lost;

        /// <summary>Occurs when the scanner is stopped.</summary>
        public event EventHandler Stopped;

        /// <summary>Gets a value indicating whether the scanner is busy.</summary>
        /// <value><see langword="true"/> if the scanner is busy; otherwise, <see langword="false"/>.</value>
        public bool IsBusy
        {
            get
            {
                // Membership in the static active set is what Start adds and Stop removes, so this
                // is true between a successful Start and the matching Stop.
                lock (_activeScanners)
                    return _activeScanners.Contains(this);
            }
        }

        /// <summary>Gets the list of found <see cref="DfuDevice">DFU</see> devices.</summary>
        /// <value>Returns a list of found devices.</value>
        /// <remarks>The list of devices that is returned through the <see cref="Devices"/> property defines a snapshot; it can be changed during the getter operation of <see cref="Devices"/>.</remarks>
        public IList<DfuDeviceFactory> Devices
        {
            get
            {
                // The copy is made under the lock so callers can enumerate it while the scan
                // thread changes the dictionary; values come out in case-insensitive ordinal order
                // of device path.
                lock (_foundDevices)
                    return _foundDevices.Values.ToList().AsReadOnly();
            }
        }

        /// <summary>
        /// Per-scanner view keyed by device path, so paths that differ only in letter case count as
        /// one device.
        /// </summary>
        private readonly SortedDictionary<string, DfuDeviceFactory> _foundDevices = new SortedDictionary<string, DfuDeviceFactory>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Each Enqueue is paired with one Release of _identifyDevicePathsAvailable under this
        /// queue's lock, so the semaphore count equals the queue length; the scan loop and the stop
        /// cleanup both depend on that.
        /// </summary>
        private static readonly Queue<string> _identifyDevicePaths = new Queue<string>();
        /// <summary>
        /// Devices identified in the current scan session; used to replay them to scanners that
        /// start later, and to find the device when a removal event arrives.
        /// </summary>
        private static readonly SortedDictionary<string, DfuDeviceFactory> _foundDevicesInternal = new SortedDictionary<string, DfuDeviceFactory>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Also serves as the lock for start/stop decisions and for notifying scanners.
        /// </summary>
        private static readonly HashSet<DfuDeviceScanner> _activeScanners = new HashSet<DfuDeviceScanner>();
        private static readonly SemaphoreSlim _identifyDevicePathsAvailable = new SemaphoreSlim(0);
        /// <summary>
        /// Set whenever InternalScanIdentify exits; the stop cleanup waits on it before it disposes
        /// the token source.
        /// </summary>
        private static readonly ManualResetEvent _identifyEnded = new ManualResetEvent(false);
        /// <summary>
        /// A Semaphore rather than a monitor, because it is taken in Start but released by a pool
        /// thread after Stop; a new session waits here until the previous cleanup finishes.
        /// </summary>
        private static readonly Semaphore _scanLock = new Semaphore(1, 1);
        /// <summary>
        /// Created per scan session and set to null after cleanup.
        /// </summary>
        private static CancellationTokenSource _scanCancellationTokenSource;

        /// <summary>
        /// Captures the synchronization context current at construction; posted event handlers run
        /// there.
        /// </summary>
        private readonly AsyncOperation _asyncOp;

        private static void DeviceEvents_DeviceArrival(object sender, DeviceChangeEventArgs e)
        {
            // Only interface names ending in the DFU interface GUID in braced format are handled.
            if (e.Name == null || !e.Name.EndsWith(DfuDevice.GuidDevInterfaceDfu.ToString("B"), StringComparison.OrdinalIgnoreCase))
                return;
            TraceSources.Session.TraceEvent(TraceEventType.Verbose, 443, Resources.Session_Trace_DfuScanFoundInternal, e.Name);
            // Enqueue and Release happen under the same lock, so a dequeue after a successful Wait
            // always finds an item.
            lock (_identifyDevicePaths)
            {
                _identifyDevicePaths.Enqueue(e.Name);
                _identifyDevicePathsAvailable.Release();
            }
        }

        private static void DeviceEvents_DeviceRemoveComplete(object sender, DeviceChangeEventArgs e)
        {
            if (e.Name == null || !e.Name.EndsWith(DfuDevice.GuidDevInterfaceDfu.ToString("B"), StringComparison.OrdinalIgnoreCase))
                return;
            TraceSources.Session.TraceEvent(TraceEventType.Verbose, 444, Resources.Session_Trace_DfuScanLostInternal, e.Name);
            DfuDeviceFactory device = null;
            lock (_foundDevicesInternal)
            {
                // The device is removed from the shared registry first, and scanners are notified
                // outside that lock.
                if (_foundDevicesInternal.TryGetValue(e.Name, out device))
                    _foundDevicesInternal.Remove(e.Name);
            }

            if (device != null)
            {
                TraceSources.Session.TraceEvent(TraceEventType.Information, 445, Resources.Session_Trace_DfuScanLost, device.Product, device.Manufacturer, device.SerialNumber, device.DevicePath);
                // Start and Stop lock the scanner and then the active set, while this thread holds
                // the active set and then tries the scanner; TryEnter avoids a deadlock from that
                // opposite order by skipping a scanner that is busy rather than waiting.
                lock (_activeScanners)
                    foreach (var scanner in _activeScanners)
                        if (Monitor.TryEnter(scanner))
                            try { scanner.OnLost(device); }
                            finally { Monitor.Exit(scanner); }
            }
        }
        private static void InternalScanIdentify()
        {
            try
            {
                // first queue the devices that are already present ...
                {
                    var classGuid = DfuDevice.GuidDevInterfaceDfu;
                    // A zero handle skips the enumeration and goes straight to the main loop.
                    var deviceInfoSet = NativeMethods.SetupDiGetClassDevs(ref classGuid, null, IntPtr.Zero, NativeMethods.DigcfFlags.PRESENT | NativeMethods.DigcfFlags.DEVICEINTERFACE);
                    if (deviceInfoSet != IntPtr.Zero)
                    {
                        var deviceInterfaceData = new NativeMethods.SpDeviceInterfaceData() { cbSize = (uint)Marshal.SizeOf(typeof(NativeMethods.SpDeviceInterfaceData)) };
                        // Enumerates interfaces by index until the API returns false or
                        // cancellation is requested.
                        for (uint memberIndex = 0; NativeMethods.SetupDiEnumDeviceInterfaces(deviceInfoSet, IntPtr.Zero, ref classGuid, memberIndex, ref deviceInterfaceData) && !_scanCancellationTokenSource.IsCancellationRequested; memberIndex++)
                        {
                            var deviceInterfaceDetailData = new NativeMethods.SpDeviceInterfaceDetailData() { cbSize = (uint)Math.Max(Marshal.SizeOf(typeof(NativeMethods.SpDeviceInterfaceDetailData)), IntPtr.Size) };
                            var deviceInfoData = new NativeMethods.SpDevInfoData() { cbSize = (uint)Marshal.SizeOf(typeof(NativeMethods.SpDevInfoData)) };

                            {
                                // The first call passes no buffer and only reports the size
                                // needed; continuing on success or on an insufficient-buffer
                                // error.
                                uint requiredSize = 0; // length in bytes
                                // the below call normally fails but it gives the required buffer size
                                if (NativeMethods.SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref deviceInterfaceData, IntPtr.Zero, 0, out requiredSize, IntPtr.Zero) || Marshal.GetLastWin32Error() == NativeMethods.ErrorInsufficientBuffer)
                                {
                                    string devicePath = null;
                                    // The header struct is copied to the start of the buffer so
                                    // the API sees a valid cbSize.
                                    var ptrInfo = Marshal.AllocHGlobal((int)requiredSize);
                                    Marshal.StructureToPtr(deviceInterfaceDetailData, ptrInfo, false);
                                    // On success the path is read as a string starting at the
                                    // devicePath field's offset within the buffer.
                                    if (NativeMethods.SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref deviceInterfaceData, ptrInfo, requiredSize, IntPtr.Zero, ref deviceInfoData))
                                        devicePath = Marshal.PtrToStringAuto(ptrInfo + (int)Marshal.OffsetOf(typeof(NativeMethods.SpDeviceInterfaceDetailData), "devicePath"));
                                    // Freed whether or not the detail call succeeded.
                                    Marshal.FreeHGlobal(ptrInfo);
                                    // queue the device for identification
                                    if (devicePath != null)
                                        lock (_identifyDevicePaths)
                                        {
                                            _identifyDevicePaths.Enqueue(devicePath);
                                            _identifyDevicePathsAvailable.Release();
                                        }
                                }
                            }
                        }
                        // Released after enumeration; the queued paths are plain strings and do
                        // not depend on it.
                        NativeMethods.SetupDiDestroyDeviceInfoList(deviceInfoSet);
                    }
                }

                // then start the main loop that identifies the queued devices
                while (!_scanCancellationTokenSource.IsCancellationRequested)
                {
                    string devicePath = null;
                    // Blocks until a path is queued; cancellation throws
                    // OperationCanceledException, which ends the loop through the catch below.
                    _identifyDevicePathsAvailable.Wait(_scanCancellationTokenSource.Token);
                    // After a successful wait the queue holds at least one path.
                    lock (_identifyDevicePaths)
                        devicePath = _identifyDevicePaths.Dequeue();

                    DfuDeviceFactory device = null;
                    try
                    {
                        // identify the device through a factory
                        device = new DfuDeviceFactory(devicePath);
                        // If construction or Identify throws, the path is traced and dropped with
                        // no retry.
                        device.Identify();
                        // Keyed by the factory's DevicePath, so identifying the same path again
                        // overwrites the entry.
                        lock (_foundDevicesInternal)
                            _foundDevicesInternal[device.DevicePath] = device;
                    }
                    catch (Exception exc)
                    {
                        TraceSources.Session.TraceEvent(TraceEventType.Warning, 446, Resources.Session_Trace_DfuIdentifyFailed, devicePath, exc.Message);
                        device = null;
                    }

                    if (device != null)
                    {
                        TraceSources.Session.TraceEvent(TraceEventType.Information, 447, Resources.Session_Trace_DfuScanFound, device.Product, device.Manufacturer, device.SerialNumber, device.VendorID, device.ProductID, device.DeviceVersion, device.DfuVersion, device.DevicePath);
                        // Same TryEnter pattern as for removals; a skipped scanner can still
                        // receive the device later through the replay in Start.
                        lock (_activeScanners)
                            foreach (var scanner in _activeScanners)
                                if (Monitor.TryEnter(scanner))
                                    try { scanner.OnFound(device); }
                                    finally { Monitor.Exit(scanner); }
                    }
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                // Signalled on every exit, including exceptions, so the stop cleanup can go on.
                _identifyEnded.Set();
            }
        }

        /// <summary>
        /// Start's replay and the scan thread can both report the same device; only the first
        /// report adds it and raises Found.
        /// </summary>
        private void OnFound(DfuDeviceFactory device)
        {
            var found = false;
            lock (_foundDevices)
            {
                if (!_foundDevices.ContainsKey(device.DevicePath))
                {
                    _foundDevices.Add(device.DevicePath, device);
                    found = true;
                }
            }

            // The handler is read again when the posted callback runs, so a handler removed in
            // between is not called.
            if (Found != null && found)
                _asyncOp.Post(dev => Found?.Invoke(this, new DfuDeviceScannerEventArgs((DfuDeviceFactory)dev)), device);
        }

        /// <summary>
        /// Lost is raised only for devices this scanner had reported as found.
        /// </summary>
        private void OnLost(DfuDeviceFactory device)
        {
            bool lost;
            lock (_foundDevices)
                lost = _foundDevices.Remove(device.DevicePath);

            if (Lost != null && lost)
                _asyncOp.Post(dev => Lost?.Invoke(this, new DfuDeviceScannerEventArgs((DfuDeviceFactory)dev)), device);
        }

        /// <summary>Initializes a new device scanner.</summary>
        public DfuDeviceScanner()
        {
            // The operation binds to the creating thread's synchronization context, or to the
            // thread pool if there is none.
            _asyncOp = AsyncOperationManager.CreateOperation(null);
        }

        /// <summary>Starts scanning for USB devices.</summary>
        public void Start()
        {
            Start(this);
        }
        /// <summary>
        /// Throws InvalidOperationException if the scanner is already started.
        /// </summary>
        private static void Start(DfuDeviceScanner deviceScanner)
        {
            if (deviceScanner == null)
                throw new ArgumentNullException(nameof(deviceScanner));
            lock (deviceScanner)
            {
                var firstScanner = false;
                lock (_activeScanners)
                {
                    if (!_activeScanners.Add(deviceScanner))
                        throw new InvalidOperationException();
                    // Only the change from zero to one active scanner starts the shared scan.
                    firstScanner = _activeScanners.Count == 1;
                }

                if (firstScanner)
                {
                    // Blocks until the previous session's cleanup releases the semaphore.
                    _scanLock.WaitOne();
                    try
                    {
                        _scanCancellationTokenSource = new CancellationTokenSource();
                        _identifyEnded.Reset();
                        AggressiveThreadPool.Start(unused => InternalScanIdentify(), ThreadPriority.Normal);
                        DeviceEvents.DeviceArrival += DeviceEvents_DeviceArrival;
                        DeviceEvents.DeviceRemoveComplete += DeviceEvents_DeviceRemoveComplete;
                    }
                    catch
                    {
                        // Released on failure so that a later first Start does not block forever.
                        _scanLock.Release();
                        throw;
                    }
                }

                // Replays devices an already running scan has identified, so a scanner that starts
                // late also sees them.
                lock (_foundDevicesInternal)
                    foreach (var device in _foundDevicesInternal)
                        deviceScanner.OnFound(device.Value);
            }
        }

        /// <summary>Stops the device scanner.</summary>
        public void Stop()
        {
            // Stop returns false if this scanner was not active; in that case nothing is cleared
            // and Stopped is not raised.
            if (Stop(this))
            {
                lock (_foundDevices)
                    _foundDevices.Clear();

                if (Stopped != null)
                    _asyncOp.Post(unused => Stopped?.Invoke(this, EventArgs.Empty), null);
            }
        }
        private static bool Stop(DfuDeviceScanner deviceScanner)
        {
            if (deviceScanner == null)
                throw new ArgumentNullException(nameof(deviceScanner));
            lock (deviceScanner)
            {
                var lastScanner = false;
                lock (_activeScanners)
                {
                    if (!_activeScanners.Remove(deviceScanner))
                        return false;
                    // Only the change to zero active scanners tears the shared scan down.
                    lastScanner = _activeScanners.Count == 0;
                }

                if (lastScanner)
                {
                    // Cancelling wakes the blocked Wait in the scan loop.
                    _scanCancellationTokenSource.Cancel();
                    DeviceEvents.DeviceArrival -= DeviceEvents_DeviceArrival;
                    DeviceEvents.DeviceRemoveComplete -= DeviceEvents_DeviceRemoveComplete;
                    // on a separate thread so it won't block any current events
                    ThreadPool.QueueUserWorkItem(unused =>
                    {
                        // Waits until the loop has exited before the token source it reads is
                        // disposed.
                        _identifyEnded.WaitOne();
                        _scanCancellationTokenSource.Dispose();
                        _scanCancellationTokenSource = null;
                        lock (_identifyDevicePaths)
                            lock (_foundDevicesInternal)
                            {
                                // Drains the semaphore and queue in step: with three paths left,
                                // the count is three, so three zero-timeout Waits succeed and
                                // three Dequeues empty the queue.
                                while (_identifyDevicePathsAvailable.Wait(0))
                                    _identifyDevicePaths.Dequeue();
                                _foundDevicesInternal.Clear();
                            }
                        // Allows the next first Start to create a new session.
                        _scanLock.Release();
                    });
                }
                return true;
            }
        }

        /// <summary>Stops the scanner and releases its resources.</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stop does nothing for a scanner that is not active; any exception from
                // OperationCompleted, such as on a second Dispose, is swallowed.
                Stop();
                try { _asyncOp.OperationCompleted(); }
                catch { }
            }
        }
    }
}
