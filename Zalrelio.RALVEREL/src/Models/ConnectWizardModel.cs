/*
 * Runs a device connect wizard. On construction it starts a DeviceScanner, passes on the scanner's
 * Found, Lost and Stopped events, and lists the scanner's devices. ConnectAsync asks the selected
 * DeviceFactory to create a device, tagging the request with a fresh token object. The completion
 * handler accepts the result only if that token is still current, then stops scanning, wraps the
 * result in a DeviceModel and raises ConnectCompleted. Add moves the connected device into the
 * shared collection as a new view model, and Save gives it the service info and saves it; a lock
 * on the instance guards the token and the selection.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.ViewModels;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;

namespace Zalrelio.RALVEREL.Models {
  public sealed class ConnectWizardModel : INotifyPropertyChanged, IDisposable {
    public event PropertyChangedEventHandler PropertyChanged;
    public event EventHandler<ConnectWizardModelConnectCompletedEventArgs> ConnectCompleted;
    public event EventHandler<DeviceScannerEventArgs> Found;
    public event EventHandler<DeviceScannerEventArgs> Lost;
    public event EventHandler ScanStopped;

    public DeviceViewModel AddedDevice { get {
      return _addedDevice;
    } private set {
      if (_addedDevice!=value) {
        _addedDevice = value;
        OnPropertyChanged("AddedDevice");
      }
    } }

    public DeviceModel ConnectedDevice { get {
      return _connectedDevice;
    } private set {
      if (_connectedDevice!=value) {
        _connectedDevice = value;
        OnPropertyChanged("ConnectedDevice");
      }
    } }

    public DeviceFactory SelectedDevice {
      get {
        return _selectedDevice;
      }
      // While a connect is pending the new value is dropped, but PropertyChanged is still raised,
      // so bindings read back the unchanged selection.
      set {
        if (_selectedDevice!=value) {
          lock (this) {
            if (null==_pendingConnect) {
              _selectedDevice = value;
            }
          }
          OnPropertyChanged("SelectedDevice");
        }
      }
    }

    public string FileName {
      get {
        return _fileName;
      }
      set {
        if (_fileName!=value) {
          _fileName = value;
          OnPropertyChanged("FileName");
        }
      }
    }

    public DeviceServiceInfoModel ServiceInfo { get {
      return _serviceInfo;
    } }

    public IList<DeviceFactory> AvailableDevices { get {
      return _scanner.Devices;
    } }

    /// <summary>
    /// Scanning begins at once; devices is the collection that Add later appends to.
    /// </summary>
    internal ConnectWizardModel(ICollection<DeviceViewModel> devices) {
      if (null==devices) {
        throw new ArgumentNullException("devices");
      }
      _devices = devices;
      _scanner = new DeviceScanner();
      _scanner.Found += Scanner_Found;
      _scanner.Lost += Scanner_Lost;
      _scanner.Stopped += Scanner_Stopped;
      _scanner.Start();
    }

    private void Scanner_Found(object sender, DeviceScannerEventArgs e) {
      var handler = Found;
      if (null!=handler) {
        handler(this, e);
      }
    }

    private void Scanner_Lost(object sender, DeviceScannerEventArgs e) {
      var handler = Lost;
      if (null!=handler) {
        handler(this, e);
      }
    }

    private void Scanner_Stopped(object sender, EventArgs e) {
      var handler = ScanStopped;
      if (null!=handler) {
        handler(this, e);
      }
    }

    private void OnPropertyChanged(string propertyName) {
      var handler = PropertyChanged;
      if (null!=handler) {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    private void OnConnectCompleted(DeviceModel result, Exception error, bool cancelled, object userState) {
      var handler = ConnectCompleted;
      if (null!=handler) {
        handler(this, new ConnectWizardModelConnectCompletedEventArgs(result, error, cancelled, userState));
      }
    }

    /// <summary>
    /// Comparing the token separates the live request from one that Dispose dropped. A stale result
    /// that was created without error is disposed here, because nothing else holds it.
    /// </summary>
    private void SelectedDevice_CreateCompleted(object sender, CreateDeviceCompletedEventArgs e) {
      var selectedDevice = (DeviceFactory)sender;
      selectedDevice.CreateCompleted -= SelectedDevice_CreateCompleted;

      object userState = null;
      lock (this) {
        if (e.UserState==_pendingConnect) {
          _pendingConnect = null;
          // The factory that was selected becomes the userState reported in ConnectCompleted.
          userState = SelectedDevice;
        } else {
          if (!e.Cancelled&&null==e.Error) {
            e.Result.Dispose();
          }
          return;
        }
      }
      // This must come after _pendingConnect is cleared; otherwise the setter would ignore the
      // null.
      SelectedDevice = null;
      _scanner.Stop();
      if (e.Cancelled) {
        OnConnectCompleted(null, null, true, userState);
        return;
      } else if (null!=e.Error) {
        OnConnectCompleted(null, e.Error, false, userState);
        return;
      }
      try {
        ConnectedDevice = DeviceModel.Create(e.Result);
        OnConnectCompleted(ConnectedDevice, null, false, userState);
      } catch (Exception ex) {
        e.Result.Dispose();
        OnConnectCompleted(null, ex, false, userState);
      }
    }

    /// <summary>
    /// Throws InvalidOperationException when nothing is selected or a connect is already pending.
    /// </summary>
    public void ConnectAsync() {
      lock (this) {
        if (null==_selectedDevice||null!=_pendingConnect) {
          throw new InvalidOperationException();
        }
        // A new object is unique, so it identifies this request alone.
        _pendingConnect = new object();
      }

      try {
        _selectedDevice.CreateCompleted += SelectedDevice_CreateCompleted;
        _selectedDevice.CreateAsync(_pendingConnect);
      } catch {
        _selectedDevice.CreateCompleted -= SelectedDevice_CreateCompleted;
        lock (this) {
          _pendingConnect = null;
        }
        throw;
      }
    }

    /// <summary>
    /// Requires a connected device. Ownership passes to the new view model, so ConnectedDevice is
    /// cleared and Dispose no longer releases it.
    /// </summary>
    public void Add() {
      DeviceModel connectedDevice;
      lock (this) {
        if (null==_connectedDevice) {
          throw new InvalidOperationException();
        }
        connectedDevice = _connectedDevice;
      }

      ConnectedDevice = null;

      var addedDevice = new DeviceViewModel(connectedDevice, _fileName);
      AddedDevice = addedDevice;
      _devices.Add(addedDevice);
      // Makes the new entry the current item of the collection's default view.
      CollectionViewSource.GetDefaultView(_devices).MoveCurrentTo(addedDevice);
    }

    public void Save() {
      // Does nothing before Add. The clone keeps later edits to the shared service info from
      // reaching the saved device.
      if (null!=AddedDevice) {
        AddedDevice.ServiceInfo = (DeviceServiceInfoModel)_serviceInfo.Clone();
        AddedDevice.Save();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing) {
      if (disposing) {
        lock (this) {
          // A connect still in flight becomes stale, so its completion releases the device it created.
          _pendingConnect = null;
        }
        _scanner.Found -= Scanner_Found;
        _scanner.Lost -= Scanner_Lost;
        _scanner.Stopped -= Scanner_Stopped;
        _scanner.Dispose();
        // A device that was connected but never added is still owned here.
        if (null!=_connectedDevice) {
          _connectedDevice.Dispose();
        }
      }
    }

    // Fields...
    private readonly ICollection<DeviceViewModel> _devices;
    private readonly DeviceScanner _scanner;
    private DeviceFactory _selectedDevice;
    private DeviceModel _connectedDevice;
    private DeviceViewModel _addedDevice;
    private object _pendingConnect;
    private string _fileName;
    /// <summary>
    /// Static, so every wizard instance shares and edits the same service info.
    /// </summary>
    private static readonly DeviceServiceInfoModel _serviceInfo = DeviceServiceInfoModel.New();
  }
}
