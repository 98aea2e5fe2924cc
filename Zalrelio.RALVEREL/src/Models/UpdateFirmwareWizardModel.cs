/*
 * Drives a firmware-update wizard for one active device. It asks that device to enter DFU mode and
 * watches a DFU scanner for the matching DFU device. It then connects to a selected DFU device and
 * either flashes a file or leaves DFU mode. Afterwards it scans for the normal device again,
 * reopens it, restores its settings from the active device and adds it to the shared device list.
 * Each long step is started by a public method and ends by raising a completion event, while
 * progress is shown through properties that raise PropertyChanged. One `_pending` token, read and
 * written under `lock(this)`, marks the current reconnect, leave or update operation, and
 * callbacks carrying any other token are dropped.
 */
using Zalrelio.RALVEREL.Core.DFU;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Owns the DFU scanner, any reconnect scanner, the connected DFU device and the reconnected
    /// device, and disposes them in Dispose. Only code in the same assembly can construct it, and
    /// it must be given the shared device collection.
    /// </summary>
    public sealed class UpdateFirmwareWizardModel : INotifyPropertyChanged, IDisposable
    {
        #region Properties
        /// <summary>
        /// Set once by the constructor and may be null; EnterDfuMode, ReconnectAsync and
        /// RestoreAsync throw InvalidOperationException when it is.
        /// </summary>
        public DeviceViewModel ActiveDevice
        {
            get { return _activeDevice; }
        }

        /// <summary>
        /// Filled by Device_CreateCompleted once the device is found again. ReconnectAsync clears
        /// it and disposes the old instance; Add clears it without disposing, because the instance
        /// moves into a new view model.
        /// </summary>
        public DeviceModel ReconnectedDevice
        {
            get { return _reconnectedDevice; }
            private set
            {
                if (_reconnectedDevice != value)
                {
                    _reconnectedDevice = value;
                    OnPropertyChanged("ReconnectedDevice");
                }
            }
        }

        /// <summary>
        /// The view model that Add built around the reconnected device and put into the shared
        /// collection.
        /// </summary>
        public DeviceViewModel AddedDevice
        {
            get { return _addedDevice; }
            private set
            {
                if (_addedDevice != value)
                {
					_addedDevice = value;
					OnPropertyChanged("AddedDevice");
                }
            }
        }

        /// <summary>
        /// Set by the UI or automatically by DfuScanner_Found. ConnectDfu consumes it and then
        /// clears the field. The equality check runs outside the lock and only the store is locked.
        /// </summary>
        public DfuDeviceFactory SelectedDfuDevice
        {
            get { return _selectedDfuDevice; }
            set
            {
                if (_selectedDfuDevice != value)
                {
                    lock (this)
                        _selectedDfuDevice = value;
                    OnPropertyChanged("SelectedDfuDevice");
                }
            }
        }

        /// <summary>
        /// Created by ConnectDfu. It stays set after a firmware update completes, and is cleared
        /// only when leaving DFU mode completes, after that handler has disposed it.
        /// </summary>
        public DfuDevice ConnectedDfuDevice
        {
            get { return _connectedDfuDevice; }
            private set
            {
                if (_connectedDfuDevice != value)
                {
                    _connectedDfuDevice = value;
                    OnPropertyChanged("ConnectedDfuDevice");
                }
            }
        }

        /// <summary>
        /// Starts at 2 and goes down by one on each RestoreAsync call; this class only reports the
        /// value and never compares it.
        /// </summary>
        private int _retries = 2;
        public int Retries
        {
            get { return _retries; }
            private set
            {
                if (_retries != value)
                {
                    _retries = value;
                    OnPropertyChanged("Retries");
                }
            }
        }

        /// <summary>
        /// Creates the read-only wrapper on first access and returns that same object afterwards,
        /// so the sort added to its default view in the constructor still applies when the UI binds
        /// to it.
        /// </summary>
        public IList<DfuDeviceFactory> AvailableDfuDevices
        {
            get
            {
                if (_readOnlyAvailableDfuDevices == null)
                    _readOnlyAvailableDfuDevices = new ReadOnlyObservableCollection<DfuDeviceFactory>(_availableDfuDevices);
                return _readOnlyAvailableDfuDevices;
            }
        }
        /// <summary>
        /// Path handed to the DFU device by UpdateFirmwareAsync.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                if (_fileName != value)
                {
                    _fileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }

        /// <summary>
        /// Percentage from whichever DFU operation is current; both LeaveDfuModeAsync and
        /// UpdateFirmwareAsync reset it to 0 when they start.
        /// </summary>
        public int Progress
        {
            get { return _progress; }
            private set
            {
                if (_progress != value)
                {
                    _progress = value;
                    OnPropertyChanged("Progress");
                }
            }
        }

        public int Alternate
        {
            get { return _alternate; }
            private set
            {
                if (_alternate != value)
                {
                    _alternate = value;
                    OnPropertyChanged("Alternate");
                }
            }
        }

        public string AlternateName
        {
            get { return _alternateName; }
            private set
            {
                if (_alternateName != value)
                {
                    _alternateName = value;
                    OnPropertyChanged("AlternateName");
                }
            }
        }

        public int TotalAlternates
        {
            get { return _totalAlternates; }
            private set
            {
                if (_totalAlternates != value)
                {
                    _totalAlternates = value;
                    OnPropertyChanged("TotalAlternates");
                }
            }
        }

        /// <summary>
        /// Set to Erase when an update starts; after that, each accepted update progress event
        /// replaces it.
        /// </summary>
        public DfuDevice.StDfuOperation Operation
        {
            get { return _operation; }
            private set
            {
                if (_operation != value)
                {
                    _operation = value;
                    OnPropertyChanged("Operation");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Subscribes before calling EnterDfu so the reply cannot arrive before the handler is
        /// attached. The handler stores the reported ID, which DfuScanner_Found later uses to
        /// select the DFU device automatically.
        /// </summary>
        public void EnterDfuMode()
        {
            lock (this)
            {
                if (_activeDevice == null)
                    throw new InvalidOperationException();

                _activeDevice.Dfu += ActiveDevice_Dfu;
                _activeDevice.EnterDfu();
            }
        }
        /// <summary>
        /// Creates the DFU device from the selected factory and clears the selection in the same
        /// lock. It writes the field directly, so the PropertyChanged for SelectedDfuDevice is
        /// raised by hand after the lock is released.
        /// </summary>
        public void ConnectDfu()
        {
            lock (this)
            {
                if (_selectedDfuDevice == null)
                    throw new InvalidOperationException();

                ConnectedDfuDevice = _selectedDfuDevice.Create();
                _selectedDfuDevice = null;
            }
            OnPropertyChanged("SelectedDfuDevice");
        }
        /// <summary>
        /// Throws if there is no active device or a reconnect scan is already running. Any earlier
        /// reconnected device is removed under the lock but disposed after it. Scanner_Found then
        /// waits for a device with the active device's port name and type.
        /// </summary>
        public void ReconnectAsync()
        {
            DeviceModel reconnectedDevice = null;
            lock (this)
            {
                if (_activeDevice == null || _scanner != null)
                    throw new InvalidOperationException();

                if (_reconnectedDevice != null)
                {
                    reconnectedDevice = _reconnectedDevice;
                    ReconnectedDevice = null;
                }

                _scanner = new DeviceScanner();
            }

            if (reconnectedDevice != null) reconnectedDevice.Dispose();

            _scanner.Found += Scanner_Found;
            _scanner.Start();
        }
        /// <summary>
        /// Starts a three-stage restore run by StateChanged handlers: wait until ready and set the
        /// application type, then copy and commit the parameters, then report RestoreCompleted.
        /// Each handler is also called directly, so a device already in the awaited state moves on
        /// without waiting for an event.
        /// </summary>
        public void RestoreAsync()
        {
            lock (this)
            {
                if (_activeDevice == null || _reconnectedDevice == null)
                    throw new InvalidOperationException();
            }

            Retries--;

            _reconnectedDevice.StateChanged += Device_StateChanged1;
            Device_StateChanged1(_reconnectedDevice, EventArgs.Empty);
        }
        /// <summary>
        /// Takes the reconnected device out under the lock, wraps it in a new view model, adds that
        /// to the shared collection and makes it the current item of the collection's default view.
        /// Throws when nothing has been reconnected.
        /// </summary>
        public void Add()
        {
            DeviceModel reconnectedDevice;
            lock (this)
            {
                if (_reconnectedDevice == null)
                    throw new InvalidOperationException();
                reconnectedDevice = _reconnectedDevice;
            }

            ReconnectedDevice = null;

            DeviceViewModel reconnectedDeviceViewModel;
            reconnectedDeviceViewModel = new DeviceViewModel(reconnectedDevice, null);
            AddedDevice = reconnectedDeviceViewModel;

            _devices.Add(reconnectedDeviceViewModel);
            CollectionViewSource.GetDefaultView(_devices).MoveCurrentTo(reconnectedDeviceViewModel);
        }
        /// <summary>
        /// Claiming `_pending` under the lock means only one reconnect, leave or update can be in
        /// progress; a second call throws. A synchronous exception goes through the normal
        /// completed handler, so unsubscribing, disposing and the LeaveDfuModeCompleted event
        /// happen just as for an asynchronous failure.
        /// </summary>
        public void LeaveDfuModeAsync()
        {
            lock (this)
            {
                if (_connectedDfuDevice == null || _pending != null)
                    throw new InvalidOperationException();

                _pending = new object();
            }

            Progress = 0;
            _connectedDfuDevice.LeaveDfuModeProgress += ConnectedDfuDevice_LeaveDfuModeProgress;
            _connectedDfuDevice.LeaveDfuModeCompleted += ConnectedDfuDevice_LeaveDfuModeCompleted;
            try
            {
                _connectedDfuDevice.LeaveDfuModeAsync(_pending);
            }
            catch (Exception ex)
            {
                // Uses the current `_pending` token so the completed handler accepts this failure
                // as the current operation.
                AsyncCompletedEventArgs e = new AsyncCompletedEventArgs(ex, false, _pending);
                ConnectedDfuDevice_LeaveDfuModeCompleted(_connectedDfuDevice, e);
            }
        }
        /// <summary>
        /// Works like LeaveDfuModeAsync, but first resets every progress property, so the UI starts
        /// at 0% in the Erase phase before the first report arrives.
        /// </summary>
        public void UpdateFirmwareAsync()
        {
            lock (this)
            {
                if (_connectedDfuDevice == null || _pending != null)
                    throw new InvalidOperationException();

                _pending = new object();
            }

            Progress = 0;
            Alternate = 0;
            AlternateName = null;
            TotalAlternates = 0;
            Operation = DfuDevice.StDfuOperation.Erase;
            _connectedDfuDevice.UpdateFirmwareProgress += ConnectedDfuDevice_UpdateFirmwareProgress;
            _connectedDfuDevice.UpdateFirmwareCompleted += ConnectedDfuDevice_UpdateFirmwareCompleted;

            try
            {
                _connectedDfuDevice.UpdateFirmwareAsync(_fileName, _pending);
            }
            catch (Exception ex)
            {
                AsyncCompletedEventArgs e = new AsyncCompletedEventArgs(ex, false, _pending);
                ConnectedDfuDevice_UpdateFirmwareCompleted(_connectedDfuDevice, e);
            }
        }
        /// <summary>
        /// Unsubscribes first, so only the first DFU notification counts. Its ID is kept only when
        /// the notice comes from the active device.
        /// </summary>
        void ActiveDevice_Dfu(object sender, DeviceModelDfuEventArgs e)
        {
            ((DeviceViewModel)sender).Dfu -= ActiveDevice_Dfu;
            lock (this)
            {
                if (sender != _activeDevice) return;
            }
            _autoSelectDfuDeviceId = e.ID;
        }
        /// <summary>
        /// Drops reports whose UserState is not the current token, for example reports from an
        /// operation that has been superseded.
        /// </summary>
        void ConnectedDfuDevice_LeaveDfuModeProgress(object sender, ProgressChangedEventArgs e)
        {
            lock (this)
            {
                if (e.UserState != _pending) return;
            }
            Progress = e.ProgressPercentage;
        }
        /// <summary>
        /// Unsubscribes and disposes the DFU device whether or not the token matches. Only a
        /// matching completion clears `_pending` and ConnectedDfuDevice and raises
        /// LeaveDfuModeCompleted. ConnectedDfuDevice is set to null while the lock is held, so its
        /// PropertyChanged handlers run inside the lock.
        /// </summary>
        void ConnectedDfuDevice_LeaveDfuModeCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((DfuDevice)sender).LeaveDfuModeProgress -= ConnectedDfuDevice_LeaveDfuModeProgress;
            ((DfuDevice)sender).LeaveDfuModeCompleted -= ConnectedDfuDevice_LeaveDfuModeCompleted;
            ((DfuDevice)sender).Dispose();
            lock (this)
            {
                if (e.UserState != _pending) return;
                _pending = null;
                ConnectedDfuDevice = null;
            }
            OnLeaveDfuModeCompleted(e.Cancelled, e.Error);
        }
        void ConnectedDfuDevice_UpdateFirmwareProgress(object sender, DfuUpdateFirmwareProgressChangedEventArgs e)
        {
            lock (this)
            {
                if (e.UserState != _pending) return;
            }
            Progress = e.ProgressPercentage;
            Alternate = e.Alternate;
            AlternateName = e.AlternateName;
            TotalAlternates = e.TotalAlternates;
            Operation = e.Operation;
        }
        /// <summary>
        /// Unlike leaving DFU mode, a current completion leaves the DFU device connected so
        /// LeaveDfuModeAsync can follow; only a stale completion disposes it.
        /// </summary>
        void ConnectedDfuDevice_UpdateFirmwareCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((DfuDevice)sender).UpdateFirmwareProgress -= ConnectedDfuDevice_UpdateFirmwareProgress;
            ((DfuDevice)sender).UpdateFirmwareCompleted -= ConnectedDfuDevice_UpdateFirmwareCompleted;
            lock (this)
            {
                if (e.UserState != _pending)
                {
                    ((DfuDevice)sender).Dispose();
                    return;
                }
                _pending = null;
            }
            OnUpdateFirmwareCompleted(e.Cancelled, e.Error);
        }
        /// <summary>
        /// The scanner is stopped and disposed when it is not the current one, when another
        /// operation is pending, or when the found device matches the active device on both port
        /// name and type. Only that match, on the current scanner with nothing pending, goes on.
        /// For example, a device on the same port but of another type fails the first test, so the
        /// scanner keeps running, and passes the second test, so it returns.
        /// </summary>
        private void Scanner_Found(object sender, DeviceScannerEventArgs e)
        {
            DeviceScanner scanner = (DeviceScanner)sender;
            lock (this)
            {
                if (scanner != _scanner || _pending != null || (e.Device.PortName == _activeDevice.DeviceModel.PortName && e.Device.DeviceType == _activeDevice.DeviceModel.DeviceType))
                {
                    scanner.Found -= Scanner_Found;
                    scanner.Dispose();
                }
                if (scanner != _scanner || _pending != null || e.Device.PortName != _activeDevice.DeviceModel.PortName || e.Device.DeviceType != _activeDevice.DeviceModel.DeviceType)
                    return;
                // Clearing `_scanner` allows a later ReconnectAsync. Claiming `_pending` blocks
                // any leave or update request until creation completes.
                _scanner = null;
                _pending = new object();
            }

            try
            {
                e.Device.CreateCompleted += Device_CreateCompleted;
                e.Device.CreateAsync(_pending);
            }
            catch (Exception ex)
            {
                // A synchronous failure becomes a completion carrying the current token, so
                // Device_CreateCompleted clears `_pending` and reports the error.
                CreateDeviceCompletedEventArgs e2 = new CreateDeviceCompletedEventArgs(null, ex, false, _pending);
                Device_CreateCompleted(e.Device, e2);
            }
        }
        /// <summary>
        /// A stale result is disposed when one was actually created, meaning it was neither
        /// cancelled nor failed. A current result is wrapped by DeviceModel.Create. If wrapping
        /// throws, the raw result is disposed and ReconnectCompleted carries the exception.
        /// </summary>
        private void Device_CreateCompleted(object sender, CreateDeviceCompletedEventArgs e)
        {
			((DeviceFactory)sender).CreateCompleted -= Device_CreateCompleted;
            lock (this)
            {
                if (e.UserState != _pending)
                {
                    if (!e.Cancelled && e.Error == null) e.Result.Dispose();
                    return;
                }
                _pending = null;
            }
            if (e.Cancelled)
                OnReconnectCompleted(null, true, null);
            else if (e.Error != null)
                OnReconnectCompleted(null, false, e.Error);
            else
            {
                try
                {
                    ReconnectedDevice = DeviceModel.Create(e.Result);
                    OnReconnectCompleted(_reconnectedDevice, false, null);
                }
                catch (Exception ex)
                {
                    e.Result.Dispose();
                    OnReconnectCompleted(null, false, ex);
                }
            }
        }
        /// <summary>
        /// Stage one waits until the device is closed or ready. A closed device ends the restore
        /// with ObjectDisposedException. A ready one gets the active device's application type and
        /// moves to stage two. Any exception there cancels pending parameters, resets the device
        /// and reports the error.
        /// </summary>
        void Device_StateChanged1(object sender, EventArgs e)
        {
            DeviceModel device = (DeviceModel)sender;

            if (!device.IsClosed && !device.IsReady) return;
                
            device.StateChanged -= Device_StateChanged1;

            if (!device.IsClosed)
            {
                try
                {
                    device.SetApplicationType(_activeDevice.DeviceModel.GetApplicationType());
                    device.StateChanged += Device_StateChanged2;
                    Device_StateChanged2(device, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    device.CancelParameters();
                    device.Reset();
                    OnRestoreCompleted(false, ex);
                }
            }
            else
                OnRestoreCompleted(false, new ObjectDisposedException(null));
        }
        /// <summary>
        /// Waits while a commit or re-initialisation is running, or while the device is open with
        /// uncommitted changes and no failed commit. The failure flag is read before
        /// CancelParameters and Reset run. On success, it copies the active device's parameters,
        /// commits them and moves to stage three.
        /// </summary>
        void Device_StateChanged2(object sender, EventArgs e)
        {
            DeviceModel device = (DeviceModel)sender;

            if (device.IsCommitBusy || device.IsReInitBusy || (!device.IsClosed && device.IsDirty && !device.HasLastCommitFailed)) return;

            device.StateChanged -= Device_StateChanged2;

            bool failed = device.HasLastCommitFailed;
            device.CancelParameters();
            device.Reset();
            if (device.IsClosed)
                OnRestoreCompleted(false, new ObjectDisposedException(null));
            else if (failed)
                OnRestoreCompleted(false, new InvalidOperationException());
            else
            {
                device.CopyFrom(_activeDevice.DeviceModel, false, null);
                device.CommitParameters();

                device.StateChanged += Device_StateChanged3;
                Device_StateChanged3(device, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Uses the same wait rule as stage two and reports the final result:
        /// ObjectDisposedException if closed, InvalidOperationException if the commit failed, and
        /// no error otherwise. The cancelled flag is always false.
        /// </summary>
        void Device_StateChanged3(object sender, EventArgs e)
        {
            DeviceModel device = (DeviceModel)sender;

            if (device.IsCommitBusy || device.IsReInitBusy || (!device.IsClosed && device.IsDirty && !device.HasLastCommitFailed)) return;

            device.StateChanged -= Device_StateChanged3;

            bool failed = device.HasLastCommitFailed;
            device.CancelParameters();
            device.Reset();
            if (device.IsClosed)
                OnRestoreCompleted(false, new ObjectDisposedException(null));
            else if (failed)
                OnRestoreCompleted(false, new InvalidOperationException());
            else
                OnRestoreCompleted(false, null);
        }
        #endregion

        #region
        /// <summary>
        /// Lists every DFU device found. When its serial number equals the ID recorded by
        /// ActiveDevice_Dfu, compared ordinally and ignoring case, it clears the ID so only one
        /// device is auto-selected, selects the device and raises DfuModeEntered.
        /// </summary>
        private void DfuScanner_Found(object sender, DfuDeviceScannerEventArgs e)
        {
            _availableDfuDevices.Add(e.Device);

            if (_autoSelectDfuDeviceId != null && string.Compare(e.Device.SerialNumber, _autoSelectDfuDeviceId, StringComparison.OrdinalIgnoreCase) == 0)
            {
                _autoSelectDfuDeviceId = null;
                SelectedDfuDevice = e.Device;
                OnDfuModeEntered();
            }
        }
        private void DfuScanner_Lost(object sender, DfuDeviceScannerEventArgs e)
        {
            _availableDfuDevices.Remove(e.Device);
        }
        /// <summary>
        /// When the scanner stops, no listed device is assumed to remain, so the whole list is
        /// emptied.
        /// </summary>
        private void DfuScanner_Stopped(object sender, EventArgs e)
        {
            _availableDfuDevices.Clear();
        }
        #endregion

        #region Event handling
        /// <summary>
        /// The completion events carry the error and cancelled flags; their UserState is null, not
        /// the internal `_pending` token.
        /// </summary>
        public event EventHandler DfuModeEntered;
        public event EventHandler<AsyncCompletedEventArgs> LeaveDfuModeCompleted;
        public event EventHandler<AsyncCompletedEventArgs> UpdateFirmwareCompleted;
        public event EventHandler<UpdateFirmwaretWizardModelReconnectCompletedEventArgs> ReconnectCompleted;
        public event EventHandler<AsyncCompletedEventArgs> RestoreCompleted;
        /// <summary>
        /// Each raiser copies the delegate into a local before the null check, so a subscriber
        /// removed on another thread cannot make the call hit null.
        /// </summary>
        private void OnDfuModeEntered()
        {
            EventHandler handler = DfuModeEntered;
            if (handler != null) handler(this, EventArgs.Empty);
        }
        private void OnLeaveDfuModeCompleted(bool cancelled, Exception error)
        {
            EventHandler<AsyncCompletedEventArgs> handler = LeaveDfuModeCompleted;
            if (handler != null) handler(this, new AsyncCompletedEventArgs(error, cancelled, null));
        }
        private void OnUpdateFirmwareCompleted(bool cancelled, Exception error)
        {
            EventHandler<AsyncCompletedEventArgs> handler = UpdateFirmwareCompleted;
            if (handler != null) handler(this, new AsyncCompletedEventArgs(error, cancelled, null));
        }
        private void OnReconnectCompleted(DeviceModel result, bool cancelled, Exception error)
        {
            EventHandler<UpdateFirmwaretWizardModelReconnectCompletedEventArgs> handler = ReconnectCompleted;
            if (handler != null) handler(this, new UpdateFirmwaretWizardModelReconnectCompletedEventArgs(result, error, cancelled, null));
        }
        private void OnRestoreCompleted(bool cancelled, Exception error)
        {
            EventHandler<AsyncCompletedEventArgs> handler = RestoreCompleted;
            if (handler != null) handler(this, new AsyncCompletedEventArgs(error, cancelled, null));
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unhooks the DFU scanner before disposing it so no further found, lost or stopped
        /// callback changes the list. Then it releases any reconnect scanner, the connected DFU
        /// device and the reconnected device. AddedDevice is left alone because it belongs to the
        /// shared collection.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                _dfuScanner.Found -= DfuScanner_Found;
                _dfuScanner.Lost -= DfuScanner_Lost;
                _dfuScanner.Stopped -= DfuScanner_Stopped;
                _dfuScanner.Dispose();
                _availableDfuDevices.Clear();

                if (_scanner != null)
                {
                    _scanner.Found -= Scanner_Found;
                    _scanner.Dispose();
                }
				if (_connectedDfuDevice != null)
					_connectedDfuDevice.Dispose();
                if (_reconnectedDevice != null)
                    _reconnectedDevice.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// Throws ArgumentNullException only for a null devices collection; device may be null.
        /// Handlers are attached and the list is created before Start, so no device found at
        /// start-up can be missed.
        /// </summary>
        internal UpdateFirmwareWizardModel(ICollection<DeviceViewModel> devices, DeviceViewModel device)
        {
            if (devices == null) throw new ArgumentNullException("devices");
            _devices = devices;
            _dfuScanner = new DfuDeviceScanner();
            _dfuScanner.Found += DfuScanner_Found;
            _dfuScanner.Lost += DfuScanner_Lost;
            _dfuScanner.Stopped += DfuScanner_Stopped;

            _activeDevice = device;

            _availableDfuDevices = new ObservableCollection<DfuDeviceFactory>();
            // Reading AvailableDfuDevices here creates the read-only wrapper, and the sort by
            // Product is attached to that wrapper's default view.
            CollectionViewSource.GetDefaultView(AvailableDfuDevices).SortDescriptions.Add(new SortDescription("Product", ListSortDirection.Ascending));
            _dfuScanner.Start();
        }
        private readonly DfuDeviceScanner _dfuScanner;
        private readonly ICollection<DeviceViewModel> _devices;
        private readonly DeviceViewModel _activeDevice;
		private DeviceViewModel _addedDevice;
        /// <summary>
        /// Non-null only while a reconnect scan is running; Scanner_Found ignores events from any
        /// other scanner.
        /// </summary>
        private DeviceScanner _scanner;
        /// <summary>
        /// ID from the DFU notification; cleared once a DFU device with that serial number is
        /// selected.
        /// </summary>
        private string _autoSelectDfuDeviceId;
		private DeviceModel _reconnectedDevice;
        private DfuDeviceFactory _selectedDfuDevice;
        private DfuDevice _connectedDfuDevice;
        private readonly ObservableCollection<DfuDeviceFactory> _availableDfuDevices;
        private IList<DfuDeviceFactory> _readOnlyAvailableDfuDevices;
        private string _fileName;
        /// <summary>
        /// Identity token for the single current async operation, or null when none is running.
        /// Completions compare UserState against it by reference.
        /// </summary>
        private object _pending;
        private int _progress;
        private int _alternate;
        private string _alternateName;
        private int _totalAlternates;
        private DfuDevice.StDfuOperation _operation;
    }
}
