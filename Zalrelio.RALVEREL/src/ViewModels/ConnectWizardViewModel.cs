/*
 * Runs the device connect wizard. The constructor reads the licence, builds the pages, opens a
 * ConnectWizardModel whose Found and Lost events fill the select page's device list, and shows the
 * select page. Next on the select page hands the file name and device to the model and starts an
 * asynchronous connect behind the progress page. Its completion leads to the service information
 * page or the error page. Retry and Dispose replace or drop the model, and the model handlers
 * ignore events from any model that is no longer current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Connects a device: choose a found device and the session file, connect, enter the service
    /// information, finish. Finish adds the device to the list and saves its session log.
    /// </summary>
    public sealed class ConnectWizardViewModel : WizardViewModel
    {
        private readonly ICollection<DeviceViewModel> _devices;
        /// <summary>
        /// Stays null when no licence is stored or it cannot be read; each device view model then
        /// gets null and none is enabled.
        /// </summary>
        private readonly License _license;
        private readonly ConnectWizardSelectPageViewModel _selectPage;
        private readonly WizardIntermediatePageViewModel _progressPage;
        private readonly ConnectWizardServiceInfoPageViewModel _serviceInfoPage;
        private readonly WizardPageViewModel _finishPage;
        private readonly WizardErrorPageViewModel _errorPage;
        /// <summary>
        /// Replaced on each retry and null after CloseModel; the handlers compare their sender with
        /// it to drop stale events.
        /// </summary>
        private ConnectWizardModel _model;
        /// <summary>
        /// Lets a connect that completes after Dispose free its device instead of posting to the
        /// wizard.
        /// </summary>
        private bool _disposed;

        protected override bool IsFinish(WizardPageViewModel page)
        {
            return page == this._finishPage;
        }

        protected override bool IsError(WizardPageViewModel page)
        {
            return page == this._errorPage;
        }

        protected override bool CanRetry(WizardPageViewModel page)
        {
            return true;
        }

        /// <summary>
        /// Starts again with the choice of the device; the scan of the devices starts again too.
        /// </summary>
        protected override void OnRetry(WizardPageViewModel page)
        {
            // Closing first detaches Found and Lost, so the old scanner cannot add to the list
            // cleared next; OpenModel then refills it from the new model.
            this.CloseModel();
            this._selectPage.SelectedDevice = null;
            this._selectPage.Devices.Clear();
            this.OpenModel();
            this.ReturnTo(this._selectPage);
        }

        protected override void OnNext(WizardPageViewModel page)
        {
            if (page == this._selectPage)
                this.Connect();
            else if (page == this._serviceInfoPage)
                this.GoTo(this._finishPage);
        }

        protected override void OnFinish()
        {
            this._model.Add();
            this._model.Save();
        }

        private void Connect()
        {
            // A blank or whitespace-only name, for example "  ", is passed to the model as null.
            this._model.FileName = string.IsNullOrWhiteSpace(this._selectPage.FileName) ? null : this._selectPage.FileName;
            // The select page's IsValid requires a chosen, enabled device.
            this._model.SelectedDevice = this._selectPage.SelectedDevice.Factory;
            // The progress page is shown before the connect starts because Model_ConnectCompleted
            // acts only while it is the current page; a synchronous failure goes to the error page
            // instead.
            this.GoTo(this._progressPage);
            try
            {
                this._model.ConnectAsync();
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }

        private void ShowError(Exception error)
        {
            // The message is looked up by exception type name: a TimeoutException looks up
            // "ConnectWizardErrorPage_TimeoutException", and a missing entry falls back to the
            // general text.
            this._errorPage.Message = Resources.ResourceManager.GetString("ConnectWizardErrorPage_" + error.GetType().Name) ?? Resources.ConnectWizardErrorPage_Exception;
            this.GoTo(this._errorPage);
        }

        private void Model_ConnectCompleted(object sender, ConnectWizardModelConnectCompletedEventArgs e)
        {
            var model = (ConnectWizardModel)sender;
            // Checked on the raising thread before posting, so a device from a stale or disposed
            // wizard is freed at once.
            if (this._disposed || model != this._model)
            {
                // Nobody takes the device any more.
                if (model.ConnectedDevice != null)
                    model.ConnectedDevice.Dispose();
                return;
            }
            // The model and page are checked again inside the posted action, since a retry or
            // another page may have come in between.
            this.Post(() =>
            {
                if (model != this._model || this.CurrentPage != this._progressPage)
                    return;
                // A cancelled connect without an error does nothing and leaves the progress page
                // shown.
                if (e.Error != null)
                {
                    this.ShowError(e.Error);
                }
                else if (!e.Cancelled)
                {
                    this._serviceInfoPage.ServiceInfo = new DeviceServiceInfoViewModel(model.ServiceInfo, model.ConnectedDevice.ConnectTime);
                    this.GoTo(this._serviceInfoPage);
                }
            });
        }

        private void Model_Found(object sender, DeviceScannerEventArgs e)
        {
            var model = (ConnectWizardModel)sender;
            this.Post(() =>
            {
                if (model == this._model)
                    this.AddDevice(e.Device);
            });
        }

        private void Model_Lost(object sender, DeviceScannerEventArgs e)
        {
            var model = (ConnectWizardModel)sender;
            this.Post(() =>
            {
                if (model != this._model)
                    return;
                // Devices are matched by factory reference, as in AddDevice.
                var device = this._selectPage.Devices.FirstOrDefault(d => d.Factory == e.Device);
                if (device == null)
                    return;
                // The selection is cleared first so the page never keeps a device that is no
                // longer listed.
                if (this._selectPage.SelectedDevice == device)
                    this._selectPage.SelectedDevice = null;
                this._selectPage.Devices.Remove(device);
            });
        }

        private void AddDevice(DeviceFactory factory)
        {
            // Null and already listed factories are skipped, so a device reported both by
            // AvailableDevices and by Found appears once.
            if (factory != null && !this._selectPage.Devices.Any(d => d.Factory == factory))
                this._selectPage.Devices.Add(new ConnectWizardDeviceViewModel(factory, this._license));
        }

        private void OpenModel()
        {
            this._model = new ConnectWizardModel(this._devices);
            this._model.Found += this.Model_Found;
            this._model.Lost += this.Model_Lost;
            this._model.ConnectCompleted += this.Model_ConnectCompleted;
            // Devices found before the handlers were attached.
            IList<DeviceFactory> available = this._model.AvailableDevices;
            if (available != null)
            {
                // ToArray takes a snapshot, so the loop does not enumerate the model's list while
                // the scanner changes it.
                foreach (DeviceFactory factory in available.ToArray())
                    this.AddDevice(factory);
            }
        }

        private void CloseModel()
        {
            if (this._model == null)
                return;
            this._model.Found -= this.Model_Found;
            this._model.Lost -= this.Model_Lost;
            // ConnectCompleted stays attached: a connect still running disposes its device there.
            this._model.Dispose();
            // A null model makes a later CloseModel, such as Dispose after a retry, return early.
            this._model = null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Set before the model is closed so a completion raised during or after closing
                // takes the disposing path.
                this._disposed = true;
                this.CloseModel();
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectWizardViewModel"/> class.
        /// </summary>
        /// <param name="devices">The list the connected device is added to.</param>
        public ConnectWizardViewModel(ICollection<DeviceViewModel> devices)
            : base(Resources.ConnectWizard_DisplayName)
        {
            if (devices == null)
                throw new ArgumentNullException("devices");
            this._devices = devices;
            try
            {
                if (!string.IsNullOrEmpty(Security.Properties.Settings.Default.License))
                    this._license = License.FromXml(Security.Properties.Settings.Default.License);
            }
            catch
            {
                // No readable licence: no device can be chosen.
            }
            this._selectPage = new ConnectWizardSelectPageViewModel(this);
            this._progressPage = new WizardIntermediatePageViewModel(Resources.ConnectWizardProgressPage_DisplayName, Resources.ConnectWizardProgressPage_Description);
            this._serviceInfoPage = new ConnectWizardServiceInfoPageViewModel();
            this._finishPage = new WizardPageViewModel(Resources.ConnectWizardFinishPage_DisplayName, null, false, false);
            this._errorPage = new WizardErrorPageViewModel(Resources.ConnectWizardErrorPage_DisplayName, Resources.ConnectWizardErrorPage_Description);
            // The model is opened before the select page is shown so the page already lists the
            // devices available at that moment.
            this.OpenModel();
            this.GoTo(this._selectPage);
        }
        #endregion
    }
}
