/*
 * Runs the firmware update as a chain of steps over one UpdateFirmwareWizardModel. Each step shows
 * its page first, then starts a model operation, synchronous or async. The model's completion
 * events are posted back, and each handler moves on only if the wizard still shows the page that
 * step set. Errors and a cancelled operation stop the chain: errors go to the shared error page,
 * and a cancelled result changes nothing. The model's progress properties and its list of DFU
 * devices are forwarded to the progress pages and the select page.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Zalrelio.RALVEREL.Core.DFU;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Updates the firmware of a device over USB (DFU). With a connected device: welcome, firmware
    /// file, wait for the update mode, write, return, wait for the reconnect, restore the parameters,
    /// finish. Without one, a device already in update mode is chosen, and the wizard finishes after
    /// the return without restoring parameters. Cancel is off while the firmware is written.
    /// </summary>
    public sealed class UpdateFirmwareWizardViewModel : WizardViewModel
    {
        private readonly DeviceViewModel _device;
        /// <summary>
        /// Owned by this wizard: created in the constructor, subscribed there and disposed in
        /// Dispose.
        /// </summary>
        private readonly UpdateFirmwareWizardModel _model;
        /// <summary>
        /// Every page is created once in the constructor and then compared by reference, so the
        /// current page acts as the state of the update.
        /// </summary>
        private readonly WizardPageViewModel _welcomePage;
        private readonly UpdateFirmwareWizardSelectPageViewModel _selectPage;
        private readonly WizardFilePageViewModel _filePage;
        private readonly WizardIntermediatePageViewModel _waitForDfuPage;
        private readonly UpdateFirmwareWizardProgressPageViewModel _progressPage;
        private readonly UpdateFirmwareWizardProgressPageViewModel _returnPage;
        private readonly WizardIntermediatePageViewModel _waitForReconnectPage;
        private readonly WizardIntermediatePageViewModel _waitForRestorePage;
        private readonly WizardPageViewModel _finishPage;
        private readonly WizardPageViewModel _finishWithoutRestorePage;
        private readonly WizardErrorPageViewModel _errorPage;

        protected override bool IsFinish(WizardPageViewModel page)
        {
            return page == this._finishPage || page == this._finishWithoutRestorePage;
        }

        protected override bool IsError(WizardPageViewModel page)
        {
            return page == this._errorPage;
        }

        /// <summary>
        /// Cancel is off while the firmware is written and while the device returns from the update mode.
        /// </summary>
        public override bool CanCancel()
        {
            // Cancel is off on both progress pages; on every other page it follows the base rule.
            return base.CanCancel() && this.CurrentPage != this._progressPage && this.CurrentPage != this._returnPage;
        }

        protected override void OnNext(WizardPageViewModel page)
        {
            if (page == this._welcomePage)
            {
                // The cast gives the conditional one type for both branches; a null device means
                // no connected device, so the device must first be chosen in update mode.
                this.GoTo(this._device == null ? (WizardPageViewModel)this._selectPage : this._filePage);
            }
            else if (page == this._selectPage)
            {
                this.GoTo(this._filePage);
            }
            else if (page == this._filePage)
            {
                // The full path is stored, so a relative name entered on the file page is resolved
                // against the current directory now.
                this._model.FileName = Path.GetFullPath(this._filePage.FileName);
                if (this._device != null)
                    this.EnterDfuMode();
                else
                {
                    // Without a connected device there is no reset into update mode; the chosen
                    // factory is given to the model and writing starts at once.
                    this._model.SelectedDfuDevice = this._selectPage.SelectedDevice.Factory;
                    this.UpdateFirmware();
                }
            }
        }

        protected override void OnFinish()
        {
            // Only the finish page reached after a restore calls the model's Add; the finish page
            // without restore ends without it.
            if (this.CurrentPage == this._finishPage)
                this._model.Add();
        }

        private void ShowError(string description, Exception error)
        {
            // A null exception gives a null message, so the error page shows only the description.
            this._errorPage.SetError(description, error?.Message);
            this.GoTo(this._errorPage);
        }

        /// <summary>
        /// Resets the device into update mode; the model selects the DFU device it becomes.
        /// </summary>
        private void EnterDfuMode()
        {
            // The wait page is shown before the reset starts, because Model_DfuModeEntered goes on
            // only while this page is current.
            this.GoTo(this._waitForDfuPage);
            try
            {
                this._model.EnterDfuMode();
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while starting the reset are caught here; the later
                // result arrives through DfuModeEntered.
                this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Device_Description, ex);
            }
        }

        private void Model_DfuModeEntered(object sender, EventArgs e)
        {
            // Work is posted rather than done in the handler. The page check drops a late event,
            // for example one that arrives after the error page or another page was shown.
            this.Post(() =>
            {
                if (this.CurrentPage == this._waitForDfuPage)
                    this.UpdateFirmware();
            });
        }

        /// <summary>
        /// Connects the DFU device and writes the firmware.
        /// </summary>
        private void UpdateFirmware()
        {
            try
            {
                // ConnectDfu is synchronous; if it fails the wizard goes to the error page and
                // writing never starts.
                this._model.ConnectDfu();
            }
            catch (Exception ex)
            {
                this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Device_Description, ex);
                return;
            }
            // The progress page is current before the async write starts, so its completion
            // handler accepts the result and Cancel is already off.
            this.GoTo(this._progressPage);
            try
            {
                this._model.UpdateFirmwareAsync();
            }
            catch (Exception ex)
            {
                this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Update_Description, ex);
            }
        }

        private void Model_UpdateFirmwareCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.Post(() =>
            {
                // A result that arrives after the wizard has left the progress page is ignored.
                if (this.CurrentPage != this._progressPage)
                    return;
                if (e.Error != null)
                {
                    // The DFU device reports a file it cannot use as an argument out of range.
                    var argumentError = e.Error as ArgumentException;
                    // For example, an ArgumentException whose ParamName is "fileName" shows the
                    // file description; any other error, including other ArgumentExceptions, shows
                    // the update description.
                    this.ShowError(argumentError != null && argumentError.ParamName == "fileName"
                        ? Resources.UpdateFirmwareWizardErrorPage_File_Description : Resources.UpdateFirmwareWizardErrorPage_Update_Description, e.Error);
                    return;
                }
                // The error check comes first, so a failed and cancelled result still shows the
                // error; a cancelled result without an error leaves the wizard where it is.
                if (e.Cancelled)
                    return;
                // The return page is a second progress page on the same model, and Cancel stays
                // off while the device leaves update mode.
                this.GoTo(this._returnPage);
                try
                {
                    this._model.LeaveDfuModeAsync();
                }
                catch (Exception ex)
                {
                    this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Return_Description, ex);
                }
            });
        }

        private void Model_LeaveDfuModeCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.Post(() =>
            {
                if (this.CurrentPage != this._returnPage)
                    return;
                if (e.Error != null)
                {
                    this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Return_Description, e.Error);
                    return;
                }
                if (e.Cancelled)
                    return;
                // With no connected device the wizard has no parameters to restore, so it finishes
                // here on its own finish page.
                if (this._device == null)
                {
                    this.GoTo(this._finishWithoutRestorePage);
                    return;
                }
                this.GoTo(this._waitForReconnectPage);
                try
                {
                    // Exceptions from starting the reconnect are shown here; a failure of the
                    // reconnect itself comes back through ReconnectCompleted.
                    this._model.ReconnectAsync();
                }
                catch (Exception ex)
                {
                    this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Reconnect_Description, ex);
                }
            });
        }

        private void Model_ReconnectCompleted(object sender, UpdateFirmwaretWizardModelReconnectCompletedEventArgs e)
        {
            this.Post(() =>
            {
                if (this.CurrentPage != this._waitForReconnectPage)
                    return;
                if (e.Error != null)
                {
                    this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Reconnect_Description, e.Error);
                    return;
                }
                if (e.Cancelled)
                    return;
                // The wait page is shown before Restore, so the completion handler finds it
                // current, including for each retry.
                this.GoTo(this._waitForRestorePage);
                this.Restore();
            });
        }

        /// <summary>
        /// Shared by the first attempt and by each retry from Model_RestoreCompleted; a start
        /// failure goes straight to the error page without retrying.
        /// </summary>
        private void Restore()
        {
            try
            {
                this._model.RestoreAsync();
            }
            catch (Exception ex)
            {
                this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Restore_Description, ex);
            }
        }

        private void Model_RestoreCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.Post(() =>
            {
                if (this.CurrentPage != this._waitForRestorePage)
                    return;
                if (e.Error != null)
                {
                    // The restore is tried again while the model has retries left.
                    if (this._model.Retries > 0)
                        this.Restore();
                    else
                        this.ShowError(Resources.UpdateFirmwareWizardErrorPage_Restore_Description, e.Error);
                    return;
                }
                // A cancelled restore without an error stays on the wait page.
                if (!e.Cancelled)
                    this.GoTo(this._finishPage);
            });
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is copied before posting, so the posted work does not capture the event
            // args.
            string propertyName = e.PropertyName;
            this.Post(() =>
            {
                // Both pages read the same model, so both are told of each change, whichever of
                // them is shown.
                this._progressPage.Notify(propertyName);
                this._returnPage.Notify(propertyName);
            });
        }

        private void AvailableDfuDevices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The event args are not used; UpdateDevices compares the whole list again, so several
            // changes handled in one pass give the same result.
            this.Post(this.UpdateDevices);
        }

        /// <summary>
        /// Makes the list of the select page follow the DFU devices of the model.
        /// </summary>
        private void UpdateDevices()
        {
            // A snapshot, so that the comparisons below use one state of the model's list.
            DfuDeviceFactory[] available = this._model.AvailableDfuDevices.ToArray();
            // ToArray copies the stale entries first, because removing from the collection while
            // enumerating the Where over it would fail.
            foreach (var device in this._selectPage.Devices.Where(d => !available.Contains(d.Factory)).ToArray())
            {
                // The selection is cleared before its device is removed, so the select page stops
                // being valid for a device that is gone.
                if (this._selectPage.SelectedDevice == device)
                    this._selectPage.SelectedDevice = null;
                this._selectPage.Devices.Remove(device);
            }
            // For example, with A and B available and A and C shown, C is removed, B is added and
            // A keeps its view model and selection.
            foreach (DfuDeviceFactory factory in available)
            {
                if (!this._selectPage.Devices.Any(d => d.Factory == factory))
                    this._selectPage.Devices.Add(new UpdateFirmwareWizardDeviceViewModel(factory));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // After the base cleanup, every handler added in the constructor is removed before the
            // owned model is disposed, so no late event reaches this wizard.
            base.Dispose(disposing);
            if (disposing)
            {
                ((INotifyCollectionChanged)this._model.AvailableDfuDevices).CollectionChanged -= this.AvailableDfuDevices_CollectionChanged;
                this._model.PropertyChanged -= this.Model_PropertyChanged;
                this._model.DfuModeEntered -= this.Model_DfuModeEntered;
                this._model.UpdateFirmwareCompleted -= this.Model_UpdateFirmwareCompleted;
                this._model.LeaveDfuModeCompleted -= this.Model_LeaveDfuModeCompleted;
                this._model.ReconnectCompleted -= this.Model_ReconnectCompleted;
                this._model.RestoreCompleted -= this.Model_RestoreCompleted;
                this._model.Dispose();
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFirmwareWizardViewModel"/> class.
        /// </summary>
        /// <param name="devices">The list the updated device is added to.</param>
        /// <param name="device">The connected device to update, or <see langword="null"/> to choose a device in update mode.</param>
        public UpdateFirmwareWizardViewModel(ICollection<DeviceViewModel> devices, DeviceViewModel device)
            : base(Resources.UpdateFirmwareWizard_DisplayName)
        {
            // A null device is allowed and selects the path without a connected device; a null
            // device list is not.
            if (devices == null)
                throw new ArgumentNullException("devices");
            this._device = device;
            this._model = new UpdateFirmwareWizardModel(devices, device);
            this._welcomePage = new WizardPageViewModel(Resources.UpdateFirmwareWizardWelcomePage_DisplayName, Resources.UpdateFirmwareWizardWelcomePage_Description, false, false);
            this._selectPage = new UpdateFirmwareWizardSelectPageViewModel();
            this._filePage = new WizardFilePageViewModel(this, Resources.UpdateFirmwareWizardFilePage_DisplayName, Resources.UpdateFirmwareWizardFilePage_Description,
                null, true, Resources.UpdateFirmwareWizardFilePage_FileNameMissing, Resources.UpdateFirmwareWizardFilePage_FileNameInvalid,
                Resources.UpdateFirmwareWizardFilePage_FileNameNonExisting, Resources.UpdateFirmwareWizardFilePage_FileNameNonExistingDirectory);
            this._waitForDfuPage = new WizardIntermediatePageViewModel(Resources.UpdateFirmwareWizardWaitForDfuPage_DisplayName, Resources.UpdateFirmwareWizardWaitForDfuPage_Description);
            this._progressPage = new UpdateFirmwareWizardProgressPageViewModel(this._model, Resources.UpdateFirmwareWizardProgressPage_DisplayName, Resources.UpdateFirmwareWizardProgressPage_Description);
            this._returnPage = new UpdateFirmwareWizardProgressPageViewModel(this._model, Resources.UpdateFirmwareWizardReturnPage_DisplayName, Resources.UpdateFirmwareWizardReturnPage_Description);
            this._waitForReconnectPage = new WizardIntermediatePageViewModel(Resources.UpdateFirmwareWizardWaitForReconnectPage_DisplayName, Resources.UpdateFirmwareWizardWaitForReconnectPage_Description);
            this._waitForRestorePage = new WizardIntermediatePageViewModel(Resources.UpdateFirmwareWizardWaitForRestorePage_DisplayName, Resources.UpdateFirmwareWizardWaitForRestorePage_Description);
            // The finish page has no description.
            this._finishPage = new WizardPageViewModel(Resources.UpdateFirmwareWizardFinishPage_DisplayName, null, false, true);
            this._finishWithoutRestorePage = new WizardPageViewModel(Resources.UpdateFirmwareWizardFinishWithoutRestorePage_DisplayName, Resources.UpdateFirmwareWizardFinishWithoutRestorePage_Description, false, true);
            this._errorPage = new WizardErrorPageViewModel(Resources.UpdateFirmwareWizardErrorPage_DisplayName, null);

            // Handlers are attached only after all pages exist, because each handler reads or
            // moves to them.
            this._model.PropertyChanged += this.Model_PropertyChanged;
            this._model.DfuModeEntered += this.Model_DfuModeEntered;
            this._model.UpdateFirmwareCompleted += this.Model_UpdateFirmwareCompleted;
            this._model.LeaveDfuModeCompleted += this.Model_LeaveDfuModeCompleted;
            this._model.ReconnectCompleted += this.Model_ReconnectCompleted;
            this._model.RestoreCompleted += this.Model_RestoreCompleted;
            ((INotifyCollectionChanged)this._model.AvailableDfuDevices).CollectionChanged += this.AvailableDfuDevices_CollectionChanged;
            // Fills the select page with the devices already known, since only later changes raise
            // CollectionChanged.
            this.UpdateDevices();
            // The welcome page is shown last, once the pages and subscriptions are in place.
            this.GoTo(this._welcomePage);
        }
        #endregion
    }
}
