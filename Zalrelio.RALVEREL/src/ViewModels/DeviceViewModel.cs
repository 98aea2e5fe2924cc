using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using DocumentFormat.OpenXml;
using System.Windows.Threading;

namespace Zalrelio.RALVEREL.ViewModels
{
	/// <summary>
	/// Represents a <see cref="DeviceModel"/> as a view controller.
	/// </summary>
	public sealed partial class DeviceViewModel : ClosableViewModel
    {
        public event EventHandler<DeviceModelDfuEventArgs> Dfu;
        public event EventHandler<RequestFileDialogEventArgs> RequestImportFileDialog;
        public event EventHandler<RequestFileDialogEventArgs> RequestExportFileDialog;
        public event EventHandler<RequestFileDialogEventArgs> RequestSaveCopyFileDialog;
        public event EventHandler<RequestMessageDialogEventArgs> RequestMessageDialog;
        
        private const string ooxmlDataStoreItemId = "{ED22C17F-8B8B-48C0-8CAB-636721F9C099}";
		private readonly DeviceModel _deviceModel;
		private readonly ObservableCollection<DeviceItemGroupRootViewModel> _items;
		private readonly IList<DeviceItemGroupRootViewModel> _readOnlyItems;
		private readonly ICollectionView _itemsView;
		private Stream _storageStream;
		private string _storageName;
		private bool _stored;
		private readonly bool _fromStorage;
		private readonly bool _isConfiguration;
		private CommandViewModel _applyCommand;
		private CommandViewModel _cancelCommand;
		private CommandViewModel _exportCommand;
		private CommandViewModel _importCommand;
		private bool _isActive;
		private DeviceItemGroupRootViewModel _activeGroup;
		/// <summary>
		/// Gets a collection of device items.
		/// </summary>
		/// <value>The collection of items as <see cref="T:DeviceItemGroupRootViewModel"
		/// /> objects.</value>
		public IList<DeviceItemGroupRootViewModel> Items => this._readOnlyItems;

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> represents a configuration.
		/// </summary>
		/// <value>
		///   <c>true</c> if device is a configurationn; otherwise, <c>false</c>.
		/// </value>
		public bool IsConfiguration => this._isConfiguration;

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> came from a file. 
		/// </summary>
		/// <value>
		///   <c>true</c> if device is from a file; otherwise, <c>false</c>.
		/// </value>
		public bool IsFromFile => this._fromStorage;

		/// <summary>
		/// Gets the name of the file the device was read from, if any. The 
		/// <see cref="Path.GetFileName"/>  method can be used to get the safe file name only (without the directory).
		/// </summary>
		/// <value>
		/// The full file name, or <see langword="null" /> if the device was read
		/// from a permanent stream.
		/// </value>
		public string FileName => this._storageName;

		/// <summary>
		/// Returns null when FileName is null.
		/// </summary>
		public string SafeFileName => Path.GetFileName(this.FileName);

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> is a offline copy.
		/// </summary>
		/// <value>
		///   <c>true</c> if this device is offline; otherwise, <c>false</c>.
		/// </value>
		public bool IsOffline => this._deviceModel.IsOffline;

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> is closed. User input is no longer processed by a closed device.
		/// </summary>
		/// <value>
		///   <c>true</c> if the device is closed; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The <see cref="T:ClosableViewModel"/> implies that users can close a view, and it (unfortunately) actually uses the offline
		/// state for this. The system has to determine whether the user actually <see cref="M:DeviceViewModel.Dispose"/> d the device.
		/// This has to be noticed somehow, because the device can potentially close automatically (for example when the USB cable is
		/// pulled out). Therefore this <see cref="P:DeviceViewModel.IsClosed"/> property has been introduced.
		/// </remarks>
		public bool IsClosed => this._deviceModel.IsClosed;

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> is initialized.
		/// </summary>
		/// <value>
		///   <c>true</c> if the device is initialized; otherwise, <c>false</c>.
		/// </value>
		public bool IsInitialized => this._deviceModel.IsReady;

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> has uncommitted parameters.
		/// </summary>
		/// <value>
		///   <c>true</c> if the device has uncommitted parameters; otherwise, <c>false</c>.
		/// </value>
		public bool IsDirty => this._deviceModel.IsDirty;

		/// <summary>
		/// Gets a value indicating whether the Apply has failed last time.
		/// </summary>
		/// <value>
		///   <c>true</c> if the device has not been fully committed; otherwise, <c>false</c>.
		/// </value>
		public bool HasLastCommitFailed => this._deviceModel.HasLastCommitFailed;

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:DeviceViewModel"/> has its values modified.
		/// </summary>
		/// <value>
		///   <c>true</c> if the device has parameters modified; otherwise, <c>false</c>.
		/// </value>
		public bool IsModified => this._deviceModel.IsModified;

		/// <summary>
		/// Gets a value indicating whether Apply operation is currently busy.
		/// </summary>
		/// <value>
		///   <c>true</c> if busy commiting uncommitted changes; otherwise, <c>false</c>.
		/// </value>
		public bool IsApplyBusy => this._deviceModel.IsCommitBusy;

		/// <summary>
		/// Gets a value indicating whether Update operation is currently busy.
		/// </summary>
		/// <value>
		///   <c>true</c> if busy updating; otherwise, <c>false</c>.
		/// </value>
		public bool IsUpdateBusy => this._deviceModel.IsReInitBusy;

		/// <summary>
		/// Gets a value indicating whether device Apply command is enabled. 
		/// </summary>
		public bool CanApply => !this.IsClosed && !this.IsApplyBusy && !this.IsUpdateBusy && this.IsInitialized && this.IsDirty && this._deviceModel.IsValid();

		/// <summary>
		/// Gets a value indicating whether device Cancel command is enabled. 
		/// </summary>
		public bool CanCancel => this.IsDirty && !this.IsApplyBusy;

		/// <summary>
		/// Gets a value indicating whether device Revert command is enabled. 
		/// </summary>
		public bool CanRevert => !this.IsOffline && !this.IsApplyBusy && !this.IsUpdateBusy && this.IsModified;

		/// <summary>
		/// Gets a value indicating whether entering DFU mode is enabled. 
		/// </summary>
		public bool CanEnterDfu => !this.IsOffline && !this.IsApplyBusy && !this.IsUpdateBusy && this.IsInitialized && !this.IsDirty && this._deviceModel.ViewLevel <= AccessLevel.Administrator && this._deviceModel.IsDfuSupported;

		/// <summary>
		/// Gets a value indicating whether device Import command is enabled. 
		/// </summary>
		public bool CanImport => !this.IsOffline && !this.IsApplyBusy && !this.IsUpdateBusy && this.IsInitialized && !this.IsDirty && this._deviceModel.ViewLevel <= AccessLevel.Service;

		/// <summary>
		/// Gets a value indicating whether device Export command is enabled. 
		/// </summary>
		public bool CanExport => !this.IsApplyBusy && !this.IsUpdateBusy && this.IsInitialized && !this.IsDirty && this._deviceModel.ViewLevel <= AccessLevel.Service;

		/// <summary>
		/// Gets a value indicating whether device SaveCopy command is enabled. 
		/// </summary>
		public bool CanSaveCopy => !this.IsApplyBusy && !this.IsUpdateBusy && this.IsInitialized && (this.IsClosed || !this.IsDirty);

		/// <summary>
		/// Gets a value indicating whether Save operation is supported.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if saving the device information to a storage is supported; otherwise, <see langword="false" />.
		/// </value>
		/// <remarks>
		/// The return value is <see langword="false" /> when the device was
		/// read from a transient device instead of a storage.
		/// </remarks>
		public bool CanSave => this._storageStream != null && this._storageStream.CanWrite && this._storageStream.CanSeek;

		/// <summary>
		/// Gets the supported view levels of the device for the current user.
		/// </summary>
		/// <value>
		/// The supported view levels, arranged by ascending access level.
		/// </value>
		public IList<AccessLevel> AvailableViewLevels
		{
			get
			{
				// Forwarded directly; the model decides which levels the current user may select.
				return this._deviceModel.AvailableViewLevels;
			}
		}

		/// <summary>
		/// Gets or sets the current view level of the device.
		/// </summary>
		/// <value>The current view level, which determines which items are visible to the user.</value>
		public AccessLevel ViewLevel
		{
			get
			{
				return this._deviceModel.ViewLevel;
			}
			set
			{
				// The model raises ViewLevelChanged, which rebuilds item visibility and raises the
				// ViewLevel property change here.
				this._deviceModel.ViewLevel = value;
			}
		}

		public DeviceServiceInfoModel ServiceInfo
		{
			get
			{
				return this._deviceModel.ServiceInfo;
			}
			set
			{
				this._deviceModel.ServiceInfo = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:DeviceViewModel"/> is active.
		/// </summary>
		/// <value>
		///   <c>true</c> if active; otherwise, <c>false</c>.
		/// </value>
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				if (this._isActive != value)
				{
					this._isActive = value;
					// Toggling activity recomputes the active group from the current view
					// selection, which becomes null when deactivating.
					this.ActiveGroup = this._itemsView.CurrentItem as DeviceItemGroupRootViewModel;
					this.OnPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// Gets the group that the view is currently showing as a <see cref="T:DeviceItemGroupRootViewModel"/> object.
		/// </summary>
		/// <value>The <see cref="T:DeviceItemGroupRootViewModel"/> object.</value>
		public DeviceItemGroupRootViewModel ActiveGroup
		{
			get
			{
				return this._activeGroup;
			}
			private set
			{
				// An inactive view never has an active group; any value assigned while inactive
				// resolves to null.
				DeviceItemGroupRootViewModel deviceItemGroupRootViewModel = this._isActive ? value : null;
				if (deviceItemGroupRootViewModel != this._activeGroup)
				{
					if (this._activeGroup != null)
					{
						// The previously active group is marked as not out of date so it no longer
						// shows a pending refresh.
						this._activeGroup.IsOutOfDate = false;
					}
					this._activeGroup = deviceItemGroupRootViewModel;
					if (this._activeGroup != null && this._deviceModel.IsReady && !this._deviceModel.IsOffline)
					{
						// A group is flagged out of date only for a ready, online device, because
						// only then does auto-refresh bring fresh values.
						this._activeGroup.IsOutOfDate = true;
					}
					// Auto-refresh follows the active group and is turned off (null) for offline
					// devices or when no group is active.
					this._deviceModel.AutoRefreshGroup = ((!this._deviceModel.IsOffline) ? ((this._activeGroup != null) ? this._activeGroup.Group : null) : null);
					this.OnPropertyChanged("ActiveGroup");
				}
			}
		}

		/// <summary>
		/// Gets a <see cref="CommandViewModel"/> which commits uncommitted changes to the device when executed.
		/// </summary>
		/// <param name="unused">Command parameter is unused by this command.</param>
		public CommandViewModel ApplyCommand
		{
			get
			{
                if (this._applyCommand == null)
				{
					this._applyCommand = new CommandViewModel(Resources.Command_Apply, delegate (object unused)
					{
						this.Apply();
					}, delegate (object unused)
					{
						// Evaluated each time WPF requeries, so it reflects the model's current
						// busy and dirty state.
						return this.CanApply;
				   }, true, false);
				}
				return this._applyCommand;
			}
		}

		/// <summary>
		/// Gets a <see cref="CommandViewModel"/> which cancels uncommitted changes to the device when executed.
		/// </summary>
		/// <param name="unused">Command parameter is unused by this command.</param>
		public CommandViewModel CancelCommand
		{
			get
			{
                if (this._cancelCommand == null)
				{
					this._cancelCommand = new CommandViewModel(Resources.Command_Cancel, delegate (object unused)
					{
						this.Cancel();
                    }, delegate (object unused)
					{
						return this.CanCancel;
				   }, false, true);
                }
				return this._cancelCommand;
			}
		}

		/// <summary>
		/// Gets a <see cref="CommandViewModel"/> which imports the device parameters from a file when executed.
		/// </summary>
		/// <param name="unused">Command parameter is unused by this command.</param>
		public CommandViewModel ImportCommand
		{
			get
			{
                if (this._importCommand == null)
				{
					this._importCommand = new CommandViewModel(Resources.Device_Command_Import, delegate (object unused)
					{
						this.Import();
                    }, delegate (object unused)
					{
						return this.CanImport;
				   }, false, false);
                }
				return this._importCommand;
			}
		}

		/// <summary>
		/// Gets a <see cref="CommandViewModel"/> which exports the device parameters to a file when executed.
		/// </summary>
		/// <param name="unused">Command parameter is unused by this command.</param>
		public CommandViewModel ExportCommand
		{
			get
			{
                if (this._exportCommand == null)
				{
					this._exportCommand = new CommandViewModel(Resources.Device_Command_Export, delegate (object unused)
					{
						this.Export();
				   }, delegate (object unused)
					{
						return this.CanExport;
				   }, false, false);
				}
				return this._exportCommand;
			}
		}

        /// <summary>
        /// Gets the name of the device type.
        /// </summary>
        /// <value>The device description.</value>
        public string Description
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a device description.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if this instance has description; otherwise, <see langword="false" />.
        /// </value>
        public bool HasDescription
        {
            get
            {
                return this.Description != null;
            }
        }

        /// <summary>
            /// Gets the <see cref="DeviceModel"/> wrapped by this <see cref="T:DeviceViewModel"
            /// /> object.
            /// </summary>
            /// <value>The <see cref="DeviceModel"/> object.</value>
            internal DeviceModel DeviceModel => this._deviceModel;

        #region Menu
        /// <summary>
        /// Applies uncommitted values to the device.
        /// </summary>
        /// <remarks>
        /// The <see cref="ApplyCommand"/> is an equivalent way to apply
        /// the device values which enables the command binding on command controls.
        /// </remarks>
        public bool Apply()
        {
            if (!this.CanApply)
            {
                return false;
            }
            // For a configuration there is no live device to commit to, so the committed values
            // are persisted by saving the storage file right after.
            this._deviceModel.CommitParameters();
            if (this.IsConfiguration)
            {
                // Save silently does nothing when the view has no writable, seekable storage
                // stream.
                this.Save();
            }

            return true;
        }

        /// <summary>
        /// Clears uncommitted values.
        /// </summary>
        /// <remarks>
        /// The <see cref="CancelCommand"/> is an equivalent way to cancel
        /// the device values which enables the command binding on command controls.
        /// </remarks>
        public bool Cancel()
        {
            if (!this.CanCancel)
            {
                return false;
            }
            this._deviceModel.CancelParameters();
            return true;
        }

        /// <summary>
        /// Reload the local or default configuration (the configuration before the last Apply command was performed).
        /// </summary>
        public bool Revert()
        {
            if (!this.CanRevert)
            {
                return false;
            }
            this._deviceModel.Revert();
            return true;
        }

        /// <summary>
        /// Resets the hardware and enters DFU mode.
        /// </summary>
        public bool EnterDfu()
        {
            if (!this.CanEnterDfu)
            {
                return false;
            }
            // Subscribes just before requesting DFU; DeviceModel_Dfu unsubscribes itself, so each
            // EnterDfu call forwards exactly one event.
            this._deviceModel.Dfu += this.DeviceModel_Dfu;
            this._deviceModel.EnterDfuMode();
            return true;
        }

        private void DeviceModel_Dfu(object sender, DeviceModelDfuEventArgs e)
        {
            // One-shot handler: removed first so a repeated Dfu event from the model is not
            // forwarded again. Dispose also removes it in case DFU never completes.
            this._deviceModel.Dfu -= this.DeviceModel_Dfu;
            this.Dfu?.Invoke(this, e);
        }

        /// <summary>
        /// Imports the device parameters from a file.
        /// </summary>
        /// <returns><see langword="true" /> when at least one parameter was imported; otherwise, <see langword="false" />.</returns>
        /// <remarks>
        /// Use the <see cref="ImportCommand"/> to prompt the user for the file name and <see cref="Import(string)"/> to skip this step.
        /// </remarks>
        public bool Import()
        {
            if (!this.CanImport)
            {
                return false;
            }
            var e = new RequestFileDialogEventArgs();
            var requestImportFileDialog = this.RequestImportFileDialog;
            // Without a subscriber there is no way to ask for a file name, so the import is
            // treated as not performed.
            if (requestImportFileDialog == null)
            {
                return false;
            }
            requestImportFileDialog(this, e);
            if (e.Cancel)
            {
                return false;
            }
            return this.Import(e.FileName);
        }

        /// <summary>
        /// Imports the device parameters from a file.
        /// </summary>
        /// <param name="fileName">The file name of the exported parameter values.</param>
        /// <returns><see langword="true" /> when at least one parameter was imported; otherwise, <see langword="false" />.</returns>
        public bool Import(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }
            var requestMessageDialogEventArgs = default(RequestMessageDialogEventArgs);
            try
            {
                // FileShare.ReadWrite lets the file be imported even while another process has it
                // open for writing.
                using (var fileStream = new FileStream(Path.GetFullPath(fileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (var deviceModel = DeviceModel.FromStream(fileStream))
                    {
                        // A file from a different device type is rejected before anything is
                        // copied.
                        if (deviceModel.DeviceType != this._deviceModel.DeviceType)
                        {
                            requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_NotCompatible_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
                        }
                        else
                        {
                            var applicationType = deviceModel.GetApplicationType();
                            // A file without an application type is accepted; only a differing,
                            // non-null application type is rejected.
                            if (applicationType != null && !object.Equals(applicationType, this._deviceModel.GetApplicationType()))
                            {
                                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_IncompatibleApplicationType_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
                            }
                            else if (!this._deviceModel.CopyFrom(deviceModel, true, Path.GetFileNameWithoutExtension(fileName)))
                            {
                                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportWarning_HiddenChanges_Description, Resources.Device_ImportWarning, App.ApplicationTitle, RequestMessageDialogImage.Warning);
                            }
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_Unauthorized_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (NotImplementedException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_NotSupported_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (SerializationException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_BadFormat_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (FileNotFoundException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_NotFound_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (DirectoryNotFoundException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_NotFound_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (Exception)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ImportError_Failed_Description, string.Format(Resources.Device_ImportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            // After any import attempt, successful or not, the view switches to the group named
            // "Parameters" if such a root group exists.
            var parametersGroup = this._items.FirstOrDefault(g => g.Group.Name == "Parameters");
            if (parametersGroup != null)
            {
                this._itemsView.MoveCurrentTo(parametersGroup);
            }
            if (requestMessageDialogEventArgs != null)
            {
                this.OnRequestMessageDialog(this, requestMessageDialogEventArgs);
            }
            // Success means no message was raised; a warning also counts as failure.
            return requestMessageDialogEventArgs == null;
        }

        /// <summary>
        /// Exports the device parameters to a file.
        /// </summary>
        /// <returns><see langword="true" /> when the device parameters are saved to the file; otherwise, <see langword="false" />.</returns>
        /// <remarks>
        /// Use the <see cref="ExportCommand"/> to prompt the user for the file name and <see cref="Export(string)"/> to skip this step.
        /// </remarks>
        public bool Export()
        {
            if (!this.CanExport)
            {
                return false;
            }
            var e = new RequestFileDialogEventArgs();
            var requestExportFileDialog = this.RequestExportFileDialog;
            if (requestExportFileDialog == null)
            {
                return false;
            }
            requestExportFileDialog(this, e);
            if (e.Cancel)
            {
                return false;
            }
            return this.Export(e.FileName);
        }

        /// <summary>
        /// Exports the device parameters to a file.
        /// </summary>
        /// <param name="fileName">The file name for the exported parameter values.</param>
        /// <returns><see langword="true" /> when the device parameters are saved to the file; otherwise, <see langword="false" />.</returns>
        public bool Export(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }
            var requestMessageDialogEventArgs = default(RequestMessageDialogEventArgs);
            try
            {
                // FileMode.Create overwrites an existing file; a failure while writing can leave
                // it truncated, since Export does not delete it.
                using (var fileStream = new FileStream(Path.GetFullPath(fileName), FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                {
                    // false is passed here, whereas SaveCopy passes !IsConfiguration; the flag's
                    // meaning is decided by DeviceModel.Save.
                    this._deviceModel.Save(fileStream, false);
                }
            }
            catch (UnauthorizedAccessException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ExportError_Unauthorized_Description, string.Format(Resources.Device_ExportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (SerializationException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ExportError_BadFormat_Description, string.Format(Resources.Device_ExportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (DirectoryNotFoundException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ExportError_NotFound_Description, string.Format(Resources.Device_ExportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (Exception)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_ExportError_Failed_Description, string.Format(Resources.Device_ExportError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            if (requestMessageDialogEventArgs != null)
            {
                this.OnRequestMessageDialog(this, requestMessageDialogEventArgs);
            }
            return requestMessageDialogEventArgs == null;
        }

        /// <summary>
        /// Saves a copy of the device to a file.
        /// </summary>
        /// <returns><see langword="true" /> when the device is saved to the file; otherwise, <see langword="false" />.</returns>
        /// <remarks>
        /// Use the <see cref="SaveCopyCommand"/> to prompt the user for the file name and <see cref="SaveCopy(string)"/> to skip this step.
        /// </remarks>
        public bool SaveCopy()
        {
            if (!this.CanSaveCopy)
            {
                return false;
            }
            var e = new RequestFileDialogEventArgs();
            var requestSaveCopyFileDialog = this.RequestSaveCopyFileDialog;
            if (requestSaveCopyFileDialog == null)
            {
                return false;
            }
            requestSaveCopyFileDialog(this, e);
            if (e.Cancel)
            {
                return false;
            }
            return this.SaveCopy(e.FileName);
        }

        /// <summary>
        /// Saves a offline copy of the device to a file.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <returns><see langword="true" /> when the device is saved to the file; otherwise, <see langword="false" />.</returns>
        public bool SaveCopy(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }
            var requestMessageDialogEventArgs = default(RequestMessageDialogEventArgs);
            try
            {
                using (var fileStream = new FileStream(Path.GetFullPath(fileName), FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                {
                    // For a device this passes true and for a configuration false, matching the
                    // flag used by Save for the storage file.
                    this._deviceModel.Save(fileStream, !this.IsConfiguration);
                }
            }
            catch (UnauthorizedAccessException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_SaveCopyError_Unauthorized_Description, string.Format(Resources.Device_SaveCopyError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (SerializationException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_SaveCopyError_BadFormat_Description, string.Format(Resources.Device_SaveCopyError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (DirectoryNotFoundException)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_SaveCopyError_NotFound_Description, string.Format(Resources.Device_SaveCopyError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            catch (Exception)
            {
                requestMessageDialogEventArgs = new RequestMessageDialogEventArgs(Resources.Device_SaveCopyError_Failed_Description, string.Format(Resources.Device_SaveCopyError, Path.GetFileName(fileName)), App.ApplicationTitle, RequestMessageDialogImage.Error);
            }
            if (requestMessageDialogEventArgs != null)
            {
                this.OnRequestMessageDialog(this, requestMessageDialogEventArgs);
            }
            return requestMessageDialogEventArgs == null;
        }
        #endregion

        #region Report functions
        /// <summary>
        /// Creates a report using a flow document.
        /// </summary>
        /// <param name="pageSize">The size of the page.</param>
        /// <returns>The flow document.</returns>
        public FlowDocument AsFlowDocument(Size pageSize)
        {
            return new FlowDocumentReportFormatter(this, pageSize).GetReport();
        }

        /// <summary>
        /// Creates a report using office open xml format.
        /// </summary>
        /// <param name="stream">The output stream.</param>
        /// <param name="pageSize">The size of the page.</param>
        public void AsWordProcessingDocument(Stream stream, Size pageSize)
        {
            new WordProcessingReportFormatter(this, pageSize).SaveReport(stream);
        }

        /// <summary>
        /// Creates a report using office open xml format.
        /// </summary>
        /// <param name="stream">The output stream.</param>
        public void AsSpreadsheetDocument(Stream stream)
        {
            new SpreadsheetReportFormatter(this).SaveReport(stream);
        }
        #endregion

		/// <summary>
		/// Builds the view-model chain from the root downwards, reusing existing group view models
		/// and appending missing ones; a group without a parent becomes a root entry in _items.
		/// </summary>
		private DeviceItemGroupViewModel FindOrCreateGroupViewModel(DeviceItemGroupModel group)
		{
			if (group.Parent != null)
			{
				DeviceItemGroupViewModel parentViewModel = this.FindOrCreateGroupViewModel(group.Parent);
				DeviceItemGroupViewModel groupViewModel = parentViewModel.Items.FirstOrDefault(delegate (DeviceItemViewModel o)
				{
					DeviceItemGroupViewModel candidate = o as DeviceItemGroupViewModel;
					return candidate != null && candidate.Group == group;
				}) as DeviceItemGroupViewModel;
				if (groupViewModel == null)
				{
					groupViewModel = new DeviceItemGroupViewModel(this._deviceModel, group);
					parentViewModel.Items.Add(groupViewModel);
				}
				return groupViewModel;
			}
			DeviceItemGroupRootViewModel rootViewModel = this._items.FirstOrDefault((DeviceItemGroupRootViewModel gvm) => gvm.Group == group);
			if (rootViewModel == null)
			{
				rootViewModel = new DeviceItemGroupRootViewModel(this, this._deviceModel, group);
				this._items.Add(rootViewModel);
			}
			return rootViewModel;
		}

		/// <summary>
		/// Like FindOrCreateGroupViewModel but never creates; it returns null as soon as any
		/// ancestor has no view model.
		/// </summary>
		private DeviceItemGroupViewModel FindGroupViewModel(DeviceItemGroupModel group)
		{
			if (group == null)
			{
				return null;
			}
			if (group.Parent != null)
			{
				DeviceItemGroupViewModel parentViewModel = this.FindGroupViewModel(group.Parent);
				if (parentViewModel != null)
				{
					return parentViewModel.Items.FirstOrDefault(delegate (DeviceItemViewModel o)
					{
						DeviceItemGroupViewModel candidate = o as DeviceItemGroupViewModel;
						return candidate != null && candidate.Group == group;
					}) as DeviceItemGroupViewModel;
				}
				return null;
			}
			return this._items.FirstOrDefault((DeviceItemGroupRootViewModel gvm) => gvm.Group == group);
		}

		/// <summary>
		/// A parent whose only child is this group is removed instead, recursively, so no empty
		/// groups remain in the tree. Disposing the ancestor is then expected to take care of this
		/// group.
		/// </summary>
		private void DisposeGroupViewModel(DeviceItemGroupViewModel groupViewModel)
		{
			DeviceItemGroupViewModel parentViewModel = this.FindGroupViewModel(groupViewModel.Group.Parent);
			if (parentViewModel != null && parentViewModel.Items.Count == 1)
			{
				this.DisposeGroupViewModel(parentViewModel);
				return;
			}
			if (parentViewModel == null)
			{
				// With no parent view model the group is a root, so it is removed from the
				// top-level collection.
				this._items.Remove(groupViewModel as DeviceItemGroupRootViewModel);
			}
			else
			{
				parentViewModel.Items.Remove(groupViewModel);
			}
			groupViewModel.Dispose();
		}

		private void DeviceModel_ItemChanged(object sender, DeviceItemModelChangedEventArgs e)
		{
			// Items without a group or without a visibility callback cannot change visibility and
			// are ignored.
			if (e.Item.Group == null || !e.Item.HasVisibleCallback)
			{
				return;
			}
			// Configurations never show commands, consistent with DeviceModel_ViewLevelChanged
			// skipping registered commands.
			if (this.IsConfiguration && e.Item is DeviceCommandModel)
			{
				return;
			}
			this.UpdateItemVisibility(e.Item);
			// Reassigned because a group may have been added or removed, which can change the
			// view's current item.
			this.ActiveGroup = (this._itemsView.CurrentItem as DeviceItemGroupRootViewModel);
		}

		private void DeviceModel_ViewLevelChanged(object sender, EventArgs e)
		{
			foreach (DeviceItemModel item in this._deviceModel.RegisteredParameters)
			{
				this.UpdateItemVisibility(item);
			}
			foreach (DeviceItemModel item in this._deviceModel.RegisteredEvents)
			{
				this.UpdateItemVisibility(item);
			}
			foreach (DeviceItemModel item in this._deviceModel.RegisteredErrors)
			{
				this.UpdateItemVisibility(item);
			}
			if (!this.IsConfiguration)
			{
				foreach (DeviceItemModel item in this._deviceModel.RegisteredCommands)
				{
					this.UpdateItemVisibility(item);
				}
			}
			foreach (DeviceItemGroupRootViewModel rootViewModel in this._items)
			{
				// After a level change the selection in a group can disappear; the first item is
				// selected so each group still has a current item.
				ICollectionView defaultView = CollectionViewSource.GetDefaultView(rootViewModel.Items);
				if (defaultView.CurrentItem == null)
				{
					defaultView.MoveCurrentToFirst();
				}
			}
			this.OnPropertyChanged("ViewLevel");
			CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Adds or removes the view model of a device item according to its visibility.
        /// </summary>
        /// <param name="item">The device item.</param>
        private void UpdateItemVisibility(DeviceItemModel item)
        {
            // Configurations show only items that hold an initialized value; devices show every
            // visible item.
            if (this._deviceModel.IsVisible(item) && (!this.IsConfiguration || this._deviceModel.IsInitialized(item)))
            {
                DeviceItemGroupViewModel deviceItemGroupViewModel = this.FindOrCreateGroupViewModel(item.Group);
                // Guards against duplicates, because this runs for every item on each view-level
                // change.
                if (!deviceItemGroupViewModel.Items.Any(ivm => ivm is DeviceItemItemViewModel && (ivm as DeviceItemItemViewModel).Item == item))
                {
                    DeviceItemItemViewModel deviceItemItemViewModel = null;

                    if (item is DeviceParameterModel)
                    {
                        // The view model is a generic type closed over the item's value type, so
                        // it is built via reflection.
                        deviceItemItemViewModel = (DeviceItemItemViewModel)Activator.CreateInstance(typeof(DeviceParameterViewModel<>).MakeGenericType(item.ItemType), this._deviceModel, item as DeviceParameterModel);
                    }
                    else if (item is DeviceCommandModel)
                    {
                        var commandViewModel = new DeviceCommandViewModel(this._deviceModel, item as DeviceCommandModel);
                        // The command view model's dialog requests are forwarded through this
                        // view's RequestMessageDialog; the subscription is removed when the item
                        // is hidden.
                        commandViewModel.RequestMessageDialog += this.OnRequestMessageDialog;
                        deviceItemItemViewModel = commandViewModel;
                    }
                    else if (item is DeviceErrorModel)
                    {
                        deviceItemItemViewModel = (DeviceItemItemViewModel)Activator.CreateInstance(typeof(DeviceErrorViewModel<>).MakeGenericType(item.ItemType), this._deviceModel, item as DeviceErrorModel);
                    }
                    else if (item is DeviceEventModel)
                    {
                        deviceItemItemViewModel = (DeviceItemItemViewModel)Activator.CreateInstance(typeof(DeviceEventViewModel<>).MakeGenericType(item.ItemType), this._deviceModel, item as DeviceEventModel);
                    }

                    if (deviceItemItemViewModel != null)
                    {
                        // Inserts after every item with an equal or lower DisplayIndex, keeping
                        // the list sorted and equal indices in arrival order. Example: indices
                        // 1,3,3,5 and a new 3 gives position 3.
                        int index = 0;
                        while (index < deviceItemGroupViewModel.Items.Count && deviceItemItemViewModel.DisplayIndex >= deviceItemGroupViewModel.Items[index].DisplayIndex)
                        {
                            index++;
                        }
                        deviceItemGroupViewModel.Items.Insert(index, deviceItemItemViewModel);
                        return;
                    }
                }
            }
            else
            {
                DeviceItemGroupViewModel deviceItemGroupViewModel = this.FindGroupViewModel(item.Group);
                if (deviceItemGroupViewModel != null)
                {
                    // SingleOrDefault assumes one view model per item, which the duplicate check
                    // on insertion maintains.
                    DeviceItemViewModel deviceItemViewModel = deviceItemGroupViewModel.Items.SingleOrDefault(ivm => ivm is DeviceItemItemViewModel && (ivm as DeviceItemItemViewModel).Item == item);
                    if (deviceItemViewModel != null)
                    {
                        if (deviceItemViewModel is DeviceCommandViewModel)
                        {
                            (deviceItemViewModel as DeviceCommandViewModel).RequestMessageDialog -= this.OnRequestMessageDialog;
                        }
                        // The last item of a group removes the whole group, and possibly empty
                        // ancestors, instead of leaving an empty group.
                        if (deviceItemGroupViewModel.Items.Count == 1)
                        {
                            this.DisposeGroupViewModel(deviceItemGroupViewModel);
                            return;
                        }
                        deviceItemGroupViewModel.Items.Remove(deviceItemViewModel);
                        deviceItemViewModel.Dispose();
                        return;
                    }
                }
            }
        }

        private void DeviceModel_StateChanged(object sender, EventArgs e)
        {
            this.OnPropertyChanged("IsInitialized");
            this.OnPropertyChanged("IsDirty");
            this.OnPropertyChanged("HasLastCommitFailed");
            this.OnPropertyChanged("IsModified");
            this.OnPropertyChanged("IsApplyBusy");
            this.OnPropertyChanged("IsUpdateBusy");
            this.OnPropertyChanged("CanApply");
            this.OnPropertyChanged("CanCancel");
            this.OnPropertyChanged("CanRevert");
            this.OnPropertyChanged("CanEnterDfu");
            // Once the device model is closed, its last state is written to the storage file and
            // the file name becomes the description, so the view stays labelled after the device
            // is gone.
            if (this._deviceModel.IsClosed)
            {
                this.Save();
                this.Description = this.FileName;
                this.OnPropertyChanged("Description");
                this.OnPropertyChanged("IsClosed");
            }
            else if (this._deviceModel.IsReady && !this._stored)
            {
                this.Save();
            }
            // Command CanExecute results depend on the properties raised above, so WPF is asked to
            // requery them.
            CommandManager.InvalidateRequerySuggested();
        }

        private void OnRequestMessageDialog(object sender, RequestMessageDialogEventArgs e)
        {
            this.RequestMessageDialog?.Invoke(this, e);
        }

        /// <summary>
        /// Closes the associated device.
        /// </summary>
        /// <param name="disposing">If set to <see langword="true" />, the device is properly closed. If set to <see langword="false" />, the garbage collector is closing this object without proper disposal.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Root groups are disposed before the collection is cleared; clearing first would
                // lose the references needed to dispose them.
                foreach (DeviceItemGroupRootViewModel current in this._items)
                {
                    current.Dispose();
                }
                this._items.Clear();
                this._deviceModel.ParameterChanged -= this.DeviceModel_ItemChanged;
                this._deviceModel.CommandChanged -= this.DeviceModel_ItemChanged;
                this._deviceModel.ErrorChanged -= this.DeviceModel_ItemChanged;
                this._deviceModel.EventChanged -= this.DeviceModel_ItemChanged;
                this._deviceModel.ViewLevelChanged -= this.DeviceModel_ViewLevelChanged;
                this._deviceModel.StateChanged -= this.DeviceModel_StateChanged;
                this._deviceModel.Dfu -= this.DeviceModel_Dfu;
                // The handlers are detached before the model is disposed so that no state or item
                // events reach this partly torn-down view model.
                this._deviceModel.Dispose();
                // Devices opened from a file are not saved on dispose, so closing them leaves the
                // file as it was; other devices write their final state to the storage stream
                // before it is closed.
                if (!this.IsFromFile)
                {
                    this.Save();
                }
                // Must come after Save, because Save needs the open stream and CloseFile disposes
                // it and clears the name.
                this.CloseFile();
            }
        }

        /// <summary>
        /// Closes the file associated with the device.
        /// </summary>
        private void CloseFile()
		{
			if (this._storageStream == null)
			{
				return;
			}
			this._storageStream.Dispose();
			this._storageStream = null;
			this._storageName = null;
			this.OnPropertyChanged("FileName");
			this.OnPropertyChanged("SafeFileName");
		}

		/// <summary>
		/// Saves the associated file.
		/// </summary>
		public void Save()
		{
			// Does nothing unless a writable, seekable storage stream is open; seeking is needed
			// because the stream is truncated with SetLength before every write.
			if (!this.CanSave)
			{
				return;
			}
			try
			{
				// Truncates before writing so a shorter serialization leaves no stale bytes from
				// the previous, longer content at the end of the file.
				this._storageStream.SetLength(0L);
				this._deviceModel.Save(this._storageStream, !this.IsConfiguration);
				this._storageStream.Flush();
				// The file only counts as stored when the model was ready at save time; a save
				// made before initialization leaves _stored false, so DeviceModel_StateChanged
				// saves again once the device becomes ready.
				this._stored = this._deviceModel.IsReady;
			}
			catch (Exception ex)
			{
                TraceSources.RALVEREL.TraceEvent(TraceEventType.Warning, 6, Resources.Trace_SaveFailed, new object[]
                {
                    this._deviceModel.DeviceType,
                    this._deviceModel.PortName,
                    this._storageName,
                    ex.Message
                });
				// The name is captured first because CloseFile clears _storageName; without this
				// copy the partially written file could not be deleted.
				string storageName = this._storageName;
				this.CloseFile();
				if (!string.IsNullOrEmpty(storageName))
				{
					try
					{
						// A failed save leaves a truncated or partial file behind, so it is
						// removed; any error from the delete itself is ignored so the original
						// failure stays the only one reported, and only through the trace.
						File.Delete(storageName);
					}
					catch
					{
					}
				}
			}
		}
    }
}
